namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class CoreConstants
    {
        /// <summary>
        /// Folder of the settings tree icons in this assembly; host subfolders are appended.
        /// </summary>
        public const string TREE_RESOURCE_FOLDER_URL = "pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Resources\\Tree\\";
    }
}
