using System.IO;

namespace Root.Reports
{
  /// <summary>
  /// Image data shared by the images of a report on one stream
  /// </summary>
  internal class ImageData
  {
    internal readonly Stream imageObject;

    internal ImageData(Stream stream)
    {
      imageObject = stream;
    }
  }
}
