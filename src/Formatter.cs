namespace Root.Reports
{
  /// <summary>
  /// Formatter of a report
  /// </summary>
  internal class Formatter
  {
    internal PageData pageData_CreateInstance()
    {
      return new PageData();
    }
  }
}
