namespace Root.Reports
{
/// <summary>
/// Report object: rectangle: on millimeters
/// </summary>
public class RepRectMM : RepRect
{
}
}
