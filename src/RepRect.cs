namespace Root.Reports
{
/// <summary>
/// Report object: rectangle
/// </summary>
public class RepRect : RepObj
{
  /// <summary>
  /// Pen properties
  /// </summary>
  public PenProp penProp;
  /// <summary>
  /// Brush properties
  /// </summary>
  public BrushProp brushProp;
}
}
