/// <summary>
/// Anchor type used to locate the label's embedded toolbox bitmap resource.
/// </summary>
internal class resfinder
{
    public resfinder()
    {
    }
}
