namespace RenteVo.Revit.Extentions.Utilities;

public static class FileNameUtils
{
    // Characters Windows refuses in a file name, fixed so the check is the same on every platform.
    private static readonly char[] InvalidChars = "<>:\"/\\|?*".ToCharArray();

    /// <summary>
    /// True when the name can be used as a Windows file name: no reserved or control characters,
    /// and not blank unless allowEmpty.
    /// </summary>
    public static bool IsFileNameValid(string fileName, bool allowEmpty)
    {
        if (string.IsNullOrWhiteSpace(fileName))
        {
            return allowEmpty;
        }
        foreach (var c in fileName)
        {
            if (c < ' ' || System.Array.IndexOf(InvalidChars, c) >= 0)
            {
                return false;
            }
        }
        return true;
    }
}
