/// <summary>
/// Defines the single Activate operation that every implementing type must provide.
/// </summary>
[ContractMarker]
public interface IPurchasableProgression
{
    void Activate();
}
