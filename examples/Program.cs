using System;
using System.IO;
using Root.Reports;

/// <summary>
/// Example: two pages, the second landscape, and each image named on the command line placed on page 1
/// </summary>
class Program
{
  static void Main(string[] args)
  {
    Report report = new Report();
    Page page1 = new Page(report);
    Page page2 = new Page(report);
    page2.SetLandscape();
    foreach (Page page in new[] { page1, page2 })
      Console.WriteLine("page {0}: {1:0.##} x {2:0.##} points", page.iPageNo, page.rWidth, page.rHeight);
    foreach (string sFile in args)
    {
      using (Stream stream = File.OpenRead(sFile))
      {
        RepImage image = new RepImage(stream, double.NaN, double.NaN);
        RepImageMM imageMM = new RepImageMM(stream, 50, double.NaN);
        page1.Add(20, 20, image);
        page1.Add(20, 400, imageMM);
        Console.WriteLine("{0}: {1:0.##} x {2:0.##} points; 50 mm wide: {3:0.##} x {4:0.##} points",
          sFile, image.rWidth, image.rHeight, imageMM.rWidth, imageMM.rHeight);
      }
    }
  }
}
