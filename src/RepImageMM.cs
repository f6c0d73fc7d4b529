namespace Root.Reports
{
  /// <summary>
  /// Report object: image: on millimeters
  /// </summary>
  public class RepImageMM : RepImage
  {
  }
}
