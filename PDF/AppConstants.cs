/*
 * Holds the app's name and version; the version comes from INSTALLER_APP_VERSION, or "1.0.0" when
 * that variable is unset.
 */
using System;

namespace PDF
{
    public static class App
    {
        public const string AppName = "PDFTiger";
        public static string Version { get; set; } = Environment.GetEnvironmentVariable("INSTALLER_APP_VERSION") ?? "1.0.0";
        public const string AssemblyFileVersion = "1.0.0.0";

    }
    public static class GlobalSettings
    {

        /// <summary>
        /// Copies App.Version when GlobalSettings first initializes; later assignments to
        /// App.Version don't change it.
        /// </summary>
        public static string currentAppVersion = App.Version;
    }
}
