/*
 * Sets end-type flags on two adjacent profile segments where one meets the other perpendicularly.
 * The flag chosen depends on whether IsAngle90 accepts the perpendicular segment's pitch, measured
 * with the constructor's slope and direction settings.
 */
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Utils;

public class StandartLeftRightSetter : ILeftRightSetter
{
    /// <summary>
    /// This is initialised to true and never reassigned, so both methods always run their branch.
    /// </summary>
    private readonly bool setLeftRightInPerpendicularJoins = true;
    private readonly bool _bottom;
    private readonly bool _rotateBySlope;
    private readonly XYZ _bottomToTopDirection;

    public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
    {
        _bottom = bottom;
        _rotateBySlope = rotateBySlope;
        _bottomToTopDirection = bottomToTopDirection;
    }

    public void CurrentIsPerpendicularSetNext<T>(T current, T next)
        where T : ProfileSegment
    {
        if (setLeftRightInPerpendicularJoins)
        {
            // When IsAngle90 accepts current's pitch, next's end becomes left; otherwise next
            // starts a T connection.
            if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
            {
                next.IsEndLeft = true;
            }
            else
            {
                next.IsTConnectionStart = true;
            }
        }
    }

    public void NextIsPerpendicularSetCurrent<T>(T current, T next)
        where T : ProfileSegment
    {
        if (setLeftRightInPerpendicularJoins)
        {
            // The test is inverted here: if next's pitch is rejected, current's end is marked
            // right, and if it is accepted, current ends a T connection.
            if (!MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
            {
                current.IsEndRight = true;
            }
            else
            {
                current.IsTConnectionEnd = true;
            }
        }
    }
}
