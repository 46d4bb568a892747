/*
 * Extends mark parameters with the Framing and Framing Layer values that are written onto a Revit
 * element.
 */
using RenteVo.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;
// ReSharper disable VirtualMemberCallInConstructor
// ReSharper disable MemberCanBePrivate.Global
// ReSharper disable UnusedAutoPropertyAccessor.Global
// ReSharper disable AutoPropertyCanBeMadeGetOnly.Global
// ReSharper disable MemberCanBeInternal

namespace RenteVo.Revit.FramingExtensions4D.Classes.Mark;

public class MarkParametersWithFramingLayer : MarkParameters
{
    #region Properties
    public string Framing { get; set; }
    public string FramingLayer { get; set; } = "";
    #endregion Properties

    public MarkParametersWithFramingLayer() : base()
    {
    }

    /// <summary>
    /// Hides the base Apply instead of overriding it, so a call through a MarkParameters reference
    /// skips the two framing parameters. The framing values are written before the base parameters.
    /// </summary>
    public new void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        base.Apply(element, applyFmWoodGrade);
    }
}
