namespace ElneBex.ProgressBar
{
    /// <summary>
    /// Settings of the progress window that long operations show.
    /// </summary>
    public static class Progress
    {
        /// <summary>
        /// Starts true. Only HideCancelButton changes it, and nothing here sets it back.
        /// </summary>
        public static bool CancelButtonVisible { get; private set; } = true;

        public static void HideCancelButton()
        {
            CancelButtonVisible = false;
        }
    }
}
