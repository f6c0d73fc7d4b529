namespace Root.Reports
{
/// <summary>
/// Report object: text
/// </summary>
public class RepReal32 : RepString
{
}
}
