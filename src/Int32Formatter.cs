namespace Root.Reports
{
/// <summary>
/// Report object: text
/// </summary>
public class Int32Formatter : RepString
{
}
}
