using System.Collections.Generic;
using RenteVo.Revit.FramingExtensions4D.Forms.CommonSettings;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Opening rule tab whose parameters may hold further rule tabs (lists of providers).
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : IRuleParameterExtendedProvider
    {
        public string TAG { get; set; }

        public string GroupName { get; set; }

        public StudType StudsType { get; set; }

        public string DisplayName { get; set; }

        public List<RuleParameter> RuleParameters { get; } = new List<RuleParameter>();
    }
}
