namespace Root.Reports
{
  /// <summary>
  /// Formatter of a report
  /// </summary>
  internal class Formatter
  {
    internal PageData CreatePageData()
    {
      return new PageData();
    }
  }
}
