namespace Root.Reports
{
/// <summary>
/// Report object: text
/// </summary>
public class RepReal64 : RepString
{
}
}
