namespace Root.Reports
{
/// <summary>
/// Report object: line
/// </summary>
public class RepLine : RepObj
{
  /// <summary>
  /// Line pen properties
  /// </summary>
  public PenProp penProp;
}
}
