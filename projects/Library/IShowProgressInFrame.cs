/*
 * Extends frame progress with start and end calls per applet item and destroying the instance.
 */
namespace DRAVEVIO.DTM500.Library
{
    public interface IShowProgressInFrame:IFrameProgress,IView
    {
        ViewResult ProgressStart(string appletitemName);
        ViewResult ProgressEnd(string appletitemName);
        void Instance_Destroy();
    }
}
