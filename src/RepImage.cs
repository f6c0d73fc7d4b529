using System.IO;
using System.Drawing;

namespace Root.Reports
{
  /// <summary>
  /// Report object: image
  /// </summary>
  public class RepImage : RepObj
  {
    internal Stream dataStream;
    internal ImageData imageData;

    /// <summary>
    /// Creates an image from a stream; a size of double.NaN is taken from the picture
    /// </summary>
    public RepImage(Stream stream, double rWidth, double rHeight)
    {
      dataStream = stream;
      this.rWidth = rWidth;
      this.rHeight = rHeight;
    }

    /// <summary>
    /// when this object is added
    /// </summary>
    protected internal override void OnAdded()
    {
      Image img = null;
      // Image data is shared per report, keyed by stream.
      imageData = (ImageData)GetReport().pageDataImages[dataStream];
      if (imageData == null) {
      imageData = new ImageData(dataStream);
      GetReport().pageDataImages.Add(dataStream, imageData);
      }
      // The cached data may already have been read for another image, so rewind it before
      // decoding.
      imageData.imageObject.Position = 0;

      try
      {
        img = Image.FromStream(imageData.imageObject);
        if (double.IsNaN(rWidth) && double.IsNaN(rHeight))
        {
          // Pixels divided by DPI give inches, times 72: 300 px at 150 dpi gives 144.
          rWidth = img.Width / img.HorizontalResolution * 72;
          rHeight = img.Height / img.VerticalResolution * 72;
        }
        else if (double.IsNaN(rWidth))
          rWidth = img.Width * rHeight / img.Height;
        else if (double.IsNaN(rHeight))
          rHeight = img.Height * rWidth / img.Width;
      }
      finally
      {
        if (img != null) img.Dispose();
      }
    } // OnAdded
  }
}
