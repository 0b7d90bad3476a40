/// <summary>
/// An empty class; it holds no fields or methods.
/// </summary>
public class PMXmlValue
{
}
