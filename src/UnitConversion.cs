namespace Root.Reports
{
  /// <summary>
  /// Unit conversion: 72 points or 25.4 millimeters an inch
  /// </summary>
  internal static class UnitConversion
  {
    internal static double rPointFromMM(double rMM)
    {
      return rMM / 25.4 * 72;
    }
  }
}
