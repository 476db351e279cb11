namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Kinds of device-description item a view can pass as the group (user long) of a registration;
    /// AlwaysView reports a change of an item registered as a variable group as a changed item list.
    /// </summary>
    public enum DD_ITEM_TYPE
    {
        DD_ITEM_VAR_GROUP = 1,
    }
}
