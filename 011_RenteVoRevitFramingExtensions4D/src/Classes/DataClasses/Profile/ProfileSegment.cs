using System;
using Autodesk.Revit.DB;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.Profile
{
    /// <summary>
    /// A straight piece of a host profile, with how its ends join the neighbouring segments.
    /// </summary>
    public class ProfileSegment
    {
        public ProfileSegment(Line line)
        {
            Line = line;
        }

        public Line Line { get; }
        public bool IsEndLeft { get; set; }
        public bool IsEndRight { get; set; }
        public bool IsTConnectionStart { get; set; }
        public bool IsTConnectionEnd { get; set; }

        /// <summary>
        /// Angle in degrees between the segment and the level plane across bottomToTopDirection.
        /// A plate not rotated by the slope lies level, so only a vertical segment keeps its pitch.
        /// </summary>
        public double GetRealPitch(bool rotateBySlope, XYZ bottomToTopDirection)
        {
            var sine = Math.Min(1, Math.Abs(Line.Direction.DotProduct(bottomToTopDirection.Normalize())));
            var pitch = Math.Asin(sine) * 180 / Math.PI;
            return rotateBySlope || Math.Abs(pitch - 90) < 1e-6 ? pitch : 0;
        }
    }
}
