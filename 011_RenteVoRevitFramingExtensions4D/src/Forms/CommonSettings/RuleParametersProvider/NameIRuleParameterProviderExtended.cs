using RenteVo.Wpf.Extensions.ObservableCollections;

namespace RenteVo.Revit.FramingExtensions4D.Forms.CommonSettings.RuleParametersProvider
{
    /// <summary>
    /// A node of the live settings tree: caption, icon, visibility and the rule tabs it holds.
    /// </summary>
    public class NameIRuleParameterProviderExtended
    {
        public string TAG { get; set; }

        public string Name { get; set; }

        public string ImageResourceName { get; set; }

        public bool IsVisible { get; set; } = true;

        public ObservableCollectionEx<IRuleParameterExtendedProvider> RuleParamProvider { get; set; }
    }
}
