/*
 * Builds parameter entries with placeholder captions, each tagged with one of three fixed GUID
 * strings instead of a real parameter's id. The factory methods set that GUID as the entry's Uid
 * and get the caption through GetText by key, passing default text. The extension methods
 * recognise these entries later by comparing a uid with the same fields, so creation and lookup
 * depend on these values staying equal.
 */
using RenteVo.BimCore.Models.Parameters;
using static RenteVo.Revit.Extentions.Utilities.TranslationUtilities;

// ReSharper disable once CheckNamespace
namespace RenteVo.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses;

public static class AdditionalCalculatedParamInfoUtils
{
    public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
    public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
    public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";

    public static ParamInfo ConstructByConfigurationParamInfo()
    {
        return new ParamInfo
               (
                 ByConfigParamGuid,
                 GetText("globalCaptionParameterByConfiguration",
                         "<Select Predefined Configuration with Parameter>")
               );
    }

    public static ParamInfo ConstructCreateSharedParamParamInfo()
    {
        return new ParamInfo
               (
                 CreateSharedParamGuid,
                 GetText("globalCaptionCreateNewSharedParameterItem",
                         "<Create New Shared Parameter>")
               );
    }

    public static ParameterInfo ConstructCreateSharedParamParameterInfo()
    {
        // StorageType.None and Virtual = true mark this entry as carrying no stored value; the Uid
        // is set in the initializer because the constructor takes only caption and storage type.
        return new ParameterInfo
               (
                 GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"),
                 Autodesk.Revit.DB.StorageType.None
               ) { Virtual = true, Uid = CreateSharedParamGuid };
    }

    public static ParamInfo ConstructSortMarkNumberParameterData()
    {
        // Marked as calculated, integer-typed and read-only.
        return new ParamInfo
               {
                   Uid       = CalculatedSortMarkParamGuid,
                   Name      = GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
                   Source    = BimCore.Enums.ParameterSource.Calculated,
                   ParamStorageType = Autodesk.Revit.DB.StorageType.Integer,
                   IsReadOnly= true
               };
    }

    /// <summary>
    /// String equality with == is ordinal and case-sensitive, so a lowercase or braced form of the
    /// same GUID, or null, returns false.
    /// </summary>
    public static bool IsByConfigParam(this             string uid) { return uid == ByConfigParamGuid; }
    public static bool IsCreateSharedParamGuid(this     string uid) { return uid == CreateSharedParamGuid; }
    public static bool IsCalculatedSortMarkParamGuid(this string uid) { return uid == CalculatedSortMarkParamGuid; }
}
