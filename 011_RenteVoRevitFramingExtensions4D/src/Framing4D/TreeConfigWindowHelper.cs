/*
 * Loads WPF resource dictionaries of data templates from this assembly's XAML files and merges
 * them into a tree configuration window, so the window can render the tabs and headers of its
 * configuration sections. SetTemplateDictionaries adds the general set of ten dictionaries.
 * SetTrussNumberingTemplateDictionaries adds the truss member mark templates on their own. Both
 * methods work only on the window passed in and keep no state.
 */
using System;
using System.Windows;
using RenteVo.CommonControls.UI.TreeConfiguration;

namespace RenteVo.Revit.FramingExtensions4D.Framing4D;

public static class TreeConfigWindowHelper
{
    /// <summary>
    /// Установка шаблонов загрузки формы
    /// </summary>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        // тут хранятся многие шаблоны. Прописываем именно тут чтобы не городить.
        var localResourceComboBoxTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute)
        };
        // Each dictionary loads its XAML as soon as Source is set, from a pack URI into a
        // component of this assembly, so all files are read before any merge takes place.
        var localResourceHeaderTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var localResourceSmartAssemblyTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute)
        };
        var localResourceSmartAssemblyConfigTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var localResourceFramingDimensioningTabTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var localResourceCustomFramingJoinsTabTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var localResourceHipValleyConfigTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var localResourceFaminingDimesioningTabTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };
        var localResurceMarkingTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute)
        };
        var localResourceNumberingTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        var localResourceTrussNumberingTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute)
        };

        // Merged dictionaries are searched from the last added to the first. When two of these
        // files define the same key, the one added later wins, so keep this order when adding or
        // moving entries.
        window.Resources.MergedDictionaries.Add(localResourceComboBoxTemplates);
        window.Resources.MergedDictionaries.Add(localResourceHeaderTemplates);
        window.Resources.MergedDictionaries.Add(localResourceSmartAssemblyTemplates);
        window.Resources.MergedDictionaries.Add(localResourceSmartAssemblyConfigTemplates);
        window.Resources.MergedDictionaries.Add(localResourceFramingDimensioningTabTemplates);
        window.Resources.MergedDictionaries.Add(localResourceCustomFramingJoinsTabTemplates);
        window.Resources.MergedDictionaries.Add(localResourceHipValleyConfigTemplates);
        window.Resources.MergedDictionaries.Add(localResourceFaminingDimesioningTabTemplates);
        window.Resources.MergedDictionaries.Add(localResurceMarkingTemplates);
        window.Resources.MergedDictionaries.Add(localResourceNumberingTemplates);
    }

    /// <summary>
    /// Adds only the truss member mark tab templates, for windows that need that section. Each call
    /// appends another merged copy, so calling it repeatedly on one window adds duplicates.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        var localResourceTrussNumberingTemplates = new ResourceDictionary
        {
            Source = new Uri("pack://application:,,,/RenteVo.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute),
        };
        window.Resources.MergedDictionaries.Add(localResourceTrussNumberingTemplates);
    }
}
