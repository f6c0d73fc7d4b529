namespace Root.Reports
{
/// <summary>
/// Report object: line: on millimeters
/// </summary>
public class RepLineMM : RepLine
{
}
}
