namespace Root.Reports
{
  /// <summary>
  /// Report object: text base
  /// </summary>
  public class RepString : RepObj
  {
  }
}
