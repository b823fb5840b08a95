/*
 * Base for resource dictionaries whose subclasses rebuild their contents through UpdateResources
 * whenever StyleUsageMode changes; the mode starts as Implicit.
 */
using System.Windows;

namespace Xceed.Wpf.ListBox
{
  public abstract class ThemeResourceDictionary : ResourceDictionary
  {
    public StyleUsageMode StyleUsageMode
    {
      get
      {
        return this.m_styleUsageMode;
      }
      set
      {
        // Assigning the current value returns early, so no rebuild runs.
        if( value == this.m_styleUsageMode )
          return;

        this.m_styleUsageMode = value;
        this.UpdateResources();
      }
    }

    protected abstract void UpdateResources();

    private StyleUsageMode m_styleUsageMode;
  }
}
