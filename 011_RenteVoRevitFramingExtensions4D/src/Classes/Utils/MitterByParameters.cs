using System;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils;

public static class MitterByParameters
{
    /// <summary>
    /// True for a pitch of 90 degrees up or down, for bottom and top plates alike.
    /// </summary>
    public static bool IsAngle90(double pitch, bool bottom) => Math.Abs(Math.Abs(pitch) - 90) < 1e-6;
}
