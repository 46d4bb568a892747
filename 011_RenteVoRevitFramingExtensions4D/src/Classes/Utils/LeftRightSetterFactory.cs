/*
 * Picks the ILeftRightSetter implementation for the join code from four option flags; the
 * direction and slope options only reach the standard setter.
 */
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils;

public static class LeftRightSetterFactory
{
    public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection,
        bool miter,
        bool isertRidges,
        bool applyMitterOffToWallToolMitterTopBottomPlates)
    {
        // Without ridge insertion, the no-op setter is returned if miter is set or the plate
        // option is cleared; for example, isertRidges false, miter false and apply true gives the
        // standard setter.
        if (!isertRidges)
        {
            if (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
            {
                return new EmptyLeftRightSetter();
            }
        }
        return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
    }
}
