/*
 * Describes a plate end as a Revit plane plus a lengthen type, with optional serializable settings
 * created on first stored setting.
 */
using Autodesk.Revit.DB;

using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen(Plane plane, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
    {
        public readonly Plane Plane = plane;
        public EndLengthenType LengthenType = lengthenType;

        public AdditionalSerializableSettingsBase? Settings { get; set; }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile) : this(Plane.CreateByNormalAndOrigin(normal, origin), lengthenType)
        {
        }

        /// <summary>
        /// Shifts origin along normal by distance, e.g. origin (0,0,0), normal (1,0,0), distance 2
        /// gives a plane through (2,0,0), marked externally lengthened.
        /// </summary>
        public static EndLengthen? CreateOrSetToPoint(EndLengthen? endLengthen, XYZ origin, XYZ normal, double distance)
        {
            return new(normal, origin + normal * distance, EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        /// <summary>
        /// Creates Settings only when null, so later calls add to the same settings.
        /// </summary>
        public void SetSetting<T>(string key, T value) 
        => (Settings ??= new()).SetSerializedSetting(key, value);
    }
}
