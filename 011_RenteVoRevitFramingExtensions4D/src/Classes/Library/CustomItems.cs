/*
 * Pairs a localized column caption with an initially empty, settable list of multi-select items.
 */
using System.Collections.Generic;
using Ac.Mui;

namespace RenteVo.Revit.FramingExtensions4D.Classes.Library;
public class CustomItems
{
    /// <summary>
    /// The caption is looked up once, when each instance is constructed.
    /// </summary>
    public string DisplayColumnCaption {get;set;} =Localization.GetString("globalCaptionCompanyCatalogName");
    public List<MultiSelectItemWithBrowseCommandModel> Items { get; set; } = new List<MultiSelectItemWithBrowseCommandModel>();
}
