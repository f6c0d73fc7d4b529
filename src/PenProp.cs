namespace Root.Reports
{
  /// <summary>
  /// Pen properties
  /// </summary>
  public class PenProp
  {
  }
}
