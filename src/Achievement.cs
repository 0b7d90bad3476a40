/// <summary>
/// An empty class: no fields, methods or base type beyond object.
/// </summary>
public class Achievement
{
}
