/*
 * Unit tests for object placement, page numbering and A4 size, landscape turning, and image sizing
 * and sharing; the image tests read one embedded PNG whose pixel size and resolution give a fixed
 * size in points.
 */
using System.IO;
using Xunit;

namespace Root.Reports
{
  public class ReportTests
  {
    /// <summary>
    /// 254 x 127 pixels at 127 dpi: 144 x 72 points
    /// </summary>
    static Stream Png()
    {
      // This returns null when no resource has this name, so the image tests need the PNG embedded
      // under exactly this name.
      return typeof(ReportTests).Assembly.GetManifestResourceStream("image.png");
    }

    [Fact]
    public void Add_PlacesObjectsOnThePageOfTheirReport()
    {
      Report report = new Report();
      Page page = new Page(report);
      RepLine line = new RepLine { penProp = new PenProp() };
      RepRect rect = new RepRect { penProp = new PenProp(), brushProp = new BrushProp() };
      page.Add(10, 20, line);
      page.Add(30, 40, rect);
      Assert.Equal(new double[] { 10, 20, 30, 40 }, new[] { line.rPosX, line.rPosY, rect.rPosX, rect.rPosY });
      Assert.Same(report, line.GetReport());
      Assert.Same(report, rect.GetReport());
    }

    [Fact]
    public void Page_IsNumberedA4WithItsPageData()
    {
      Report report = new Report();
      Page page1 = new Page(report);
      Page page2 = new Page(report);
      Assert.Equal(1, page1.iPageNo);
      Assert.Equal(2, page2.iPageNo);
      // A4 is 210 x 297 mm, and at 72 points per 25.4 mm that gives 595.28 x 841.89, compared to
      // two decimals.
      Assert.Equal(595.28, page2.rWidth, 2);
      Assert.Equal(841.89, page2.rHeight, 2);
      Assert.NotNull(page1.PageState);
      Assert.NotSame(page1.PageState, page2.PageState);
    }

    [Fact]
    public void SetLandscape_TurnsPortraitOnly()
    {
      Page page = new Page(new Report());
      page.SetLandscape();
      Assert.Equal(841.89, page.rWidth, 2);
      // A second call on a page already in landscape leaves its width and height unchanged.
      page.SetLandscape();
      Assert.Equal(841.89, page.rWidth, 2);
      Assert.Equal(595.28, page.rHeight, 2);
    }

    [Fact]
    public void RepImage_TakesMissingSizeFromPicture()
    {
      Page page = new Page(new Report());
      Stream stream = Png();
      RepImage both = new RepImage(stream, double.NaN, double.NaN);
      // Only the width is given, so the height follows the picture's 2:1 ratio: 72 / 2 = 36.
      RepImage width = new RepImage(stream, 72, double.NaN);
      RepImage height = new RepImage(stream, double.NaN, 72);
      page.Add(0, 0, both);
      page.Add(0, 0, width);
      page.Add(0, 0, height);
      Assert.Equal(new double[] { 144, 72, 36, 144 }, new[] { both.rWidth, both.rHeight, width.rHeight, height.rWidth });
    }

    [Fact]
    public void RepImage_SharesImageDataPerReportAndStream()
    {
      Stream stream = Png();
      Page page = new Page(new Report());
      RepImage image1 = new RepImage(stream, double.NaN, double.NaN);
      RepImage image2 = new RepImage(stream, double.NaN, double.NaN);
      RepImage image3 = new RepImage(stream, double.NaN, double.NaN);
      page.Add(0, 0, image1);
      page.Add(0, 0, image2);
      // The stream is the same but the report differs, so this image does not get the first
      // report's image data.
      new Page(new Report()).Add(0, 0, image3);
      Assert.Same(image1.imageData, image2.imageData);
      Assert.NotSame(image1.imageData, image3.imageData);
    }

    [Fact]
    public void RepImageMM_ConvertsMillimeters()
    {
      // 25.4 mm converts to 25.4 / 25.4 * 72 = 72 points wide, and the 2:1 picture makes it 36
      // high.
      RepImageMM image = new RepImageMM(Png(), 25.4, double.NaN);
      new Page(new Report()).Add(0, 0, image);
      Assert.Equal(72, image.rWidth, 6);
      Assert.Equal(36, image.rHeight, 6);
    }
  }
}
