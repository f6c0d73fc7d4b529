using System.Collections;

namespace Root.Reports
{
  /// <summary>
  /// Report object that holds other report objects at fixed positions
  /// </summary>
  public class StaticContainer : RepObj
  {
    internal readonly ArrayList al_RepObj = new ArrayList();

    /// <summary>
    /// Adds a report object at the position (rX, rY)
    /// </summary>
    public void Add(double rX, double rY, RepObj repObj)
    {
      al_RepObj.Add(repObj);
      repObj.rPosX = rX;
      repObj.rPosY = rY;
      repObj.container = this;
      repObj.OnAdded();
    }
  }
}
