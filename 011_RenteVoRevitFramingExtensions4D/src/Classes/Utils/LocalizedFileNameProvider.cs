using System.IO;
using Ac.Mui;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class LocalizedFileNameProvider
    {
        /// <summary>
        /// English keeps the name; any other UI language gets its two-letter code before the
        /// extension, e.g. "Tab_de.png".
        /// </summary>
        public static string GetLocalizedFileName(string fileName)
        {
            var language = Localization.Language;
            if (language == "en")
            {
                return fileName;
            }
            return Path.GetFileNameWithoutExtension(fileName) + "_" + language + Path.GetExtension(fileName);
        }
    }
}
