/*
 * Hierarchy level of a menu; None is zero, the enum's default value.
 */
namespace DRAVEVIO.DTM500.Library
{
    public enum MenuLevel
    {
        None,
        Root,
        Sub
    }
}
