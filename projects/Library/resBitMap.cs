/// <summary>
/// An empty internal class that holds no state and has only a parameterless constructor.
/// </summary>
internal class resBitMap
{
    public resBitMap()
    {
    }
}
