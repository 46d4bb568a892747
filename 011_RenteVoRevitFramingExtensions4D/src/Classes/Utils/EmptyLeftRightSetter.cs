/*
 * Implements ILeftRightSetter with two methods that do nothing, so join code can call it without
 * changing any segment flags.
 */
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.Profile;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils;

public class EmptyLeftRightSetter : ILeftRightSetter
{
    public void CurrentIsPerpendicularSetNext<T>(T current, T next)
        where T : ProfileSegment
    {
    }

    public void NextIsPerpendicularSetCurrent<T>(T current, T next)
        where T : ProfileSegment
    {
    }
}
