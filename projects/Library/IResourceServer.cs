/*
 * Declares the late-bound COM contract for fetching localized icons, images and strings, and for
 * choosing the culture those lookups use.
 */
using System.Runtime.InteropServices;
using System.Drawing;

namespace DRAVEVIO.DTM500.Library
{
  /// <summary>
  /// IDispatch-only, so callers bind by the fixed DispIds below rather than by a vtable layout.
  /// </summary>
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface IResourceServer
  {
    [DispId(1000)]
    void SetCulture(object obj);

    [DispId(1001)]
    Icon GetIcon(string iconName);

    [DispId(1002)]
    Image GetImage(string imageName);

    [DispId(1003)]
    string GetStringFromFile(string resourceName, string resourceNamespace);

    [DispId(1004)]
    string GetString(string resourceName);

    [DispId(1009)]
    Icon GetIconFromFile(string iconName, string resourceNamespace);

    [DispId(1010)]
    Image GetImageFromFile(string imageName, string resourceNamespace);
  }

}
