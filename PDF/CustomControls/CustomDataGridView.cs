namespace PDF.CustomControls
{
    public class CustomDataGridView : DataGridView
    {
        /// <summary>
        /// The flag turns double buffering on or off, which keeps the grid from flickering while
        /// the worker refreshes it.
        /// </summary>
        public CustomDataGridView(bool doubleBuffered)
        {
            DoubleBuffered = doubleBuffered;
        }
    }
}
