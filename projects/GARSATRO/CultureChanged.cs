namespace GARSATRO.Src
{
    /// <summary>
    /// Delegate to be used by all the screens
    /// </summary>
    public delegate void CultureChanged();
}
