namespace Root.Reports
{
  /// <summary>
  /// What a formatter keeps for one page
  /// </summary>
  internal class PageData
  {
  }
}
