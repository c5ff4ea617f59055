/// <summary>
/// Marks the contracts of this library; carries no data.
/// </summary>
public class ContractMarkerAttribute : System.Attribute
{
}
