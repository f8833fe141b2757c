using System.Reflection;

namespace PDF.Tests
{
    internal static class Helpers
    {
        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static object Call(object owner, string name, params object[] arguments)
        {
            return owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, arguments);
        }

        /// <summary>
        /// Points Mono's LocalApplicationData at a new folder, so a test starts with no settings
        /// and leaves the user's alone. Returns the path of settings.json there.
        /// </summary>
        public static string FreshSettings()
        {
            string folder = Docx.TempFolder();
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", folder);
            return Path.Combine(folder, "ObsaVel", "settings.json");
        }
    }
}
