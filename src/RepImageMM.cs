using System.IO;

namespace Root.Reports
{
  /// <summary>
  /// Report object: image: on millimeters
  /// </summary>
  public class RepImageMM : RepImage
  {
    /// <summary>
    /// Creates an image from a stream with sizes in millimeters; double.NaN is taken from the picture
    /// </summary>
    public RepImageMM(Stream stream, double rWidthMM, double rHeightMM)
      : base(stream, UnitConversion.rPointFromMM(rWidthMM), UnitConversion.rPointFromMM(rHeightMM))
    {
    }
  }
}
