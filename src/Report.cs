using System.Collections;

namespace Root.Reports
{
  /// <summary>
  /// Report: a list of pages
  /// </summary>
  public class Report
  {
    internal readonly Formatter formatter = new Formatter();
    internal readonly ArrayList al_Page = new ArrayList();
    /// <summary>
    /// Image data shared by the images of this report, keyed by stream
    /// </summary>
    internal readonly Hashtable pageDataImages = new Hashtable();

    internal int iPageCount
    {
      get { return al_Page.Count; }
    }

    internal void AddPage(Page page)
    {
      al_Page.Add(page);
    }
  }
}
