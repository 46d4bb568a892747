/*
 * Holds a Revit Element together with a KeyValue in two public, writable fields that the
 * constructor fills.
 */
using Autodesk.Revit.DB;
using RenteVo.ElementExtentions.StorageClasses;

namespace RenteVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

// Дополняет элемент "экземпляром" StorageClasses из RenteVo.ElementExtentions
public class ElementAndKeyValue
{
    public Element Element;
    public KeyValue KeyValue;
    /// <summary>
    /// Both arguments are stored exactly as passed, with no null checks.
    /// </summary>
    public ElementAndKeyValue(Element element, KeyValue keyValue)
    {
        Element = element;
        KeyValue = keyValue;
    }
}
