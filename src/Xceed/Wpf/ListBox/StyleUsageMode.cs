/*
 * Names the two values a theme dictionary's StyleUsageMode can take.
 */
namespace Xceed.Wpf.ListBox
{
  public enum StyleUsageMode
  {
    Implicit,
    Explicit
  }
}
