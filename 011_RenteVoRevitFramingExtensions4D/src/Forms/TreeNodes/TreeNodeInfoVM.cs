namespace RenteVo.Revit.FramingExtensions4D.Forms.TreeNodes
{
    /// <summary>
    /// Caption, tree icon, tag, preview picture and visibility of one node of the settings tree.
    /// </summary>
    public class TreeNodeInfoVM
    {
        public TreeNodeInfoVM(string caption, string resourceImage, string tag, string previewImage)
        {
            DisplayName = caption;
            ResourceImage = resourceImage;
            TAG = tag;
            PreviewResourceImage = previewImage;
        }

        public string DisplayName { get; set; }

        public string ResourceImage { get; set; }

        public string TAG { get; set; }

        public string PreviewResourceImage { get; set; }

        public bool IsVisible { get; set; } = true;
    }
}
