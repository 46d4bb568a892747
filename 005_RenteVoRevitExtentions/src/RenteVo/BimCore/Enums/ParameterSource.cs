namespace RenteVo.BimCore.Enums;

/// <summary>
/// Where a parameter's value comes from.
/// </summary>
public enum ParameterSource
{
    Element = 0,
    Calculated = 1,
}
