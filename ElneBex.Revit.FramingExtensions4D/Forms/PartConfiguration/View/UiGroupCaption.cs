namespace ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.View
{
    /// <summary>
    /// A group caption of a tab: the images its tab shows while the mouse is over it.
    /// </summary>
    public class UiGroupCaption
    {
        /// <summary>
        /// Appended to the tab's inner image name as "_2D_" + value. A blank value keeps the
        /// default image.
        /// </summary>
        public string DisplayImage { get; set; }
        public string DisplayImageSecondary { get; set; }
    }
}
