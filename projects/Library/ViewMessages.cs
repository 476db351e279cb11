namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Tags a view passes as lUserlong when it registers an item; NotifyChanged gets them back
    /// and tells the notices apart by them.
    /// </summary>
    public enum ViewMessages
    {
        APP_ITEM_NOTIFY_CONNECTION_STATE_CHANGED = 1,
        APP_ITEM_SV4_USER_LEVEL = 2,
    }
}
