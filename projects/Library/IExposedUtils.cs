/*
 * Gets an IExposed from a parent that implements IExposedProvider; any other parent, null
 * included, sets the ref argument to null.
 */
namespace DRAVEVIO.DTM500.Library
{
    public static class IExposedUtils
    {
        public static void GetIExposedFromParent<T>(T parent, ref IExposed exposed)
        {
            if ((parent != null) && (parent is IExposedProvider))
            {
                exposed = ((IExposedProvider) parent).Exposed();
            }
            else
            {
                exposed = null;
            }
        }
    }
}
