namespace Root.Reports
{
  /// <summary>
  /// Brush properties
  /// </summary>
  public class BrushProp
  {
  }
}
