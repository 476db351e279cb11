/*
 * Provides message boxes, input dialogs, an OEM login prompt, URL launching and severity-filtered
 * error reporting for the library, and also acts as a view registered with an applet item manager.
 * Once a manager is handed to AppletItemMngRef, the view is registered. SetAppletItemManagRef then
 * registers named applet items and reads their initial paths and flags, and NotifyChanged keeps
 * those cached values current afterwards. DTGMessageBox shows a local top-most box when private
 * dialogs are enabled. Otherwise it builds a request with cXMLDlg, posts it to the user-message
 * item, and pumps the message loop until NotifyChanged sees the matching reply and changes the
 * shared message state. Severity settings are read once from the XML configuration at
 * construction; CleanUp unregisters the view and resets handles, while Dispose only releases the
 * cached sub-dialogs.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.ComponentModel;
using System.Security;

// **************************************************************************
// Class: Dlg
// Description: Implements the IDlg and IView interface
// Input Parameters: none
// Output Parameters: none
// **************************************************************************

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Implements both the view callbacks the applet item manager invokes and the dialog services
    /// used through IDlg. Most IDlg members are explicit implementations, so callers need an IDlg
    /// reference for them. DTGMessageBox, DTGErrorMsg, CleanUp, Dispose and GetInstance are public
    /// on the class itself.
    /// </summary>
    public sealed class Dlg : IView, IDlg, IDisposable
    {

        #region Variables

        private const string DTGDlg_DLG_MESSAGE = "DTGDlg_DLG_MESSAGE";
        private const string DTGDlg_DLG_INPUT = "DTGDlg_DLG_INPUT";
        /// <summary>
        /// Only its length is used: that many trailing characters are cut from the reply to recover
        /// the request file path before File.Exists is checked.
        /// </summary>
        private const string RESPONSE = "_RES";

        /// <summary>
        /// Locations of the values read from the configuration file named by the config path
        /// constant; a missing node leaves the matching setting at its default instead of failing.
        /// </summary>
        private const string XPATH_SEVERITYLEVELTHRESHOLD = "/ABBDTM500Config/SeverityLevelThreshold";
        private const string XPATH_SEVERITYLEVEL_FDT_ERROR_MESSAGE = "/ABBDTM500Config/SeverityLevel-FDTErrorMessage";
        private const string XPATH_SHOW_MESSAGEBOX = "/ABBDTM500Config/ShowMessageBox";
        private const string XPATH_INSTALLEDPATH = "/ABBDTM500Config/InstalledPath";
        private const string XPATH_POPUPMESSAGEWAITTIME = "/ABBDTM500Config/PopUpMessageWaitTime";

        /// <summary>
        /// Handle given by the manager in SetAppletItemManagRef; every applet item registration
        /// passes it, so it must be stored before RegisterItems runs.
        /// </summary>
        private int intViewHndl;
        /// <summary>
        /// Handles filled by fncRegisterViewAtAppletItem for each named item, with -1 meaning not
        /// registered, as set by Initialize and again by Terminate. NotifyChanged compares incoming
        /// handles against these to decide which cached value to refresh.
        /// </summary>
        private int intAppItemPwdHdl;
        private int intAppItemOEMService;
        private int intAppItemPrivateDialogEnabledHdl;
        private int intAppItemUserMessageHdl;
        private int intAppItemInstanceRelatedPathHdl;
        private int intAppItemSVDPathHdl;
        private int intAppItemSysGUIHdl;
        private int intAppItemXMLPathHdl;
        private int intAppItemErrorMessageHdl;

        /// <summary>
        /// Set through AppletItemMngRef and cleared by Terminate; every item read and write goes
        /// through it, so members touching applet items need it to be non-null.
        /// </summary>
        private IAppletItemManager objAppletItemManager;
        private bool blnIsDisposed;

        /// <summary>
        /// Cached item values with NUL padding trimmed. The SVD path is also overwritten with the
        /// TEMP directory by DTGMessageBox whenever that directory exists.
        /// </summary>
        private string strInstanceRelatedPath = string.Empty;
        private string strSVDPath = string.Empty;
        private string strXMLPath = string.Empty;
        /// <summary>
        /// Last value read from the country code item; fncGetUIntValue fills it as a double, and
        /// NotifyChanged converts it to int for a new ResourceServer.
        /// </summary>
        private double dblCountryCode = 1033;
        /// <summary>
        /// Prefix for message box titles, set only when NotifyChanged reports the system GUI label
        /// item.
        /// </summary>
        private string strSystemGUILabel = string.Empty;
        private string _additionalMessageFromLibraryForFrameDialog = Publics.objResourceServer.GetString("CONNECT_SWITCH_DEVICE_AND_UPLOAD_ADDITIONAL_MESSAGE_FOR_FRAME_MESSAGE");

        private IView myobj;

        //Information taken from Configuration file stored at the installed location
        private int intSeverityThreshold;
        /// <summary>
        /// All three are loaded by GetSeverityLevelThresholds in Initialize and stay 0 when the
        /// file or a node is missing. DTGErrorMsg drops levels above the threshold and posts levels
        /// below the second value to the error item. It shows a box for Critical and Error only
        /// when the third value is 1.
        /// </summary>
        private int intSeverity_FDTErrorMessage;
        private int intShowMessageBox;


        private bool blnPrivateDialogEnabled = false;//Private Dialog should be controlled from FDT, which bydefault false we dont have private dialogs when FDT 1.2 is used
        /// <summary>
        /// Shared by DTGMessageBox, which sets SendMsg and waits, and NotifyChanged, which sets
        /// GetMsg when the matching reply arrives; DTGMessageBox puts it back to NC when done.
        /// </summary>
        private enum enmMessageState
        {
            MsgStateNC = 0,
            MsgStateSendMsg,		// SVDDialog to SVD1.0.0.1 is sent
            MsgStateGetMsg		    // Answer of the FDT content is received
        }
        /// <summary>
        /// Created per external message request and set back to null at its end; NotifyChanged
        /// treats null as meaning no request is pending.
        /// </summary>
        cXMLDlg mcXMLDlg = null;
        private Dlg.enmMessageState mMessageState;

        /// <summary>
        /// Created lazily by the ComDlg and PwdDlg properties and disposed by Dispose.
        /// </summary>
        ComDlg mcComDlg = null;
        PwdDlg mcPwdDlg = null;

        //For OEM login information
        int intOEMAccessHandle;
        /// <summary>
        /// Receive handles for the OEM and service access items in RegisterItems; this code does
        /// not read or write those items' values.
        /// </summary>
        int intOEMServicesHandle;

        // For Culture Info                    
        int intPrivCountryCodeHdl;

        //For Memory Clean-up
        private bool blnCleanUp = false;

        #endregion

        #region Public Interface

        /// <summary>
        /// Resets fields and reads the severity settings; item handles stay -1 until a manager is
        /// attached through AppletItemMngRef.
        /// </summary>
        public Dlg()
        {
            Initialize();
        }

        string IDlg.ByteToDouble(ref int[] value)
        {
            if (value == null || value.Length < 8)
                return string.Empty;

            byte[] buf = DTGHelper.IntArrToByteArr(value);
            Array.Reverse(buf);
            return BitConverter.ToDouble(buf, 0).ToString(DTGHelper.FetchOSCultureInfo());
        }

        /// <summary>
        /// Accepts only the first non-null manager; later assignments are ignored until Terminate
        /// clears the field. The field is stored before RegisterView because SetAppletItemManagRef
        /// ignores its own manager argument and works through this field.
        /// </summary>
        IAppletItemManager IDlg.AppletItemMngRef
        {
            set
            {
                if (objAppletItemManager == null)
                {
                    //Get ApplItemMngr from FetchAppl
                    if (value == null)
                        return;
                    objAppletItemManager = value;
                    RegisterView();
                }
            }
        }

        /// <summary>
        /// Creates the communication dialog on first use and copies the current cached paths on
        /// every access. A TEMP path set by DTGMessageBox, which NotifyChanged never forwards,
        /// therefore reaches the dialog on its next access.
        /// </summary>
        ICComDlg IDlg.ComDlg
        {
            get
            {
                if (mcComDlg == null) mcComDlg = new ComDlg();
                mcComDlg.InstanceRelatedPath = strInstanceRelatedPath;
                mcComDlg.SVDPath = strSVDPath;
                return (ICComDlg)mcComDlg;
            }
        }

        /// <summary>
        /// Lazily creates the password dialog; unlike ComDlg it receives no paths.
        /// </summary>
        ICPwdDlg IDlg.PwdDlg
        {
            get
            {
                if (mcPwdDlg == null) mcPwdDlg = new PwdDlg();
                return (ICPwdDlg)mcPwdDlg;
            }
        }

        /// <summary>
        /// Returns false at design time without touching the file, because LicenseManager reports
        /// designer use. Each of the three nodes is optional, and a missing one leaves its ref
        /// argument unchanged. Values are parsed as integers with the current culture: "3" gives 3,
        /// "3.5" throws FormatException, and an out-of-range value throws OverflowException.
        /// </summary>
        internal static bool GetSeverityLevelThresholds(ref int SeverityLevelThreshold, ref int SeverityLevelFDTErrorMessage, ref int ShowMessageBox)           // Getting the values from configuration file
        {
            try
            {
                if (LicenseManager.UsageMode == LicenseUsageMode.Designtime)
                    return (false);

                XmlDocument config = new XmlDocument();
                // With no resolver, external resources referenced by the file are not fetched
                // while it loads.
                config.XmlResolver = null;
                config.Load(DTM500Config.CONFIG_FILE_PATH);
                XmlNode node, node1, node2;
                node = config.SelectSingleNode(XPATH_SEVERITYLEVELTHRESHOLD);
                if (node != null)
                    SeverityLevelThreshold = int.Parse(node.InnerText,System.Globalization.CultureInfo.CurrentCulture);

                node1 = config.SelectSingleNode(XPATH_SEVERITYLEVEL_FDT_ERROR_MESSAGE);
                if (node1 != null)
                    SeverityLevelFDTErrorMessage = int.Parse(node1.InnerText, System.Globalization.CultureInfo.CurrentCulture);

                node2 = config.SelectSingleNode(XPATH_SHOW_MESSAGEBOX);
                if (node2 != null)
                    ShowMessageBox = int.Parse(node2.InnerText, System.Globalization.CultureInfo.CurrentCulture);

                // Reached only if every present node parsed.
                return (true);
            }
            catch (NullReferenceException exp)
            {
                // Each caught type is traced with its stack trace and reported as false. Values
                // assigned before the failure stay set: if the threshold parses and the next node
                // does not, only the threshold changes. Other exception types propagate to the
                // caller.
                Publics.TraceMessage(TraceLvl.TraceError, exp.Message + " : " + exp.StackTrace);
                return (false);
            }
            catch (FormatException exp)
            {
                Publics.TraceMessage(TraceLvl.TraceError, exp.Message + " : " + exp.StackTrace);
                return (false);

            }
            catch (OverflowException exp)
            {
                Publics.TraceMessage(TraceLvl.TraceError, exp.Message + " : " + exp.StackTrace);
                return (false);

            }
            catch (SecurityException exp)
            {
                Publics.TraceMessage(TraceLvl.TraceError, exp.Message + " : " + exp.StackTrace);
                return (false);

            }
            catch (IOException exp)
            {
                Publics.TraceMessage(TraceLvl.TraceError, exp.Message + " : " + exp.StackTrace);
                return (false);

            }
            catch (XmlException exp)
            {
                Publics.TraceMessage(TraceLvl.TraceError, exp.Message + " : " + exp.StackTrace);
                return (false);

            }
            catch (AccessViolationException exp)
            {
                Publics.TraceMessage(TraceLvl.TraceError, exp.Message + " : " + exp.StackTrace);
                return (false);
            }


        }

        /// <summary>
        /// Reads the installed path node. Load or parse failures are traced and leave the value
        /// empty, and an empty value is returned as an empty string. A non-empty value is expanded
        /// by DirectoryInfo.FullName, so a relative value such as bin resolves against the
        /// process's current directory; the directory need not exist.
        /// </summary>
        string IDlg.GetInstallationRoot
        {
            get
            {
                string strInstalledPath = string.Empty;
                string strTempPath = string.Empty;

                try
                {

                    XmlDocument config = new XmlDocument();
                    config.XmlResolver = null;
                    config.Load(DTM500Config.CONFIG_FILE_PATH);
                    XmlNode innerNode;
                    innerNode = config.SelectSingleNode(XPATH_INSTALLEDPATH);
                    if (innerNode != null)
                        strTempPath = innerNode.InnerText;
                }
                catch (XmlException exp)
                {
                    // The four listed types are traced and leave strTempPath empty; other
                    // exception types propagate out of the getter.
                    Publics.TraceMessage(TraceLvl.TraceError, "Exception in Dlg. " + exp.Message + "\n" + exp.StackTrace);
                }
                catch (IOException exp)
                {
                    Publics.TraceMessage(TraceLvl.TraceError, "Exception in Dlg. " + exp.Message + "\n" + exp.StackTrace);
                }
                catch (SecurityException exp)
                {
                    Publics.TraceMessage(TraceLvl.TraceError, "Exception in Dlg. " + exp.Message + "\n" + exp.StackTrace);
                }
                catch (AccessViolationException exp)
                {
                    Publics.TraceMessage(TraceLvl.TraceError, "Exception in Dlg. " + exp.Message + "\n" + exp.StackTrace);
                }

                if (string.IsNullOrEmpty(strTempPath) == false)
                {
                    DirectoryInfo tempDirectoryInfoPath = new DirectoryInfo(strTempPath);
                    strInstalledPath = tempDirectoryInfoPath.FullName;
                }
                Publics.TraceMessage(TraceLvl.TraceDebug, "Installation path for DTM500 :" + strInstalledPath);
                return strInstalledPath;
            }
          
        }

        //method to get the time out for message display from config file installed path wiht Path : "/ABBDTM500Config/PopUpMessageWaitTime";
        int IDlg.GetPopUpMessageWaitTime
        {
            // Starts from a default of 25 and keeps it when the node is missing, the file cannot
            // be read, or the text is not an integer.
            get
            {
                string strPopUpMessageWaitTime = string.Empty;
                string strTempPath = string.Empty;
                int intMessageWaitTime = 25;
                bool found;

                try
                {

                    XmlDocument config = new XmlDocument();
                    config.XmlResolver = null;
                    config.Load(DTM500Config.CONFIG_FILE_PATH);
                    XmlNode innerNode;
                    innerNode = config.SelectSingleNode(XPATH_POPUPMESSAGEWAITTIME);
                    if (innerNode != null)
                        strTempPath = innerNode.InnerText;
                }
                catch (XmlException exp)
                {
                    Publics.TraceMessage(TraceLvl.TraceError, "Exception in Dlg. " + exp.Message + "\n" + exp.StackTrace);
                }
                catch (IOException exp)
                {
                    Publics.TraceMessage(TraceLvl.TraceError, "Exception in Dlg. " + exp.Message + "\n" + exp.StackTrace);
                }
                catch (SecurityException exp)
                {
                    Publics.TraceMessage(TraceLvl.TraceError, "Exception in Dlg. " + exp.Message + "\n" + exp.StackTrace);
                }
                catch (AccessViolationException exp)
                {
                    Publics.TraceMessage(TraceLvl.TraceError, "Exception in Dlg. " + exp.Message + "\n" + exp.StackTrace);
                }


                Publics.TraceMessage(TraceLvl.TraceDebug, "Popupmessagewaittime for DTM500 :" + strTempPath);
                // TryParse writes 0 to its out variable on failure, which is why the else branch
                // returns the literal 25 rather than intMessageWaitTime. For example, "40" yields
                // 40, while "" or "abc" yields 25. Zero or a negative integer is returned as
                // parsed.
                found = int.TryParse(strTempPath, out intMessageWaitTime);
                if (found)
                    return (intMessageWaitTime);
                else 
                    return (25);
            }

        }

        #region DTM500 Methods

        // MessageBox which will check the configuration of the Settings and displays the Message accordingly
        // The configured Value in Settings determines whether to use internally defined MessageBoxDialog or 
        // use the SVD's MessageBoxDialog
        public DialogResult DTGMessageBox(string prompt, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defButton, MessageBoxOptions options, string title, string helpFile,
            long helpNavigatorTopicId)
        {
            // The result starts as Cancel and stays so when the external request cannot be built
            // or posted. The options argument is not passed on; every box in this method uses
            // DefaultDesktopOnly.
            DialogResult result = DialogResult.Cancel;
            GeneralCodes gcErg = GeneralCodes.OK;
            string strXMLMessage = string.Empty;    // XML message text
            string strReturnMessage = string.Empty;
            string strTitle = string.Empty;
            TopMostMessageBox topMostMsgBox = new TopMostMessageBox();

            // An empty title becomes the fixed product title, and a known system GUI label is put
            // in front with a hyphen: label Line2 with title Error gives Line2-Error. A null title
            // does not compare equal to string.Empty, so it takes the else branch and yields the
            // label with a trailing hyphen, or null when no label is set.
            if (string.Compare(title, string.Empty) == 0)
            {

                if (!string.IsNullOrEmpty(strSystemGUILabel))
                {
                    strTitle = strSystemGUILabel + "-DRAVEVIO DTM500";
                }
                else
                {
                    strTitle = "DRAVEVIO DTM500";
                }

            }
            else
            {
                if (!string.IsNullOrEmpty(strSystemGUILabel))
                {
                    strTitle = strSystemGUILabel + "-" + title;
                }
                else
                {
                    strTitle = title;
                }

            }


            // With private dialogs enabled by the applet item, the box is shown locally. The
            // top-most box is tried first; on any exception, the WinForms box is shown owned by
            // the foreground window, and if that call throws ArgumentException, it is shown again
            // without an owner.
            if (blnPrivateDialogEnabled)
            {
                // A null helpFile does not compare equal to string.Empty either, so it takes the
                // help-file branch.
                if (string.Compare(helpFile, string.Empty) == 0)
                {
                    try
                    {
                        result = topMostMsgBox.Show(prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly);
                    }
                    catch (Exception e) //(SecurityException e)
                    {
                        try
                        {
                            result = MessageBox.Show(ForegroundWindow.Instance, prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly);
                        }
                        catch (ArgumentException )
                        {
                            result = MessageBox.Show(prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly);
                        }
                        
                    }
                }
                else //HelpFile provided
                {
                    try
                    {
                        result = topMostMsgBox.Show(prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly, helpFile, helpNavigatorTopicId);
                    }
                    catch (Exception) //(SecurityException e)
                    {
                        try
                        {
                            // The topic id is cast straight to HelpNavigator, so whatever number
                            // the caller passes is used as that enum value.
                            result = MessageBox.Show(ForegroundWindow.Instance, prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly, helpFile, (HelpNavigator)helpNavigatorTopicId);
                        }
                        catch (ArgumentException)
                        {
                            result = MessageBox.Show(prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly, helpFile, (HelpNavigator)helpNavigatorTopicId);
                        }
                    }
                }
            }
            else
            {
                // Outside private mode, an existing TEMP directory replaces the cached SVD path.
                // The replacement lasts until the SVD path item reports a change, so the item's
                // own value is used only when TEMP is missing.
                if (System.IO.Directory.Exists(Environment.GetEnvironmentVariable("TEMP"))) strSVDPath = Environment.GetEnvironmentVariable("TEMP");
                // With no path at all, the else branch falls back to a plain local WinForms box.
                if (string.Compare(strSVDPath, string.Empty) != 0)
                {

                    // cXMLDlg builds the request under the given path from the prompt, title,
                    // buttons and help data and returns the string to post. An empty string means
                    // nothing is sent and an error is traced.
                    if (mcXMLDlg == null) mcXMLDlg = new cXMLDlg();
                    mcXMLDlg.XMLPath = strXMLPath;
                    strXMLMessage = mcXMLDlg.SendUserMessage(strSVDPath, prompt, strTitle, buttons, defButton, icon, helpFile, (int)helpNavigatorTopicId);
                    if (string.Compare(strXMLMessage, string.Empty) != 0)
                    {
                        // The state is set before posting, so a reply notified before
                        // fncPutStringValue returns is already compared against a pending request.
                        mMessageState = enmMessageState.MsgStateSendMsg;
                        // A failed post skips the wait entirely and the result stays Cancel.
                        gcErg = objAppletItemManager.fncPutStringValue(intAppItemUserMessageHdl, strXMLMessage);
                        if (gcErg == GeneralCodes.OK)
                        {
                            //waiting for a reaction
                            while (mMessageState == enmMessageState.MsgStateSendMsg)
                            {
                                // Pumps Windows messages so NotifyChanged can run on this thread
                                // and move the state on. There is no timeout, so this call returns
                                // only after some notification changes the state.
                                Application.DoEvents();
                            }
                            // Only a reply matched by NotifyChanged leads to reading the result
                            // back.
                            if (mMessageState == enmMessageState.MsgStateGetMsg)
                            {
                                try
                                {
                                    gcErg = objAppletItemManager.fncGetStringValue(intAppItemUserMessageHdl, ref strReturnMessage);
                                }
                                catch (NullReferenceException)
                                {

                                    gcErg = GeneralCodes.nullPointer;
                                }

                                if (gcErg == GeneralCodes.OK)
                                {
                                    string strFoundText = string.Empty;
                                    // The reply is NUL padded; once trimmed, it holds the request
                                    // file reference followed by the response suffix.
                                    // GetUserMessageReturn parses it to a DialogResult, and the
                                    // next line removes the suffix, e.g. a 24-character reply
                                    // keeps its first 20 characters as the file path.
                                    strReturnMessage = strReturnMessage.Trim(new char[] { '\0' });
                                    result = mcXMLDlg.GetUserMessageReturn(strReturnMessage, ref strFoundText);
                                    strReturnMessage = strReturnMessage.Substring(0, strReturnMessage.Length - RESPONSE.Length);
                                    // The answered request file is deleted; the listed deletion
                                    // failures are ignored so the dialog result is still returned.
                                    if (File.Exists(strReturnMessage))
                                    {
                                        try
                                        {
                                            File.Delete(strReturnMessage);
                                        }
                                        #region CATCH
                                        catch (FileNotFoundException)
                                        {
                                        }
                                        catch (PathTooLongException)
                                        {
                                        }
                                        catch (IOException)
                                        {
                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                        }
                                        #endregion

                                    }
                                    // Get the Default Return Value for the MessageBox
                                    // if there is no return available.
                                    if ((int)result == -1)
                                        result = GetDefaultButton(buttons);

                                }
                                else
                                    Publics.TraceMessage(TraceLvl.TraceError, "Not able to send UserMessage '" + prompt + "'");

                                // Variables for further use
                                mMessageState = enmMessageState.MsgStateNC;

                                // The state is already back to NC before the item is cleared, so
                                // the notification caused by writing the empty string is not taken
                                // as a reply.
                                try
                                {
                                    objAppletItemManager.fncPutStringValue(intAppItemUserMessageHdl, "");
                                }
                                catch (NullReferenceException)
                                {
                                }
                            }
                        }
                    }
                    else
                        Publics.TraceMessage(TraceLvl.TraceError, "Not able to send UserMessage '" + prompt + "'");
                    // Dropping the helper makes NotifyChanged ignore user-message changes until
                    // the next request creates one.
                    mcXMLDlg = null;
                }
                else            // SVD Path is null
                {
                    Publics.TraceMessage(TraceLvl.TraceError, "SVD path is empty. So displaying ordinary messagebox!!! ");
                    // The help arguments still go to WinForms here, whether or not a help file was
                    // given.
                    result = MessageBox.Show(prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly, helpFile, (HelpNavigator)helpNavigatorTopicId);
                }
            }
            topMostMsgBox = null;

            return result;
        }

        //MesageBox which will check the configuration of the Settings and displays the Message accordingly along with the additional Message and Timeout option for the message.
        // The configured Value in Settings determines whether to use internally defined MessageBoxDialog or 
        // use the SVD's MessageBoxDialog
        // This will use the topmostmessagebox which provides the additional option of message time out.
        public DialogResult DTGMessageBox(string prompt, MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defButton, MessageBoxOptions options, string title, string helpFile,
            long helpNavigatorTopicId ,bool autoCloseEnableRequest,string additionalMessageFromDriver)
        {
            // Same flow as the other overload. The two extra settings go only to the top-most box,
            // so they take effect only in the private-dialog path when that box succeeds. The
            // WinForms fallbacks and the external request ignore them.
            DialogResult result = DialogResult.Cancel;
            GeneralCodes gcErg = GeneralCodes.OK;
            string strXMLMessage = string.Empty;    // XML message text
            string strReturnMessage = string.Empty;
            string strTitle = string.Empty;
            TopMostMessageBox topMostMsgBox = new TopMostMessageBox();
            topMostMsgBox.AutoCloseEnableRequest = autoCloseEnableRequest;
            topMostMsgBox.AdditionalMessageFromDriver = additionalMessageFromDriver;

            if (string.Compare(title, string.Empty) == 0)
            {

                if (!string.IsNullOrEmpty(strSystemGUILabel))
                {
                    strTitle = strSystemGUILabel + "-DRAVEVIO DTM500";
                }
                else
                {
                    strTitle = "DRAVEVIO DTM500";
                }

            }
            else
            {
                if (!string.IsNullOrEmpty(strSystemGUILabel))
                {
                    strTitle = strSystemGUILabel + "-" + title;
                }
                else
                {
                    strTitle = title;
                }

            }


            if (blnPrivateDialogEnabled)
            {
                if (string.Compare(helpFile, string.Empty) == 0)
                {
                    try
                    {
                        result = topMostMsgBox.Show(prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly);
                    }
                    catch (Exception e) //(SecurityException e)
                    {
                        try
                        {
                            result = MessageBox.Show(ForegroundWindow.Instance, prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly);
                        }
                        catch (ArgumentException )
                        {
                            result = MessageBox.Show(prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly);
                        }

                    }
                }
                else //HelpFile provided
                {
                    try
                    {
                        result = topMostMsgBox.Show(prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly, helpFile, helpNavigatorTopicId);
                    }
                    catch (Exception) //(SecurityException e)
                    {
                        try
                        {
                            result = MessageBox.Show(ForegroundWindow.Instance, prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly, helpFile, (HelpNavigator)helpNavigatorTopicId);
                        }
                        catch (ArgumentException )
                        {
                            result = MessageBox.Show(prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly, helpFile, (HelpNavigator)helpNavigatorTopicId);
                        }
                    }
                }
            }
            else
            {
                // As in the other overload, an existing TEMP directory replaces the cached SVD
                // path until the item reports a change.
                if (System.IO.Directory.Exists(Environment.GetEnvironmentVariable("TEMP"))) strSVDPath = Environment.GetEnvironmentVariable("TEMP");
                if (string.Compare(strSVDPath, string.Empty) != 0)
                {

                    if (mcXMLDlg == null) mcXMLDlg = new cXMLDlg();
                    mcXMLDlg.XMLPath = strXMLPath;
                    strXMLMessage = mcXMLDlg.SendUserMessage(strSVDPath, prompt, strTitle, buttons, defButton, icon, helpFile, (int)helpNavigatorTopicId);
                    if (string.Compare(strXMLMessage, string.Empty) != 0)
                    {
                        // Set before posting so an early reply is not ignored.
                        mMessageState = enmMessageState.MsgStateSendMsg;
                        gcErg = objAppletItemManager.fncPutStringValue(intAppItemUserMessageHdl, strXMLMessage);
                        if (gcErg == GeneralCodes.OK)
                        {
                            //waiting for a reaction
                            while (mMessageState == enmMessageState.MsgStateSendMsg)
                            {
                                Application.DoEvents();
                            }
                            if (mMessageState == enmMessageState.MsgStateGetMsg)
                            {
                                try
                                {
                                    gcErg = objAppletItemManager.fncGetStringValue(intAppItemUserMessageHdl, ref strReturnMessage);
                                }
                                catch (NullReferenceException)
                                {

                                    gcErg = GeneralCodes.nullPointer;
                                }

                                if (gcErg == GeneralCodes.OK)
                                {
                                    string strFoundText = string.Empty;
                                    strReturnMessage = strReturnMessage.Trim(new char[] { '\0' });
                                    result = mcXMLDlg.GetUserMessageReturn(strReturnMessage, ref strFoundText);
                                    // Strips the suffix to get the file path, as in the other
                                    // overload.
                                    strReturnMessage = strReturnMessage.Substring(0, strReturnMessage.Length - RESPONSE.Length);
                                    if (File.Exists(strReturnMessage))
                                    {
                                        try
                                        {
                                            File.Delete(strReturnMessage);
                                        }
                                        #region CATCH
                                        catch (FileNotFoundException)
                                        {
                                        }
                                        catch (PathTooLongException)
                                        {
                                        }
                                        catch (IOException)
                                        {
                                        }
                                        catch (UnauthorizedAccessException)
                                        {
                                        }
                                        #endregion

                                    }
                                    // Get the Default Return Value for the MessageBox
                                    // if there is no return available.
                                    if ((int)result == -1)
                                        result = GetDefaultButton(buttons);

                                }
                                else
                                    Publics.TraceMessage(TraceLvl.TraceError, "Not able to send UserMessage '" + prompt + "'");

                                // Variables for further use
                                mMessageState = enmMessageState.MsgStateNC;

                                // The state is reset before clearing, so the resulting
                                // notification is ignored.
                                try
                                {
                                    objAppletItemManager.fncPutStringValue(intAppItemUserMessageHdl, "");
                                }
                                catch (NullReferenceException)
                                {
                                }
                            }
                        }
                    }
                    else
                        Publics.TraceMessage(TraceLvl.TraceError, "Not able to send UserMessage '" + prompt + "'");
                    mcXMLDlg = null;
                }
                else            // SVD Path is null
                {
                    Publics.TraceMessage(TraceLvl.TraceError, "SVD path is empty. So displaying ordinary messagebox!!! ");
                    result = MessageBox.Show(prompt, strTitle, buttons, icon, defButton, MessageBoxOptions.DefaultDesktopOnly, helpFile, (HelpNavigator)helpNavigatorTopicId);
                }
            }
            //Resetting the values
            topMostMsgBox.AutoCloseEnableRequest = false;
            // Reset before the reference is dropped; the box is local to this call.
            topMostMsgBox.AdditionalMessageFromDriver = string.Empty;
            topMostMsgBox = null;

            return result;
        }


        #endregion

        int IDlg.MsgBox(string prompt, int buttons, int icon, int defButton, int options, string title, string helpFile,
            int helpNavigatorTopicId)
        {
            // Integer arguments are cast straight onto the WinForms enums and the DialogResult
            // back to int. For example, buttons 4 is YesNo, icon 32 is Question, and a Yes answer
            // returns 6.
            return (int)DTGMessageBox(prompt, (MessageBoxButtons)buttons, (MessageBoxIcon)icon, (MessageBoxDefaultButton)defButton,
                (MessageBoxOptions)options, title, helpFile, helpNavigatorTopicId);
        }

        /// <summary>
        /// An empty title becomes the fixed product title. The dialog is shown modally, and its
        /// result code and text are copied out before it is disposed.
        /// </summary>
        InputBoxResult IDlg.DTGInputDlg(string prompt, string title, string defaultvalue, bool bPassWordChar,string OkText,string CancelText)
        {
            if (string.Compare(title, string.Empty) == 0)
                title = "DRAVEVIO DTM500";

            InputDialog inputDialog = new InputDialog(prompt, title, defaultvalue, OkText, CancelText);
            inputDialog.Password = bPassWordChar;
            InputBoxResult ibResult = new InputBoxResult();

            inputDialog.ShowDialog();

            ibResult.ReturnCode = inputDialog.DialogResult;
            ibResult.Text = inputDialog.Input;

            inputDialog.Dispose();
            return ibResult;
        }

        /// <summary>
        /// The result comes from DlgInputBox.Show at the given screen position and replaces
        /// inputResult; helpFile and helpNavigatorTopicId are not passed on.
        /// </summary>
        void IDlg.DTGInputDlg(ref InputBoxResult inputResult, string prompt, string title, string defaultvalue, int xpos, int ypos, string helpFile, int helpNavigatorTopicId)
        {
            string strTitle = string.Empty;
            if (string.Compare(title, string.Empty) == 0)
                strTitle = "DRAVEVIO DTM500";
            else
                strTitle = title;
            inputResult = DlgInputBox.Show(prompt, strTitle, defaultvalue, xpos, ypos);
        }

        /// <summary>
        /// Shows the login form modally and returns any non-OK result unchanged. After OK, a
        /// doLogin result of 1 or 2 gives OK, and anything else gives No; which of the two matched
        /// is not kept. A NullReferenceException is reported through DTGErrorMsg at Error level and
        /// becomes Cancel.
        /// </summary>
        DialogResult IDlg.DTGInputDlgForOEM()
        {
            try
            {
                DialogResult dlgResult = DialogResult.No;
                frmOEMLogin frmOEMlogin = new frmOEMLogin();
                string strUserName = string.Empty;
                string strPassword = string.Empty;

                dlgResult = frmOEMlogin.ShowDialog();
                if (dlgResult == DialogResult.OK)
                {

                    strUserName = frmOEMlogin.Username;
                    strPassword = frmOEMlogin.Password;

                    int loginResult = doLogin(strUserName, strPassword);

                    if (loginResult == 1)
                    {
                        return DialogResult.OK;
                    }
                    else if (loginResult == 2)
                    {
                        return DialogResult.OK;
                    }

                    return DialogResult.No;
                }
                return dlgResult;
            }
            catch (NullReferenceException nullEx)
            {
                DTGErrorMsg("DTGDLG", SeverityLevel.Error, nullEx.Message + nullEx.StackTrace);
                return DialogResult.Cancel;
            }           
        }

        bool IDlg.LaunchIE(string value)
        {
            try
            {
                if (blnPrivateDialogEnabled && !string.IsNullOrEmpty(value))
                {
                    if (!value.Contains("http://") && !value.Contains("https://"))
                    {
                        StringBuilder strBldr = new StringBuilder("http://");
                        strBldr.Append(value);
                        value = strBldr.ToString();
                    }

                    Uri url = new Uri(value);
                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = url.AbsoluteUri;
                    p.Start();
                    return true;
                }
                return false;
            }
            catch (NullReferenceException nullEx)
            {
                DTGErrorMsg("DTGDLG", SeverityLevel.Error, nullEx.Message);
                return false;
            }
            catch (UriFormatException uriEx)
            {
                DTGErrorMsg("DTGDLG", SeverityLevel.Error, uriEx.Message);
                return false;
            }
        }

        /// <summary>
        /// Filters on the integer value of level: anything above intSeverityThreshold is dropped,
        /// so a threshold of 3 silences a level of 4. With the 0 defaults left by a missing config,
        /// only levels whose value is 0 or lower get through, and none are posted to the error
        /// item.
        /// </summary>
        public void DTGErrorMsg(string componentName, SeverityLevel level, string message)
        {
            if (((int)level) > intSeverityThreshold)
                return;

            // Levels strictly below the second setting are also posted raw, without the prefix, to
            // the error-message item; the returned code changes nothing.
            if (((int)level) < intSeverity_FDTErrorMessage && objAppletItemManager != null)
            {
                switch (objAppletItemManager.fncPutStringValue(intAppItemErrorMessageHdl, message))
                {
                    case GeneralCodes.OK:
                    default:
                        break;
                }
            }

            // The prefixed text is what gets traced and shown.
            message = "DRAVEVIO DTM500 - " + componentName + " : " + message;

            switch (level)
            {
                case SeverityLevel.Critical:
                    Publics.TraceMessage(TraceLvl.TraceError, message);
                    // Critical and Error are the only levels that can show a box. It goes through
                    // DTGMessageBox, so outside private mode it becomes a round trip through the
                    // applet item that blocks until answered. The ServiceNotification option
                    // passed here is not used by DTGMessageBox.
                    if (intShowMessageBox == 1)
                        DTGMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "Critical", string.Empty,0);
                    break;
                case SeverityLevel.Error:
                    Publics.TraceMessage(TraceLvl.TraceError, message);
                    if (intShowMessageBox == 1)
                        DTGMessageBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1, MessageBoxOptions.ServiceNotification, "Error", string.Empty, 0);
                    break;
                case SeverityLevel.Warning:
                    Publics.TraceMessage(TraceLvl.TraceWarning, message);
                    break;
                case SeverityLevel.Notice:
                    Publics.TraceMessage(TraceLvl.TraceWarning, message);
                    break;
                case SeverityLevel.Informational:
                    Publics.TraceMessage(TraceLvl.TraceInformational, message);
                    break;
                case SeverityLevel.Debug:
                    Publics.TraceMessage(TraceLvl.TraceDebug, message);
                    break;
                default:
                    Publics.TraceMessage(TraceLvl.TraceError, message);
                    break;
            }
        }


        #endregion

        #region Private Functions

        /// <summary>
        /// Registers this instance with the manager; a failure is only traced, and the manager
        /// reference stays set.
        /// </summary>
        private void RegisterView()
        {
            if (objAppletItemManager.fncRegisterView(this) != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Unable to register View");
            }
        }//End Register View

        /// <summary>
        /// Does nothing without a manager and only traces an exception from the manager, so
        /// Terminate still goes on to reset all state.
        /// </summary>
        private void UnregisterView()
        {
            if (objAppletItemManager != null)
            {
                myobj = (IView)this;
                try
                {
                    objAppletItemManager.fncUnRegisterView(myobj);
                }
                catch (Exception ex)
                {
                    Publics.TraceMessage(TraceLvl.TraceWarning, "Unable to un-register DTGDlg View" + ex.StackTrace);
                }
            }
        }//End DeregisterView

        /// <summary>
        /// Registers each named item with the stored view handle, and the manager writes the item's
        /// handle into the ref field. A failed registration is traced and the rest still run,
        /// leaving that handle as the manager left it.
        /// </summary>
        private void RegisterItems()
        {
            GeneralCodes gcErg = GeneralCodes.OK;

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_Fdt&&ErrorMessage", false, intViewHndl, ref intAppItemErrorMessageHdl);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private_Fdt&&ErrorMessage");
            }

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_Fdt&&InstanceRelatedPath", false, intViewHndl, ref intAppItemInstanceRelatedPathHdl);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private_Fdt&&InstanceRelatedPath");
            }

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&OEMService", false, intViewHndl, ref intAppItemOEMService);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private&&OEMService");
            }

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_Fdt&&PrivateDialogEnabled", false, intViewHndl, ref intAppItemPrivateDialogEnabledHdl);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private_Fdt&&PrivateDialogEnabled");
            }

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&Pwd", false, intViewHndl, ref intAppItemPwdHdl);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private&&Pwd");
            }

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_PM&&SVDPath", false, intViewHndl, ref intAppItemSVDPathHdl);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private_PM&&SVDPath");
            }

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&XMLSchemaPath", false, intViewHndl, ref intAppItemXMLPathHdl);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private_FDT&&XMLSchemaPath");
            }


            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_FDT&&XMLSchemaPath", false, intViewHndl, ref intAppItemXMLPathHdl);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private_FDT&&XMLSchemaPath");
            }

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private_Fdt&&UserMessage", false, intViewHndl, ref intAppItemUserMessageHdl);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private_Fdt&&UserMessage");
            }

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&OEM_ACCESS", false, intViewHndl, ref intOEMAccessHandle);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private&&OEM_ACCESS");
            }

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&SERVICE_ACCESS", false, intViewHndl, ref intOEMServicesHandle);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private&&SERVICE_ACCESS");
            }

            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&SystemGUILabel", false, intViewHndl, ref intAppItemSysGUIHdl);
            if (gcErg != GeneralCodes.OK)
            {
                Publics.TraceMessage(TraceLvl.TraceError, "Not able to register &&private&&SystemGUILabel");
            }
        }

        /// <summary>
        /// Reads initial values once registration is done; return codes are ignored. Strings arrive
        /// NUL padded and are trimmed at both ends. The system GUI label and country code are not
        /// read here; they change only through NotifyChanged.
        /// </summary>
        private void GetValue4Items()
        {
            bool blnFinalVal = false;
            objAppletItemManager.fncGetBooleanValue(intAppItemPrivateDialogEnabledHdl, ref blnFinalVal);
            blnPrivateDialogEnabled = blnFinalVal;

            objAppletItemManager.fncGetStringValue(intAppItemInstanceRelatedPathHdl, ref strInstanceRelatedPath);
            objAppletItemManager.fncGetStringValue(intAppItemSVDPathHdl, ref strSVDPath);
            objAppletItemManager.fncGetStringValue(intAppItemXMLPathHdl, ref strXMLPath);

            strInstanceRelatedPath = strInstanceRelatedPath.Trim(new char[] { '\0' });
            strSVDPath = strSVDPath.Trim(new char[] { '\0' });
            strXMLPath = strXMLPath.Trim(new char[] { '\0' });
        }//Function Ends

        /// <summary>
        /// Thresholds are read only here, so later edits to the configuration file do not reach a
        /// running instance. The returned success flag is ignored.
        /// </summary>
        private void Initialize()
        {
            objAppletItemManager = null;
            mcComDlg = null;
            mcPwdDlg = null;

            intViewHndl = -1;
            intAppItemPwdHdl = -1;
            intAppItemOEMService = -1;
            intAppItemPrivateDialogEnabledHdl = -1;
            intAppItemUserMessageHdl = -1;
            intAppItemInstanceRelatedPathHdl = -1;
            intAppItemSVDPathHdl = -1;
            intAppItemErrorMessageHdl = -1;
            intAppItemXMLPathHdl = -1;
            strInstanceRelatedPath = "";
            strSVDPath = "";

            mMessageState = enmMessageState.MsgStateNC;

            GetSeverityLevelThresholds(ref intSeverityThreshold, ref intSeverity_FDTErrorMessage, ref intShowMessageBox);
        }//End of Initialize

        /// <summary>
        /// Runs Terminate at most once per instance; a second call, including one from
        /// IView.Destroy, does nothing.
        /// </summary>
        public void CleanUp()
        {
            if (!blnCleanUp)
            {
                blnCleanUp = true;
                Terminate();
            }
        }

        /// <summary>
        /// Unregisters while the manager is still set, then resets handles and paths. Dropping the
        /// manager lets AppletItemMngRef accept a new one. The helper dialogs are only dereferenced
        /// here, not disposed.
        /// </summary>
        private void Terminate()
        {
            UnregisterView();
            intViewHndl = -1;
            intAppItemPwdHdl = -1;
            intAppItemOEMService = -1;
            intAppItemPrivateDialogEnabledHdl = -1;
            intAppItemUserMessageHdl = -1;
            intAppItemInstanceRelatedPathHdl = -1;
            intAppItemSVDPathHdl = -1;
            intAppItemErrorMessageHdl = -1;
            intAppItemXMLPathHdl = -1;
            strInstanceRelatedPath = "";
            strSVDPath = "";
            mcComDlg = null;
            mcPwdDlg = null;
            objAppletItemManager = null;

        }//End of Terminate

        /// <summary>
        /// Reports the cached flag, which follows the private dialog item through NotifyChanged.
        /// </summary>
        public bool PriavteDialogEnabled
        {
            get
            {
                return blnPrivateDialogEnabled;
            }
        }

        private static Dlg objDLG;//Singelton object
        /// <summary>
        /// The first access creates the shared instance. It is never cleared here, so later
        /// accesses return the same object even after CleanUp or Dispose.
        /// </summary>
        public static Dlg GetInstance
        {
            get
            {
                if (objDLG == null)
                    objDLG = new Dlg();
                return objDLG;
            }
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Lets the manager tear the view down through CleanUp and always reports OK.
        /// </summary>
        ViewResult IView.Destroy()
        {
            CleanUp();

            return ViewResult.OK;
        }

        /// <summary>
        /// There is no window of its own, so Hide and Show only report success.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Dispatches on the handle of the changed item and refreshes the matching cached value. It
        /// always returns OK, and read return codes are ignored except for the user message.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {

            ViewResult enmResults = ViewResult.OK;
            GeneralCodes gcErg = GeneralCodes.OK;
            string strUserMessage = "";

            // Checked apart from the chain below. The value is read as a double and rounded by
            // Convert.ToInt32 into a new ResourceServer, which replaces the shared one for the
            // whole library.
            if (lAppletItemHandle == intPrivCountryCodeHdl)
            {
                gcErg = objAppletItemManager.fncGetUIntValue(intPrivCountryCodeHdl, ref dblCountryCode);
                Publics.objResourceServer = new ResourceServer(Convert.ToInt32(dblCountryCode));

            }
            if (lAppletItemHandle == intAppItemInstanceRelatedPathHdl)
            {

                // The new path goes at once to an existing communication dialog; one created later
                // gets it from the ComDlg getter.
                objAppletItemManager.fncGetStringValue(intAppItemInstanceRelatedPathHdl, ref strInstanceRelatedPath);
                strInstanceRelatedPath = strInstanceRelatedPath.Trim(new char[] { '\0' });
                if (mcComDlg != null)
                {
                    mcComDlg.InstanceRelatedPath = strInstanceRelatedPath;
                }
            }
            else if (lAppletItemHandle == intAppItemPrivateDialogEnabledHdl)
            {

                // Read straight into the field, so DTGMessageBox switches between local and
                // external display from its next call on.
                objAppletItemManager.fncGetBooleanValue(intAppItemPrivateDialogEnabledHdl, ref blnPrivateDialogEnabled);

            }
            else if (lAppletItemHandle == intAppItemSVDPathHdl)
            {
                objAppletItemManager.fncGetStringValue(intAppItemSVDPathHdl, ref strSVDPath);
                strSVDPath = strSVDPath.Trim(new char[] { '\0' });
                if (mcComDlg != null)
                {
                    mcComDlg.SVDPath = strSVDPath;
                }
            }
            else if (lAppletItemHandle == intAppItemXMLPathHdl)
            {

                objAppletItemManager.fncGetStringValue(intAppItemXMLPathHdl, ref strXMLPath);
                strXMLPath = strXMLPath.Trim(new char[] { '\0' });

            }
            else if (lAppletItemHandle == intAppItemSysGUIHdl)
            {
                // A null or empty label is left as read; only a non-empty one is trimmed of NUL
                // padding.
                objAppletItemManager.fncGetStringValue(intAppItemSysGUIHdl, ref strSystemGUILabel);
                if (!string.IsNullOrEmpty(strSystemGUILabel))
                    strSystemGUILabel = strSystemGUILabel.Trim(new char[] { '\0' });
            }
            else if (lAppletItemHandle == intAppItemUserMessageHdl)
            {
                // A user-message change counts as a reply only while a request is pending, meaning
                // the helper exists and the state is SendMsg.
                if (mcXMLDlg != null)
                {
                    if (mMessageState == enmMessageState.MsgStateSendMsg)
                    {
                        gcErg = objAppletItemManager.fncGetStringValue(intAppItemUserMessageHdl, ref strUserMessage);
                        if (gcErg == GeneralCodes.OK)
                        {
                            strUserMessage = strUserMessage.Trim(new char[] { (char)0 });
                            // The last four characters must equal the response identifier, so only
                            // a four-character identifier can match. The rest must equal the
                            // request file link ignoring case, so a reply whose path differs only
                            // in letter case still matches. Only then does the state become
                            // GetMsg, which ends the wait in DTGMessageBox.
                            if ((strUserMessage.Substring(strUserMessage.Length - 4) == cXMLDlg.ResponseIdentifier) &&
                                strUserMessage.Substring(0, strUserMessage.Length - cXMLDlg.ResponseIdentifier.Length).Equals(mcXMLDlg.Link2MessageFile, StringComparison.InvariantCultureIgnoreCase))
                            {
                                mMessageState = enmMessageState.MsgStateGetMsg;
                            }

                        }
                    }
                }
            }

            return enmResults;
        }

        /// <summary>
        /// Null before AppletItemMngRef is set and after Terminate.
        /// </summary>
        public IAppletItemManager AppletItemMang
        {
            get
            {
                return objAppletItemManager;
            }
        }

        /// <summary>
        /// Uses the manager already stored by AppletItemMngRef and ignores clsAppletItemManager.
        /// The view handle is stored first because every registration passes it. Registration comes
        /// before GetValue4Items, which reads through the handles it fills.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intViewHndl = lViewHandle;
            
            RegisterForCultureInfo();

            RegisterItems();
            GetValue4Items();

            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        #region GenFunc

        /// <summary>
        /// Get the default button of MessageBox from the passed parameter from the established
        /// enum list
        /// </summary>
        /// <param name="buttons">MessageBoxButton for which default button should be checked</param>
        /// <returns>First available default value</returns>
        internal static DialogResult GetDefaultButton(MessageBoxButtons buttons)
        {
            // The button set comes from the low three bits and the default from the Button2 and
            // Button3 bits (mask 0x300), both taken from the same buttons value. For WinForms
            // button values 0 to 5, the second mask always gives 0, which is Button1. So
            // YesNoCancel (3) yields Yes and RetryCancel (5) yields Retry.
            DialogResult retVal = DialogResult.OK;
            int iButton = 0;
            int Default = 0;

            iButton = 7;
            Default = (int)(MessageBoxDefaultButton.Button1 |
                      MessageBoxDefaultButton.Button2 |
                      MessageBoxDefaultButton.Button3);

            // Button sets outside the listed ones, e.g. 6 or 7 after masking, fall to the default
            // case and give OK.
            switch ((int)buttons & iButton)
            {
                case (int)MessageBoxButtons.OK:
                    retVal = DialogResult.OK;
                    break;
                case (int)MessageBoxButtons.OKCancel:
                    switch ((int)buttons & Default)
                    {
                        case (int)MessageBoxDefaultButton.Button1:
                            retVal = DialogResult.OK;
                            break;
                        case (int)MessageBoxDefaultButton.Button2:
                            retVal = DialogResult.Cancel;
                            break;
                    }
                    break;
                case (int)MessageBoxButtons.AbortRetryIgnore:
                    switch ((int)buttons & Default)
                    {
                        case (int)MessageBoxDefaultButton.Button1:
                            retVal = DialogResult.Abort;
                            break;
                        case (int)MessageBoxDefaultButton.Button2:
                            retVal = DialogResult.Retry;
                            break;
                        case (int)MessageBoxDefaultButton.Button3:
                            retVal = DialogResult.Ignore;
                            break;
                    }
                    break;
                case (int)MessageBoxButtons.YesNoCancel:
                    switch ((int)buttons & Default)
                    {
                        case (int)MessageBoxDefaultButton.Button1:
                            retVal = DialogResult.Yes;
                            break;
                        case (int)MessageBoxDefaultButton.Button2:
                            retVal = DialogResult.No;
                            break;
                        case (int)MessageBoxDefaultButton.Button3:
                            retVal = DialogResult.Cancel;
                            break;
                    }
                    break;
                case (int)MessageBoxButtons.YesNo:
                    switch ((int)buttons & Default)
                    {
                        case (int)MessageBoxDefaultButton.Button1:
                            retVal = DialogResult.Yes;
                            break;
                        case (int)MessageBoxDefaultButton.Button2:
                            retVal = DialogResult.No;
                            break;
                    }
                    break;
                case (int)MessageBoxButtons.RetryCancel:
                    switch ((int)buttons & Default)
                    {
                        case (int)MessageBoxDefaultButton.Button1:
                            retVal = DialogResult.Retry;
                            break;
                        case (int)MessageBoxDefaultButton.Button2:
                            retVal = DialogResult.Cancel;
                            break;
                    }
                    break;
                default:
                    retVal = DialogResult.OK;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Get the default button of MessageBox from the passed parameter from the established
        /// enum list
        /// </summary>
        /// <param name="buttons">MesageBoxButton for which default button should be checked</param>
        /// <param name="defaultButton">MessageBoxDefaultButton which should be checked (by pressing Enter)</param>
        /// <returns>First available default value</returns>
        internal static DialogResult GetDefaultButton(MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            // Same mapping, but the default comes from defaultButton, so OKCancel with Button2
            // (0x100) gives Cancel. A default with no matching case, such as Button3 on a
            // two-button set, leaves the initial None, while an unknown button set gives OK.
            DialogResult retVal = DialogResult.None;
            int iButton = 0;
            int Default = 0;

            iButton = 7;
            Default = (int)(MessageBoxDefaultButton.Button1 |
                      MessageBoxDefaultButton.Button2 |
                      MessageBoxDefaultButton.Button3);

            switch ((int)buttons & iButton)
            {
                case (int)MessageBoxButtons.OK:
                    retVal = DialogResult.OK;
                    break;
                case (int)MessageBoxButtons.OKCancel:
                    switch ((int)defaultButton & Default)
                    {
                        case (int)MessageBoxDefaultButton.Button1:
                            retVal = DialogResult.OK;
                            break;
                        case (int)MessageBoxDefaultButton.Button2:
                            retVal = DialogResult.Cancel;
                            break;
                    }
                    break;
                case (int)MessageBoxButtons.AbortRetryIgnore:
                    switch ((int)defaultButton & Default)
                    {
                        case (int)MessageBoxDefaultButton.Button1:
                            retVal = DialogResult.Abort;
                            break;
                        case (int)MessageBoxDefaultButton.Button2:
                            retVal = DialogResult.Retry;
                            break;
                        case (int)MessageBoxDefaultButton.Button3:
                            retVal = DialogResult.Ignore;
                            break;
                    }
                    break;
                case (int)MessageBoxButtons.YesNoCancel:
                    switch ((int)defaultButton & Default)
                    {
                        case (int)MessageBoxDefaultButton.Button1:
                            retVal = DialogResult.Yes;
                            break;
                        case (int)MessageBoxDefaultButton.Button2:
                            retVal = DialogResult.No;
                            break;
                        case (int)MessageBoxDefaultButton.Button3:
                            retVal = DialogResult.Cancel;
                            break;
                    }
                    break;
                case (int)MessageBoxButtons.YesNo:
                    switch ((int)defaultButton & Default)
                    {
                        case (int)MessageBoxDefaultButton.Button1:
                            retVal = DialogResult.Yes;
                            break;
                        case (int)MessageBoxDefaultButton.Button2:
                            retVal = DialogResult.No;
                            break;
                    }
                    break;
                case (int)MessageBoxButtons.RetryCancel:
                    switch ((int)defaultButton & Default)
                    {
                        case (int)MessageBoxDefaultButton.Button1:
                            retVal = DialogResult.Retry;
                            break;
                        case (int)MessageBoxDefaultButton.Button2:
                            retVal = DialogResult.Cancel;
                            break;
                    }
                    break;
                default:
                    retVal = DialogResult.OK;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Delegates to DTGHelper on every access; nothing is cached.
        /// </summary>
        System.Globalization.CultureInfo IDlg.GetOSCultureInfo
        {
            get
            {
                return (DTGHelper.FetchOSCultureInfo());
            }
        }

        /// <summary>
        /// Needs both the view handle and the manager. SetAppletItemManagRef does not check the
        /// returned code, so a failed registration only means NotifyChanged never sees country code
        /// changes.
        /// </summary>
        private GeneralCodes RegisterForCultureInfo()
        {
            GeneralCodes gcErg = GeneralCodes.OK;              
            gcErg = objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&CountryCode", false, intViewHndl, ref intPrivCountryCodeHdl);
            return gcErg;
        }

        #endregion

        /// <summary>
        /// Trims both inputs and lower-cases them with the current culture; null or empty values
        /// return -1. The expected password comes from the user name alone: the SHA-1 digest of its
        /// ASCII bytes, with the first two digest bytes written as decimal numbers and joined.
        /// Bytes 12 and 200, for example, give 12200. The user name with a fixed suffix yields a
        /// second candidate the same way; a match on the first returns 1, on the second 2,
        /// otherwise -1.
        /// </summary>
        private static int doLogin(string userName, string passWord)
        {
            if (null != userName && null != passWord)
            {
                userName = userName.Trim().ToLower(System.Globalization.CultureInfo.CurrentCulture);
                // The suffix is appended after lower-casing, so it keeps its own letter case in
                // the hashed text.
                string tempUserName = userName + "DRAVEVIO";
                passWord = passWord.Trim().ToLower(System.Globalization.CultureInfo.CurrentCulture);

                if (string.IsNullOrEmpty(userName) == false &&
                    string.IsNullOrEmpty(passWord) == false)
                {

                    // ASCIIEncoding replaces each non-ASCII character with a question mark before
                    // hashing.
                    System.Text.ASCIIEncoding asciiEncoding = new System.Text.ASCIIEncoding();
                    byte[] userBuf = asciiEncoding.GetBytes(userName);
                    byte[] tempUserBuf = asciiEncoding.GetBytes(tempUserName);
                    System.Security.Cryptography.SHA1 generator = System.Security.Cryptography.SHA1.Create();
                    byte[] genPassWord = generator.ComputeHash(userBuf);
                    byte[] genTempUserPass = generator.ComputeHash(tempUserBuf);
                    // The decimal text is joined without padding, so the result has two to six
                    // digits; bytes 0 and 5 give 05.
                    string strGenPassWord = genPassWord[0].ToString(System.Globalization.CultureInfo.CurrentCulture) + genPassWord[1].ToString(System.Globalization.CultureInfo.CurrentCulture);
                    string strTempGenPassWord = genTempUserPass[0].ToString(System.Globalization.CultureInfo.CurrentCulture) + genTempUserPass[1].ToString(System.Globalization.CultureInfo.CurrentCulture);

                    // The candidates contain only digits, so a typed password with any letter can
                    // never match.
                    if (string.Compare(strGenPassWord, passWord) == 0)
                    {
                        return 1; //Login as a DRAVEVIO OEM(Service is called as OEM in this code)
                    }
                    else if (string.Compare(strTempGenPassWord, passWord) == 0)
                    {
                        return 2; //Secondary as DRAVEVIO OEM
                    }

                }
            }
            return -1;
        }

        /// <summary>
        /// Repeat calls do nothing because of blnIsDisposed. Only the lazily created dialogs are
        /// released; the view stays registered until CleanUp or IView.Destroy runs.
        /// </summary>
        public void Dispose()
        {
            if (blnIsDisposed) return;
            blnIsDisposed = true;
            if (mcPwdDlg != null)
                mcPwdDlg.Dispose();
            if (mcComDlg != null)
                mcComDlg.Dispose();
            GC.SuppressFinalize(this);
        }

    }// End Class
}//End Namespace
