namespace Root.Reports
{
  /// <summary>
  /// Base of all report objects; sizes and positions are in points
  /// </summary>
  public class RepObj
  {
    public double rPosX;
    public double rPosY;
    public double rWidth;
    public double rHeight;
    internal StaticContainer container;

    /// <summary>
    /// when this object is added
    /// </summary>
    protected internal virtual void OnAdded()
    {
    }

    /// <summary>
    /// Report of the page that holds this object
    /// </summary>
    internal Report GetReport()
    {
      return ((Page)container).OwnerReport;
    }
  }
}
