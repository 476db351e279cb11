/*
 * Serves localized icons, images and strings to COM clients from .resources files in a folder
 * named by an XML configuration file. The constructors run SetResourceServerData, which reads the
 * install path and a default resource base name from that file and stores the folder in strPath. A
 * file-based ResourceManager is then built for that base name, and a culture is chosen from the
 * constructor argument. The Get methods all look up with m_CulturalInfo, which SetCulture can
 * replace at any time. The FromFile variants open a separate manager for another base name in the
 * same folder. A missing manager or missing resource file is traced and turned into a null or
 * empty result rather than thrown.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Resources;
using System.Drawing;
using System.Globalization;
using System.Diagnostics;
using System.Xml;
using System.IO;

namespace DRAVEVIO.DTM500.Library
{
  /// <summary>
  /// With no class interface, COM clients reach the object only through IResourceServer, whose
  /// members are implemented explicitly below.
  /// </summary>
  [ClassInterface(ClassInterfaceType.None)]
  public sealed class ResourceServer : IResourceServer
  {
    /// <summary>
    /// Null until a constructor builds it, and it stays null when the string constructor gets a
    /// null or empty culture; every lookup that uses it then ends in the caught
    /// NullReferenceException.
    /// </summary>
    ResourceManager m_ResourceMgr;
    /// <summary>
    /// Culture passed to every lookup; it starts at LCID 1033 and is replaced by the constructors
    /// or SetCulture.
    /// </summary>
    CultureInfo m_CulturalInfo = new CultureInfo(1033);
    const string XPATH_INSTALLEDPATH = "/ABBDTM500Config/InstalledPath";
    const string XPATH_RESOURCENAMESPACE = "/ABBDTM500Config/ResourceNameSpace";
    const string RESOURCES_PATH = "Resources";
    /// <summary>
    /// Resource folder, written as a side effect of SetResourceServerData; the FromFile methods
    /// reuse it, so it has to be set before they run.
    /// </summary>
    string strPath = String.Empty;

    public ResourceServer()
    {
      string dllName = SetResourceServerData();
      if (strPath != null && dllName != null)
      {
        m_ResourceMgr = ResourceManager.CreateFileBasedResourceManager(dllName, strPath, null);
        // An empty name gives the invariant culture, so this form reads the neutral resources
        // unless SetCulture changes it.
        m_CulturalInfo = new CultureInfo(String.Empty);
      }
      else
      {
        Trace.WriteLine("Path for Resource files is missing");
      }
    }

    public ResourceServer(string culture)
    {
      // A null or empty culture skips all setup: no manager is built and the culture stays at the
      // field default.
      if (!String.IsNullOrEmpty(culture))
      {
        string dllName = SetResourceServerData();
        if ((strPath != null) && (dllName != null))
        {
          m_ResourceMgr = ResourceManager.CreateFileBasedResourceManager(dllName, strPath, null);
        }
        else
        {
          Trace.WriteLine("Path for Resource files is missing");
        }

        // Accepts a hex LCID by dropping the first two characters and parsing the rest as hex,
        // e.g. "0x409" becomes "409", which parses to 1033. A string that fails to parse, or an
        // unknown culture name, throws to the caller.
        if (culture.Contains("0x"))
        {
          culture = culture.Substring(2);
          m_CulturalInfo = new CultureInfo(int.Parse(culture, System.Globalization.NumberStyles.HexNumber, CultureInfo.CurrentCulture));
        }
        else
        {
          m_CulturalInfo = new CultureInfo(culture);
        }
      }
    }

    public ResourceServer(int culture)
    {
      string dllName = SetResourceServerData();
      if ((strPath != null) && (dllName != null))
      {
        m_ResourceMgr = ResourceManager.CreateFileBasedResourceManager(dllName, strPath, null);
      }
      else
      {
        Trace.WriteLine("Path for Resource files is missing");
      }

      // The integer is taken as an LCID; an unknown one throws to the caller.
      m_CulturalInfo = new CultureInfo(culture);
    }

    /// <summary>
    /// Method used to get the folder path for Resource dll
    /// </summary>
    string SetResourceServerData()
    {
      // Returned unchanged when the base-name node is absent or loading fails, so callers get an
      // empty name rather than null.
      string resourceDll = String.Empty;
      try
      {
        XmlDocument doc = new XmlDocument();
        // Clearing the resolver stops the loader from fetching external DTDs or entities that the
        // config file refers to.
        doc.XmlResolver = null;
        // Entry to the Config file
        doc.Load(DTM500Config.CONFIG_FILE_PATH);
        // Navigating to the Project Directory Node
        XmlNode xmlInstallPathNode = doc.SelectSingleNode(XPATH_INSTALLEDPATH);
        if (xmlInstallPathNode != null)
        {
          // Plain concatenation, so the stored install path must end with a directory separator;
          // "C:\Tools\" gives "C:\Tools\Resources".
          strPath = xmlInstallPathNode.InnerText + RESOURCES_PATH;
        }

        XmlNode xmlResourceNamespace = doc.SelectSingleNode(XPATH_RESOURCENAMESPACE);
        if (xmlResourceNamespace != null)
        {
          resourceDll = xmlResourceNamespace.InnerText;
        }
      }
      catch (NullReferenceException nullException)
      {
        // Each handled failure is only traced; strPath keeps whatever was set before the failure
        // and the method still returns.
        Trace.WriteLine("Exception from DTGDebuggerHelper" + nullException.Message + "\n" + nullException.StackTrace);
      }
      catch (IOException IOException)
      {
        Trace.WriteLine("Exception from DTGDebuggerHelper" + IOException.Message + "\n" + IOException.StackTrace);
      }
      catch (ArgumentException argumentException)
      {
        Trace.WriteLine("Exception from DTGDebuggerHelper" + argumentException.Message + "\n" + argumentException.StackTrace);
      }
      catch (UnauthorizedAccessException unauthorizedAccessException)
      {
        Trace.WriteLine("Exception from DTGDebuggerHelper" + unauthorizedAccessException.Message + "\n" + unauthorizedAccessException.StackTrace);
      }
      catch (XmlException xException)
      {
        Trace.WriteLine("Exception from DTGDebuggerHelper" + xException.Message + "\n" + xException.StackTrace);
      }
      return resourceDll;
    }


    void IResourceServer.SetCulture(object obj)
    {
      // An int is taken as an LCID and a string as a culture name; null or any other type, such as
      // a short, leaves the culture unchanged, and unknown values throw from CultureInfo.
      if (obj is int)
      {
        m_CulturalInfo = new CultureInfo((int)obj);
      }
      else if (obj is string)
      {
        m_CulturalInfo = new CultureInfo((string)obj);
      }
    }

    Icon IResourceServer.GetIcon(string iconName)
    {
      try
      {
        // A null or empty name returns null without touching the manager.
        if (!String.IsNullOrEmpty(iconName))
        {
          // GetObject yields null for a name absent from the resource set, and the cast passes
          // that through; a resource of another type throws InvalidCastException, which is not
          // caught.
          return (Icon)m_ResourceMgr.GetObject(iconName, m_CulturalInfo);
        }
        return null;
      }
      catch (NullReferenceException exception)
      {
        // Reached when m_ResourceMgr was never built.
        Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
        return null;
      }
      catch (MissingManifestResourceException missingManifest)
      {
        // Thrown when no resource file for the base name is found for this culture or its
        // fallbacks.
        Trace.WriteLine("Error Occured in ResourceServer  " + missingManifest.StackTrace);
        return null;
      }
    }

    Image IResourceServer.GetImage(string imageName)
    {
      try
      {
        if (!String.IsNullOrEmpty(imageName))
        {
          // Same lookup and error handling as GetIcon, with the result cast to Image.
          return (Image)m_ResourceMgr.GetObject(imageName, m_CulturalInfo);
        }
        return null;
      }
      catch (NullReferenceException exception)
      {
        Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
        return null;
      }
      catch (MissingManifestResourceException missingManifest)
      {
        Trace.WriteLine("Error Occured in ResourceServer  " + missingManifest.StackTrace);
        return null;
      }
    }

    Icon IResourceServer.GetIconFromFile(string iconName, string resourceNamespace)
    {

      ResourceManager resourceMgr;

      // A fresh manager is created on every call for the named base in the same folder; an empty
      // namespace falls back to the shared manager.
      if (!String.IsNullOrEmpty(resourceNamespace))
      {
        resourceMgr = ResourceManager.CreateFileBasedResourceManager(resourceNamespace, strPath, null);
      }
      else
      {
        resourceMgr = m_ResourceMgr;
      }

      try
      {
        if (!String.IsNullOrEmpty(iconName))
        {
          return (Icon)resourceMgr.GetObject(iconName, m_CulturalInfo);
        }
        return null;
      }
      catch (NullReferenceException exception)
      {
        Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
        return null;
      }
      catch (MissingManifestResourceException missingManifest)
      {
        Trace.WriteLine("Error Occured in ResourceServer  " + missingManifest.StackTrace);
        return null;
      }
    }

    Image IResourceServer.GetImageFromFile(string imageName, string resourceNamespace)
    {

      ResourceManager resourceMgr;

      if (!String.IsNullOrEmpty(resourceNamespace))
      {
        // Same per-call choice of manager as GetIconFromFile.
        resourceMgr = ResourceManager.CreateFileBasedResourceManager(resourceNamespace, strPath, null);
      }
      else
      {
        resourceMgr = m_ResourceMgr;
      }

      try
      {
        if (!String.IsNullOrEmpty(imageName))
        {
          return (Image)resourceMgr.GetObject(imageName, m_CulturalInfo);
        }
        return null;
      }
      catch (NullReferenceException exception)
      {
        Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
        return null;
      }
      catch (MissingManifestResourceException missingManifest)
      {
        Trace.WriteLine("Error Occured in ResourceServer  " + missingManifest.StackTrace);
        return null;
      }
    }

    string IResourceServer.GetStringFromFile(string resourceName, string resourceNamespace)
    {

      ResourceManager resourceMgr;

      if (!String.IsNullOrEmpty(resourceNamespace))
      {
        resourceMgr = ResourceManager.CreateFileBasedResourceManager(resourceNamespace, strPath, null);
      }
      else
      {
        resourceMgr = m_ResourceMgr;
      }

      try
      {
        if (!String.IsNullOrEmpty(resourceName))
        {
          string resource = resourceMgr.GetString(resourceName, m_CulturalInfo);
          // A missing key returns the key itself, e.g. looking up "Save" with no entry gives
          // "Save", so an untranslated string still shows the key.
          return (resource == null) ? resourceName : resource;
        }
        // Empty input yields String.Empty, unlike the icon and image methods, which return null.
        return String.Empty;
      }
      catch (NullReferenceException exception)
      {
        Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
        return String.Empty;
      }
      catch (MissingManifestResourceException missingManifest)
      {
        Trace.WriteLine("Error Occured in ResourceServer  " + missingManifest.StackTrace);
        return String.Empty;
      }
    }

    string IResourceServer.GetString(string resourceName)
    {
      try
      {
        if (!String.IsNullOrEmpty(resourceName))
        {
          // Uses the shared manager with the same key fallback as GetStringFromFile.
          string resource = m_ResourceMgr.GetString(resourceName, m_CulturalInfo);
          return (resource == null) ? resourceName : resource;
        }
        return String.Empty;
      }
      catch (NullReferenceException exception)
      {
        Trace.WriteLine("Error Occured in ResourceServer  " + exception.StackTrace);
        return String.Empty;
      }
      catch (MissingManifestResourceException missingManifest)
      {
        Trace.WriteLine("Error Occured in ResourceServer  " + missingManifest.StackTrace);
        return String.Empty;
      }
    }
  }
}
