namespace ElneBex.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// How a node of the configuration tree is shown: caption, image, tag and preview.
    /// </summary>
    public class TreeNodeInfoVM
    {
        public TreeNodeInfoVM(string displayName, string resourceImage, string tag, string previewResourceImage)
        {
            DisplayName = displayName;
            ResourceImage = resourceImage;
            TAG = tag;
            PreviewResourceImage = previewResourceImage;
        }

        public string DisplayName { get; set; }
        public string ResourceImage { get; set; }
        public string TAG { get; set; }
        /// <summary>
        /// This is a preview key, not a path. GetFloorInfo and GetRoofInfo prefix it, so
        /// "OpeningFrame" becomes "FloorOpeningFrame".
        /// </summary>
        public string PreviewResourceImage { get; set; }
        public bool IsVisible { get; set; } = true;
    }
}
