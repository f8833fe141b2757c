namespace PDF
{
    internal static class Program
    {
        /// <summary>
        /// The window message that asks the main window to come back: frmMain.WndProc restores and
        /// activates the window when it arrives. WM_APP (0x8000) and above are free for a program's
        /// own messages.
        /// </summary>
        public const int WM_SHOWME = 0x8000 + 1;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
