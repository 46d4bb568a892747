using Ac.Mui;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils
{
    public static class FramingLocalizationUtils
    {
        /// <summary>
        /// Localized text of the key, from this assembly's strings first, then the shared ones;
        /// the default when neither holds it.
        /// </summary>
        public static string GetString(string key, string defaultValue = "")
        {
            return Localization.GetString(typeof(FramingLocalizationUtils).Assembly, key, defaultValue, null, false, false);
        }
    }
}
