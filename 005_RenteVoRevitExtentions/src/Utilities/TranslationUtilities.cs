namespace RenteVo.Revit.Extentions.Utilities;

public static class TranslationUtilities
{
    /// <summary>
    /// The localized text stored under the key, or the default when there is none.
    /// </summary>
    public static string GetText(string key, string defaultText)
    {
        return Ac.Mui.Localization.GetString(key, defaultText);
    }
}
