using ElneBex.CommonControls.UI.TreeConfiguration;
using System;
using System.Windows;
using ElneBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using ElneBex.Revit.FramingExtensions4D.Forms.PartConfiguration.View;
using static Ac.Mui.Localization;

namespace ElneBex.Revit.FramingExtensions4D.Classes;

public static class TreeConfigWindowHelper
{
    ///<summary>
    /// Sets a templates of buttons used in Tree Configuration
    /// </summary>
    public static void SetTemplateDictionaries(TreeConfigMainWindow window)
    {
        //Set templates
        var dictionaryComboBox = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\ComboBox.xaml", UriKind.RelativeOrAbsolute) };
            
        // Each Source is a pack URI into this assembly's compiled XAML. Setting Source loads the
        // file at once, so a wrong path throws here.
        var dictionaryHeader = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\Dictionaries\\HeaderTemplates.xaml", UriKind.RelativeOrAbsolute) };

        var dictionaryMainNodes = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\Templates.xaml", UriKind.RelativeOrAbsolute) };

        var dictionaryDemoConfig = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\SmartAssemblies\\ConfigTemplates.xaml", UriKind.RelativeOrAbsolute) };

        var dictionaryPartConfigStructurePicture = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\PartConfiguration\\View\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };

        var dictionaryCustomJoin = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Classes\\Joins\\CustomFramingJoins\\ViewModel\\CustomJoinVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };

        var dictionaryHipValley = new ResourceDictionary() { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Classes\\Roof\\HipValley\\HipValleyConfigVmTabTemplates.xaml", UriKind.RelativeOrAbsolute) };


        var dictionaryMarkLayerImageVertical = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Forms\\FramingDimensioning\\UI\\Resources\\TemplateResources\\TabTemplates.xaml", UriKind.RelativeOrAbsolute) };

        var dictionaryCncMarkingNotVisibleParts = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Classes\\CNC\\MarkingConfig\\Templates.xaml", UriKind.RelativeOrAbsolute) };

        var dictionaryNumberingSetupTab = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\Classes\\Mark\\NumberingSetup\\View\\NumberingSetupTabTemplates.xaml", UriKind.RelativeOrAbsolute) };

        var dictionaryTrussMemberMarkTab = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };

        // Order matters: where merged dictionaries share a key, the one added later wins, so later
        // templates here override earlier ones.
        window.Resources.MergedDictionaries.Add(dictionaryComboBox);
        window.Resources.MergedDictionaries.Add(dictionaryHeader);
        window.Resources.MergedDictionaries.Add(dictionaryMainNodes);
        window.Resources.MergedDictionaries.Add(dictionaryDemoConfig);
        window.Resources.MergedDictionaries.Add(dictionaryPartConfigStructurePicture);
        window.Resources.MergedDictionaries.Add(dictionaryCustomJoin);
        window.Resources.MergedDictionaries.Add(dictionaryHipValley);
        window.Resources.MergedDictionaries.Add(dictionaryMarkLayerImageVertical);
        window.Resources.MergedDictionaries.Add(dictionaryCncMarkingNotVisibleParts);
        // Nothing is removed first, so calling this twice on one window merges every dictionary a
        // second time.
        window.Resources.MergedDictionaries.Add(dictionaryNumberingSetupTab);
    }

    /// <summary>
    /// Truss member mark templates reach a window only through this method, apart from the set
    /// above.
    /// </summary>
    public static void SetTrussNumberingTemplateDictionaries(TreeConfigMainWindow window)
    {
        var dictionaryTrussMemberMarkTab = new ResourceDictionary { Source = new Uri("pack://application:,,,/ElneBex.Revit.FramingExtensions4D;component\\TrussRT\\TrussMemberMark\\View\\TrussMemberMarkTabTemplates.xaml", UriKind.RelativeOrAbsolute) };
        // Calling this twice on one window merges the dictionary twice.
        window.Resources.MergedDictionaries.Add(dictionaryTrussMemberMarkTab);
    }
}
