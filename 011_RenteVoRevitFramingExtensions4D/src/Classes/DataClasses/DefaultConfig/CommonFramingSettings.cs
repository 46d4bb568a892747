/*
 * Holds framing options shared across element types, with defaults from property initializers, so
 * an instance from GetConfig or the constructor is usable as is. The plate and stud flags fall
 * back to the common UseForAllFramingElements flag unless set explicitly.
 */
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using Autodesk.Revit.DB.Structure;
using System.Xml.Serialization;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class CommonFramingSettings : CommonTypeInfoBase
    {
        /// <summary>
        /// Null means never assigned; the getter then copies the common flag once and keeps it.
        /// </summary>
        private bool? _useForAllFramingElementsPlate;
        private bool? _useForAllFramingElementsStud;

        public ConfigurationType ConfigType
        { get; set; }

        public bool UseForAllFramingElements
        { get; set; }

        public bool UseForAllFramingElementsPlate
        {
            get
            {
                // If the common flag is true on first read, true is stored and returned, and later
                // changes to the common flag no longer affect it.
                if (!_useForAllFramingElementsPlate.HasValue)
                {
                    _useForAllFramingElementsPlate = UseForAllFramingElements;
                }
                return _useForAllFramingElementsPlate.Value;
            }
            set => _useForAllFramingElementsPlate = value;
        }

        public bool UseForAllFramingElementsStud
        {
            get
            {
                if (!_useForAllFramingElementsStud.HasValue)
                {
                    _useForAllFramingElementsStud = UseForAllFramingElements;
                }
                return _useForAllFramingElementsStud.Value;
            }
            set => _useForAllFramingElementsStud = value;
        }

        public CommonTypeInfoBase HorizontalPlatesTypeInfo
        { get; set; } = new CommonTypeInfoBase();

        public bool UseHorizontalFaceForGenericSiding
        { get; set; } = true;

        public bool FramePanels
        { get; set; } = true;

        public CommonFramingSettings() 
        {

        }

        public static CommonFramingSettings GetConfig()
        { 
            return new CommonFramingSettings();
        }


        /// <summary>
        /// Computed on each access from global state, so XML serialization skips it.
        /// </summary>
        [XmlIgnore]
        public StructuralMaterialType STR_TYPE => GLOBAL_STATE.GetCurrentStructuralMaterialType();

        public void TurnOffUseCommonType()
        {
            // Assigning all three directly replaces any inherited plate and stud values with
            // false.
            UseForAllFramingElementsPlate = UseForAllFramingElementsStud = UseForAllFramingElements = false;
        }
    }

}
