/*
 * Loads one of two WMP11 XAML style files into this resource dictionary, picked by the inherited
 * StyleUsageMode, at construction and again whenever the base class calls UpdateResources.
 */
using System;

namespace Xceed.Wpf.ListBox.Themes.WMP11
{
  public class WMP11ThemeResourceDictionary : ThemeResourceDictionary
  {
    public WMP11ThemeResourceDictionary()
    {
      this.AssignSource();
    }

    protected override void UpdateResources()
    {
      this.AssignSource();
    }

    private void AssignSource()
    {
      switch( this.StyleUsageMode )
      {
        case Xceed.Wpf.ListBox.StyleUsageMode.Implicit:
          this.Source = new Uri( "/Xceed.Wpf.ListBox.Themes.WMP11;component/WMP11Theme/WMP11ThemeImplicitStyles.xaml", UriKind.Relative );
          break;

        // Every mode other than Implicit loads the explicit style file.
        default:
          this.Source = new Uri( "/Xceed.Wpf.ListBox.Themes.WMP11;component/WMP11Theme/WMP11ThemeExplicitStyles.xaml", UriKind.Relative );
          break;
      }
    }
  }
}
