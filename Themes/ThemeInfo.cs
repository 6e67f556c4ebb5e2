using System.Windows;

// the build's theme (Themes/Generic.xaml, the default styles of its look-less controls) is in this assembly;
// there are no theme-specific dictionaries
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]
