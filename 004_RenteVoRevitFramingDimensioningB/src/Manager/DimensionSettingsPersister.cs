using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using RenteVo.Common.ValueProviders.Interfaces;

namespace RenteVo.Revit.FramingDimensioning.BusinessLogic.Manager
{
    /// <summary>
    /// Reads the measurement settings stored on a dimension in its extensible-storage entity.
    /// </summary>
    public class DimensionSettingsPersister : IValueProvider<Element, MeasurementSettingsFromDimensionConfig>
    {
        public static readonly Guid SchemaGuid = new Guid("5B7E4C2A-9D3F-4E81-A6B0-2C4D8F1E7A39");
        public const string TotalMeasuredElementWithoutTotalField = "TotalMeasuredElementWithoutTotal";

        /// <summary>
        /// Null when the schema is not registered or the dimension holds no settings.
        /// </summary>
        public MeasurementSettingsFromDimensionConfig Provide(Element dimension)
        {
            var schema = Schema.Lookup(SchemaGuid);
            if (schema == null)
            {
                return null;
            }

            var entity = dimension.GetEntity(schema);
            if (!entity.IsValid())
            {
                return null;
            }

            return new MeasurementSettingsFromDimensionConfig
            {
                TotalMeasuredElementWithoutTotal = entity.Get<int>(TotalMeasuredElementWithoutTotalField)
            };
        }
    }
}
