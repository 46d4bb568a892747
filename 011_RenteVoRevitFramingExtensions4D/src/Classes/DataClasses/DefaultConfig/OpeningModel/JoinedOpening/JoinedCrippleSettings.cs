/*
 * Extends top-cripple settings for joined openings with a start offset and a virtual-header
 * placement flag; one constructor seeds inherited values from existing settings.
 */
using RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations;
using Autodesk.Revit.DB;
using static RenteVo.Utilities.ReflectionUtils;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening;

public class JoinedCrippleSettings : TopCrippleSettings
{
    public double StartOffset { get; set; }
    public bool TopCripplesPlacingByVirtualHeader { get; set; }

    public JoinedCrippleSettings()
    {
    }
    public JoinedCrippleSettings(TopCrippleSettings settings)
    {
        // Inherited properties come from the given settings object, so joined settings can start
        // from an existing top-cripple configuration.
        CopyBaseClassValuesToDerivedClass(settings, this);
    }
}
