namespace PDF.Popups
{
    public enum CustomMessageBoxIcon
    {
        Information,
        Warning,
        Question,
        Done
    }

    public static class CustomMessageBox
    {
        /// <summary>
        /// Shows a notice with an OK button. It may be called from a worker thread: the box is
        /// shown on the owner's UI thread, and the call returns once it is closed.
        /// </summary>
        public static void Show(string text, string caption, CustomMessageBoxIcon icon, Form owner)
        {
            if (owner.InvokeRequired)
            {
                owner.Invoke(new Action(() => Show(text, caption, icon, owner)));
                return;
            }
            MessageBox.Show(owner, text, caption, MessageBoxButtons.OK, ToMessageBoxIcon(icon));
        }

        /// <summary>
        /// Asks a question and returns DialogResult.Yes or DialogResult.No.
        /// </summary>
        public static DialogResult ShowDialogBox(string text, string caption, CustomMessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, ToMessageBoxIcon(icon));
        }

        private static MessageBoxIcon ToMessageBoxIcon(CustomMessageBoxIcon icon)
        {
            return icon switch
            {
                CustomMessageBoxIcon.Warning => MessageBoxIcon.Warning,
                CustomMessageBoxIcon.Question => MessageBoxIcon.Question,
                _ => MessageBoxIcon.Information
            };
        }
    }
}
