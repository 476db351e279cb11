/*
 * Builds the printable text for a device report from an XML template and the XSL stylesheet that
 * the template names, filling placeholder tokens with live values. The constructor finds the
 * stylesheet. SetAppletItemManagRef or Register hands over the applet item manager, and
 * NotifyChanged tracks which data source is active. SearchAndReplace splits the template on a
 * separator and asks ReadObjValue (XML tokens) or LoadResString (XSL tokens) for each value. The
 * SelectPages dialog is created lazily by whichever of TranformXml, GetXSLforNode or
 * ValidateXslFile runs first, and later calls reuse it. CloseAll and Dispose close the dialog and
 * unregister this view.
 */
namespace DRAVEVIO.DTM500.Library
{
    using System;
    using System.Text;
    using System.Xml.XPath;
    using System.Globalization;
    using System.Diagnostics;
    using System.IO;
    using System.Xml;
    using System.Windows.Forms;

    /// <summary>
    /// Exported interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class DTGPrint : IView, IRegUnregister, IDisposable
    {
        #region Variables

        /// <summary>
        /// Resource Interface
        /// </summary>
        IResourceServer objResSvr;
        /// <summary>
        /// Current source handle
        /// </summary>
        int lCurrentSource;
        /// <summary>
        /// View Handle
        /// </summary>
        int intObjItemViewHandle;
        /// <summary>
        /// Applet Item manager interface instance
        /// </summary>
        IAppletItemManager objPrViewAppletItemManager = null;
        /// <summary>
        /// Dlg instance
        /// </summary>
        IDlg objDlg;
        /// <summary>
        /// Shadow value flag used when reading values
        /// </summary>
        bool blnValue;
        /// <summary>
        /// Resource object reference to get localized strings
        /// </summary>
        IResource objResource;
        /// <summary>
        /// Select Pages - Dialog handle
        /// </summary>
        private SelectPages objSelectPages = null;
        /// <summary>
        /// Xml file passed as input.
        /// </summary>
        string xmlFileName;
        /// <summary>
        /// Xsl File referenced by the xml file.
        /// </summary>
        string xslFileName;
        /// <summary>
        ///gui visible
        /// </summary>
        private bool blnGuiVisible;
        /// <summary>
        /// Parent's reference.
        /// </summary>
        private DTMPrintView objMainParent;
        /// <summary>
        /// ResourceNamespace
        /// </summary>
        private string strResourceNamespace;
        /// <summary>
        /// Dataset instance
        /// </summary>
        private int intDataSet;
        /// <summary>
        /// Country code in which DTM500 is initialized.
        /// </summary>
        private int intCountryCode = 1033;
        /// <summary>
        /// Guard for Dispose; once it is true, later Dispose calls return at once.
        /// </summary>
        private bool blnIsDisposed;
        /// <summary>
        /// Database file name read in NotifyChanged when the data set is 1. It is appended to the
        /// VALUE text and handed to SelectPages.
        /// </summary>
        private string sDatabaseName = String.Empty;

        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public DTGPrint(string xml, double countryCode)
        {
            // The XML path is kept so that SearchAndReplace can reread the template file when it
            // is given no text.
            xmlFileName = xml;

            // Get .xsl filename from .xml file
            string path = System.IO.Path.GetDirectoryName(xml);
            XmlDocument objxmlDoc = new XmlDocument();
            // With no resolver, loading does not fetch external DTDs or entities referenced by the
            // template.
            objxmlDoc.XmlResolver = null;

            objxmlDoc.Load(xmlFileName);

            XPathNavigator nav;
            nav = objxmlDoc.CreateNavigator();

            // TreeWalk returns the text of the xml-stylesheet processing instruction, for example
            // type="text/xsl" href="page.xsl", and GetXslFileName takes the href value from it.
            string sXSLFile = TreeWalk(nav);
            // The stylesheet is looked up in the same folder as the XML file. If no href is found,
            // GetXslFileName returns null and only the folder and a backslash remain.
            xslFileName = path + "\\" + GetXslFileName(sXSLFile);

            // The double is truncated to an int, so 1033.0 becomes 1033. The same culture code
            // selects the ResourceServer language.
            intCountryCode = (int)countryCode;
            objResSvr = new ResourceServer(intCountryCode);
        }

        /// <summary>
        /// Takes the text after the first "href", skipping six characters for href=" itself, up to
        /// the next double quote. For 'href="a.xsl" x' that gives a.xsl. A null input or a missing
        /// quote is caught and gives null.
        /// </summary>
        private static string GetXslFileName(string p)
        {
            try
            {
                Int32 iamp = p.IndexOf("href");
                string sstr = p.Substring(iamp + 6);
                iamp = sstr.IndexOf('"');
                return sstr.Substring(0, iamp);
            }
            catch (NullReferenceException ex)
            {
                System.Diagnostics.Trace.WriteLine("Print + GetXslFileName" + ex.Message + ex.StackTrace);
                return null;
            }
            catch (ArgumentOutOfRangeException argEx)
            {
                System.Diagnostics.Trace.WriteLine("Print + GetXslFileName" + argEx.Message + argEx.StackTrace);
                return null;
            }
        }

        #region IView Members

        /// <summary>
        /// The host destroys the view through CloseAll, which closes a visible dialog and
        /// unregisters from the applet item manager.
        /// </summary>
        ViewResult IView.Destroy()
        {
            System.Diagnostics.Trace.WriteLine("DTGPrintView  IView.Destroy()");
            CloseAll();
            return ViewResult.OK;
        }

        /// <summary>
        /// Hiding needs no work here; the dialog is only shown through the public Show method.
        /// </summary>
        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Reacts only to changes of the CurrentSource item registered in SetAppletItemManagRef.
        /// Other item handles fall through and return OK.
        /// </summary>
        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            try
            {
                System.Diagnostics.Trace.WriteLine("DTGPrintView  IView.NotifyChanged()");
                // all program flow checks are done in this function    
                int index = 0;
                if (lAppletItemHandle == lCurrentSource)
                {
                    // The source value is read into intDataSet, which the VALUE token and
                    // SelectPages use later. A manager that is not set yet throws and is reported
                    // as FAILED.
                    if (objPrViewAppletItemManager.GetUIntValue(lCurrentSource, ref intDataSet) == GeneralCodes.Ok)
                    {
                        if (intDataSet == 2)
                        {
                            // Data set 2 switches later reads in ReadObjValue to shadow values.
                            blnValue = true;
                        }
                        else if (intDataSet == 1)// Datasource is Database
                        {
                            blnValue = false;
                            // A false blnMitTrenn keeps the name exactly as given, without
                            // trimming or upper-casing.
                            sDatabaseName = ReadObjValue("&&private_PM&&FileName", false, ref index);
                        }
                    }
                }

                return ViewResult.OK;
            }
            catch(NullReferenceException ex)
            {
                Trace.WriteLine("Print" + ex.Message + ex.StackTrace);
                return ViewResult.FAILED;
            }
        }

        /// <summary>
        /// Must run before NotifyChanged, because it sets the manager and the lCurrentSource handle
        /// that NotifyChanged compares against.
        /// </summary>
        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            try
            {
                intObjItemViewHandle = lViewHandle;
                objPrViewAppletItemManager = clsAppletItemManager;

                if (objDlg == null)
                {
                    // Dlg.GetInstance is fetched only once and then receives the manager
                    // reference.
                    objDlg = Dlg.GetInstance;
                    objDlg.AppletItemMngRef = objPrViewAppletItemManager;
                }
                // Registration writes the item handle into lCurrentSource through the ref
                // argument, so later change notifications for it can be recognised.
                ViewRegisterAppletItem("&&private&&CurrentSource", false, intObjItemViewHandle, ref lCurrentSource, 0, 0);
                // The resource namespace is fetched only once. ReadObjValue and ValidateXslFile
                // reuse it.
                if (String.IsNullOrEmpty(strResourceNamespace))
                {
                    objPrViewAppletItemManager.DDManagInst.GetGeneralString("ResourceNameSpace", out strResourceNamespace);
                }
                return ViewResult.OK;
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("Print" + ex.Message + ex.StackTrace);
                return ViewResult.FAILED;
            }
        }

        ViewResult IView.Show()
        {
            return ViewResult.OK;
        }

        #endregion

        /// <summary>
        /// Returns Ok even when registration fails; failure is only reported through DTGErrorMsg.
        /// Error comes back only when a null reference is hit, for example with no manager set.
        /// </summary>
        GeneralCodes ViewRegisterAppletItem(string sObjectName, bool bShadow, int lViewHandle, ref int lAppletHandle, int lUserLong, int lUpdateInterVal)
        {
            try
            {
                // The user value and update interval are narrowed to short for the manager call.
                if (objPrViewAppletItemManager.fncRegisterViewAtAppletItem(sObjectName, bShadow, lViewHandle, ref lAppletHandle, (short)lUserLong, (short)lUpdateInterVal) != GeneralCodes.Ok)
                {
                    objDlg.DTGErrorMsg("DTGPrint", SeverityLevel.ERROR, "Registration for " + sObjectName + " failed ");
                }
                else
                {
                    objDlg.DTGErrorMsg("DTGPrint", SeverityLevel.DEBUG, "Registration for " + sObjectName + " success ");
                }
                return GeneralCodes.Ok;
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("Print " + ex.Message + ex.StackTrace);
                return GeneralCodes.Error;
            }
        }

        /// <summary>
        /// Replaces the separated tokens of the xml or xsl text with their values.
        /// </summary>
        /// <param name="s"></param>
        public string SearchAndReplace(char cDataSepr, bool bXML, string s)
        {
            // Tokens sit between pairs of separators, so after Split every odd index is a token
            // name and every even index is literal text. For "A#DATE#B" the parts are A, DATE and
            // B, and only part 1 is replaced.
            try
            {
                string finalString = string.Empty;
                const int INVALID = -5;
                int index1 = INVALID;
                string objStr = string.Empty;
                string str;
                // A null text means the whole file is read: the XML template when bXML is true,
                // the stylesheet otherwise.
                if (s == null)
                {
                    if (bXML)
                    {
                        str = new StreamReader(xmlFileName).ReadToEnd();
                    }
                    else
                    {
                        str = new StreamReader(xslFileName).ReadToEnd();
                    }
                }
                else
                {
                    str = s;
                }
                // Template text stores "&&" as the escaped "&amp;&amp;". It is turned back into
                // "&&" before splitting, so names such as "&&private&&..." match the names the
                // applet item manager registers.
                str = str.Replace("&amp;&amp;", "&&");
                string[] stringPart;
                // A zero separator stands for '#', the form TranformXml uses. GetXSLforNode passes
                // '$'.
                if (cDataSepr == 0)
                {
                    stringPart = str.Split('#');
                }
                else
                {
                    stringPart = str.Split(cDataSepr);
                }
                // Length/2 counts the odd positions. With five parts there are two tokens, at
                // indexes 1 and 3, and a trailing unpaired part stays as literal text.
                var numPart = stringPart.Length / 2;
                for (int i = 0; i < numPart; i++)
                {
                    string objNodeName = string.Empty;
                    if (cDataSepr == 0)
                    {
                        objNodeName = stringPart[(i * 2) + 1].Replace('#', ' ');
                    }
                    else
                    {
                        objNodeName = stringPart[(i * 2) + 1].Replace(cDataSepr, ' ');
                    }
                    // XML tokens come from device data through ReadObjValue, which can also set
                    // index1 for enumerated items. XSL tokens are looked up as localized resource
                    // strings.
                    if (bXML)//Context xml
                        objStr = ReadObjValue(objNodeName, true, ref index1);
                    else//xsl
                        objStr = PrintHelper.GetCorrectValue(LoadResString(objNodeName));

                    if (objStr != null)
                    {
                        // NUL characters become spaces and the ends are trimmed. A null value
                        // stays null, and appending null later adds nothing to the output.
                        objStr = objStr.Replace('\0', ' ').Trim();
                    }

                    var nextPart = 0;
                    nextPart = (i * 2) + 3;   // get the unit for this tag
                    // When ReadObjValue reported an enum index and the next token has the same
                    // name, the first slot gets the numeric index and the second gets the text.
                    // For "x#MODE#y#MODE#z" with MODE at 3, the result is x3y followed by the enum
                    // text and z, and the second token is skipped.
                    if (index1 != INVALID)
                    {
                        if (nextPart < stringPart.Length)
                        {
                            if (stringPart[(i * 2) + 1] == stringPart[(i * 2) + 3])
                            {
                                stringPart[(i * 2) + 1] = index1.ToString(CultureInfo.CurrentCulture);
                                stringPart[(i * 2) + 3] = objStr;
                                i++;
                                index1 = INVALID;
                            }
                            else
                            {
                                stringPart[(i * 2) + 1] = objStr;
                            }
                        }
                        else
                        {
                            stringPart[(i * 2) + 1] = objStr;
                        }                           
                    }
                    else
                    {
                        stringPart[(i * 2) + 1] = objStr;
                    }
                }
                // Rejoins all parts in order without separators, giving the template with every
                // token replaced.
                var objSB = new StringBuilder(finalString);
                foreach (var parsePart in stringPart)
                {
                    objSB.Append(parsePart);
                }
                finalString = objSB.ToString();
                return finalString;
            }
            catch (NullReferenceException ex)
            {
                // A null token name or an out-of-range index ends the whole substitution with null
                // rather than partly replaced text.
                Trace.WriteLine("Print" + ex.Message + ex.StackTrace);
                return null;
            }
            catch (ArgumentOutOfRangeException argEx)
            {
                Trace.WriteLine("Print" + argEx.Message + argEx.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Function to read object value from IDD manager.
        /// </summary>
        /// <param name="objName"></param>
        /// <param name="blnMitTrenn"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        public string ReadObjValue(string objName, bool blnMitTrenn, ref int index)
        {
            // Returns the value as display text, or the original name when the item cannot be
            // read. An enum item comes back as "$text$" and its numeric value goes out through
            // index.
            try
            {
                string sObjVal = string.Empty;
                int require = 0;
                GeneralCodes objResult = GeneralCodes.NotOk;
                DataTypeId objDataTypeId = DataTypeId.Int16;
                int length = 0;
                string codeRef = string.Empty;
                FormatId formatId = FormatId.eftEnum;
                string constantRef = string.Empty;

                string s = objName;//Contains the original string
                // Token names from the template are trimmed and upper-cased so that they match the
                // keyword cases below. Calls with false keep the exact item name.
                if (blnMitTrenn)
                {
                    objName = objName.Trim().ToUpper(CultureInfo.CurrentCulture);
                }

                IDDManager iDDMInterface = objPrViewAppletItemManager.DDManagInst;
                if (String.IsNullOrEmpty(strResourceNamespace))
                {
                    objResult = iDDMInterface.GetGeneralString("ResourceNameSpace", out strResourceNamespace);
                }

                // Fixed keywords are answered from the clock, the data-source state or general
                // strings. Every other name is treated as an applet item and read from the device
                // model.
                switch (objName)
                {
                    case "DATE":
                        sObjVal = DateTime.Now.ToShortDateString();
                        break;

                    case "TIME":
                        sObjVal = DateTime.Now.ToShortTimeString();
                        break;
                    case "VALUE":
                        // Picks a resource text by data set: 0, 1 or 2. The database file name is
                        // added for 1, and any other value leaves the text empty.
                        switch (intDataSet)
                        {
                            case 0:
                                sObjVal = Toolkit_LoadResString("IDS_DEFAULT_DATA");
                                break;

                            case 1:
                                sObjVal = Toolkit_LoadResString("IDS_DATABASE_DATA") + "  " + sDatabaseName;
                                break;

                            case 2:
                                sObjVal = Toolkit_LoadResString("IDS_DEVICE_DATA");
                                break;
                        }
                        break;

                    case "USER":
                        sObjVal = GetRegisteredOwner();
                        break;

                    case "ORGANISATION":
                        sObjVal = GetRegisteredOrganization();
                        break;

                    // Each general-string keyword maps to a fixed key. When the lookup fails, the
                    // untrimmed, non-upper-cased original token is printed instead.
                    case "DEFAULTTAG":
                        objResult = iDDMInterface.GetGeneralString("DEFAULTTAG", out sObjVal);
                        if (objResult != GeneralCodes.Ok)
                            sObjVal = s;
                        break;

                    case "DEVICETYPETEXT":
                        objResult = iDDMInterface.GetGeneralString("DEVTYPETEXT", out sObjVal);
                        if (objResult != GeneralCodes.Ok)
                            sObjVal = s;
                        break;
                    case "DEVICEID":
                        objResult = iDDMInterface.GetGeneralString("DEVICEID", out sObjVal);
                        if (objResult != GeneralCodes.Ok)
                            sObjVal = s;
                        break;
                    case "DEVDESCLONG":
                        objResult = iDDMInterface.GetGeneralString("DEVDESCLONG", out sObjVal);
                        if (objResult != GeneralCodes.Ok)
                            sObjVal = s;
                        break;
                    case "VENDORID":
                        objResult = iDDMInterface.GetGeneralString("VENDORID", out sObjVal);
                        if (objResult != GeneralCodes.Ok)
                            sObjVal = s;
                        break;
                    case "VENDOR":
                        objResult = iDDMInterface.GetGeneralString("VENDOR", out sObjVal);
                        if (objResult != GeneralCodes.Ok)
                            sObjVal = s;
                        break;
                    default:
                        //This is a workaround because Updownbox is not able to handle '&' correctly under Framework 2.0
                        PrintHelper.sar(ref objName, "&amp;", "&");//Change string '&amp;' to '&'

                        // Registration is first tried with the current shadow flag. On failure it
                        // retries as non-shadow, and this item is then read and unregistered as
                        // non-shadow.
                        objResult = objPrViewAppletItemManager.fncRegisterViewAtAppletItem(objName, blnValue, intObjItemViewHandle, ref require, 0, (short)0);

                        bool zKernelRegistration = false;

                        if (objResult != GeneralCodes.Ok)
                        {
                            zKernelRegistration = true;
                            objResult = objPrViewAppletItemManager.fncRegisterViewAtAppletItem(objName, false, intObjItemViewHandle, ref require, 0, (short)0);
                        }
                        if (objResult == GeneralCodes.Ok)
                        {
                            if (zKernelRegistration)
                                objResult = objPrViewAppletItemManager.fncGetAsString(require, ref sObjVal, false);
                            else
                                objResult = objPrViewAppletItemManager.fncGetAsString(require, ref sObjVal, blnValue);

                            // A null read gives an empty string and returns here, skipping the
                            // steps below.
                            if (sObjVal == null)
                            {
                                return string.Empty;
                            }
                            // The value is cut at the first NUL. A NUL at position 0 leaves the
                            // string unchanged because the test needs a position above zero.
                            int zeroPosition = sObjVal.IndexOf('\0');
                            if (zeroPosition > 0)
                            {
                                sObjVal = sObjVal.Substring(0, zeroPosition);
                            }

                            if (objResult == GeneralCodes.Ok)
                            {
                                objResult = iDDMInterface.GetObjectDataTypeInfo(objName, out codeRef, out objDataTypeId, out length, out formatId, out constantRef);
                            }
                            // formatId starts as eftEnum and is only updated when the read
                            // succeeded. The numeric text is parsed into index, so "3" gives index
                            // 3, and it is replaced by the enumeration text wrapped in '$'.
                            if (formatId == FormatId.eftEnum)
                            {
                                int.TryParse(sObjVal, NumberStyles.Any, CultureInfo.CurrentCulture, out index);

                                sObjVal = "$" + PrintHelper.sEnumValue(index, constantRef, objPrViewAppletItemManager) + "$";
                            }

                            // Unregisters with the same shadow flag that the successful
                            // registration used, so the temporary registration is released.
                            if (zKernelRegistration)
                                objResult = (GeneralCodes)objPrViewAppletItemManager.fncUnRegisterViewAtAppletItem(intObjItemViewHandle, require, false);
                            else
                                objResult = (GeneralCodes)objPrViewAppletItemManager.fncUnRegisterViewAtAppletItem(intObjItemViewHandle, require, blnValue);

                        }
                        else
                        {
                            // An item that cannot be registered either way is printed as its
                            // original token text.
                            sObjVal = s;
                        }
                        break;
                }
                // Every path that does not return earlier passes through GetCorrectValue before
                // returning.
                sObjVal = PrintHelper.GetCorrectValue(sObjVal);
                return sObjVal;
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("Print " + ex.Message + ex.StackTrace);
                return null;
            }
            catch (ArgumentException argex)
            {
                Trace.WriteLine("Print " + argex.Message + argex.StackTrace);
                return null;
            }
            catch (FormatException fex)
            {
                Trace.WriteLine("Print " + fex.Message + fex.StackTrace);
                return null;
            }
            catch (OverflowException ofex)
            {
                Trace.WriteLine("Print " + ofex.Message + ofex.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Get Organization name
        /// </summary>
        /// <returns></returns>
        private static string GetRegisteredOrganization()
        {
            // Currently value has not been asked for 
            return string.Empty;
        }

        /// <summary>
        ///  Get Owner name
        /// </summary>
        /// <returns></returns>
        private static string GetRegisteredOwner()
        {
            // Currently value has not been asked for 
            return string.Empty;
        }

        /// <summary>
        /// Uses the IResource given in Register, unlike LoadResString, which goes through the
        /// ResourceServer built in the constructor.
        /// </summary>
        private string Toolkit_LoadResString(string ResourceId)
        {
            return objResource.GetTextFromResource(ResourceId);
        }

        /// <summary>
        /// Method used to get string values from resource manager either server or file
        /// </summary>
        /// <param name="sId"></param>
        private string LoadResString(string sId)
        {
            // With no resource server, every XSL token resolves to an empty string.
            if (objResSvr == null)
            {
                return string.Empty;
            }
            else
            {
                string token = sId;
                // A file lookup that returns the id unchanged is treated as not found, and the
                // server's own string table is tried next.
                token = objResSvr.GetStringFromFile(sId, strResourceNamespace).ToString();
                if (token.Equals(sId))
                {
                    token = objResSvr.GetString(sId);
                }
                return token;
            }
        }

        #region IRegUnregister Members

        /// <summary>
        /// These members return fixed results and change no state.
        /// </summary>
        bool IRegUnregister.CommitParameterChange()
        {
            return true;
        }

        DataState IRegUnregister.ControlDataChanged()
        {
            return DataState.DATA_CHANGED;
        }

        bool IRegUnregister.DiscardParameterChange()
        {
            return true;
        }

        bool IRegUnregister.RefreshResourceString()
        {
            return true;
        }

        /// <summary>
        /// Not called by App. But called from PrintApplet
        /// </summary>
        /// <param name="clsAppletItemManager"></param>
        /// <param name="Parent"></param> 
        GeneralCodes IRegUnregister.Register(IAppletItemManager clsAppletItemManager, IResource Parent)
        {
            // Sets the manager, the resource object used by Toolkit_LoadResString, and the dialog
            // reference, then registers this view with the manager.
            try
            {
                if (objDlg == null)
                {
                    objDlg = Dlg.GetInstance;
                }
                objDlg.AppletItemMngRef = clsAppletItemManager;
                objResource = Parent;
                objPrViewAppletItemManager = clsAppletItemManager;
                objPrViewAppletItemManager.fncRegisterView(this);
                return GeneralCodes.Ok;
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("Print" + ex.Message + ex.StackTrace);
                return GeneralCodes.Error;
            }
        }

        /// <summary>
        /// A null manager, for example after CloseAll, is not guarded here.
        /// </summary>
        GeneralCodes IRegUnregister.UnRegister()
        {
            return objPrViewAppletItemManager.fncUnRegisterView(this);
        }

        #endregion

        /// <summary>
        /// Function to tranform text to xml
        /// </summary>
        /// <param name="node"></param>
        /// <param name="xmlFileName"></param>
        /// <param name="xslFileName"></param>
        public string TranformXml(string node, string xmlFileName, string xslFileName)
        {
            // The xmlFileName and xslFileName parameters hide the fields of the same names. The
            // dialog gets the caller's paths, while SearchAndReplace reads the template through
            // the field.
            try
            {
                if (objSelectPages == null)
                {
                    // The template is filled from device data only when this call creates the
                    // dialog. If GetXSLforNode or ValidateXslFile created it first, SXmlDocument
                    // is not set here.
                    string sTemp = SearchAndReplace('\0', true, null);
                    objSelectPages = new SelectPages(xmlFileName, xslFileName, false, intObjItemViewHandle, intDataSet, sDatabaseName, blnValue);
                    objSelectPages.AppManager = objPrViewAppletItemManager;
                    objSelectPages.SetDTGDlg = objDlg;
                    objSelectPages.SXmlDocument = sTemp;
                }
                return objSelectPages.TranformXml(node);
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'TranformXml' and exception is: " + ex.Message + " : " + ex.StackTrace);
            }
            // Also reached after a caught null reference, so callers get an empty string instead
            // of transformed output.
            return string.Empty;
        }

        /// <summary>
        /// Returns the stylesheet part for one node with its '$'-delimited tokens replaced by
        /// localized strings.
        /// </summary>
        public string GetXSLforNode(string node)
        {
            try
            {
                if (objSelectPages == null)
                {
                    objSelectPages = new SelectPages(xmlFileName, xslFileName, false, intObjItemViewHandle, intDataSet, sDatabaseName, blnValue);
                }
                // Manager and dialog references are reapplied on every call, so a dialog created
                // earlier picks up the current manager.
                objSelectPages.AppManager = objPrViewAppletItemManager;
                objSelectPages.SetDTGDlg = objDlg;
                string xsl = objSelectPages.GetXSLforNode(node);

                return SearchAndReplace('$', false, xsl);
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'GetXSLforNode' and exception is: " + ex.Message + " : " + ex.StackTrace);
                return string.Empty;
            }
        }

        /// <summary>
        /// Needs SetViewRef first, because a dialog created here takes its manager from the parent
        /// view. The guiVisible flag recorded here is the one Show and CloseAll check.
        /// </summary>
        public bool ValidateXslFile(bool guiVisible)
        {
            try
            {
                if (objSelectPages == null)
                {
                    objPrViewAppletItemManager = this.objMainParent.objManger;
                    objSelectPages = new SelectPages(xmlFileName, xslFileName, guiVisible, intObjItemViewHandle, intDataSet, sDatabaseName, blnValue);
                    objSelectPages.AppManager = objPrViewAppletItemManager;
                    objSelectPages.SetDTGDlg = objDlg;
                    objSelectPages.ResourceServer = objResSvr;
                    objSelectPages.ResourceServerNameSpace = strResourceNamespace;
                    blnGuiVisible = guiVisible;
                }

                // The dialog title is reset from the resource server on every call, including when
                // the dialog already exists.
                objSelectPages.Text = objResSvr.GetString("DTM_PRN_SelPage");
                return objSelectPages.InternalValidateXslFile(guiVisible);
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'ValidateXslFile' and exception is: " + ex.Message + " : " + ex.StackTrace);
                return false;
            }
        }

        /// <summary>
        /// Function to cause select pages dialogue box to appear
        /// </summary>
        public void Show()
        {
            // Only a dialog that already exists and was validated with the GUI visible is shown;
            // otherwise the call does nothing.
            try
            {
                if (objSelectPages != null)
                {
                    if (blnGuiVisible)
                    {
                        objSelectPages.SetViewRef(this);
                        objSelectPages.Show();
                        objSelectPages.BringToFront();
                    }
                }
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'Show' and exception is: " + ex.Message + " : " + ex.StackTrace);
            }
        }

        /// <summary>
        /// Closes the dialog only when it was made visible. The manager is cleared after
        /// unregistering, so a second call does not unregister again.
        /// </summary>
        public void CloseAll()
        {
            System.Diagnostics.Trace.WriteLine("DTGPrintView:::   Inside Closeall");
            if (objSelectPages != null)
            {
                if (blnGuiVisible)
                {
                    objSelectPages.Close();
                }
            }
            if (objPrViewAppletItemManager != null)
            {
                System.Diagnostics.Trace.WriteLine("DTGPrintView:::   Unregistering");
                objPrViewAppletItemManager.fncUnRegisterView(this);
                objPrViewAppletItemManager = null;
            }
        }

        /// <summary>
        /// Function to get function subtree form xml document
        /// </summary>
        /// <param name="xmlDocument">xml document as input</param>
        /// <param name="progID">name of the function node</param>
        /// <returns>Function subtree as output</returns>
        public static string GetFunctionFromXML(string xmlDocument, string progID, string stdFunc)
        {
            // Empty or null input gives an empty string, while a failed parse or a missing node
            // gives null.
            if (String.IsNullOrEmpty(xmlDocument) || String.IsNullOrEmpty(progID))
            {
                return string.Empty;
            }

            try
            {
                XmlDocument objxmlDoc = new XmlDocument();
                objxmlDoc.XmlResolver = null;
                if (xmlDocument != null)
                {
                    objxmlDoc.LoadXml(xmlDocument);
                    // The name is upper-cased into a descendant search. For progID "func1" the
                    // path is "//FUNC1", and the first match at any depth is returned with its
                    // markup.
                    string branch = "//" + progID.ToUpper(CultureInfo.CurrentCulture);
                    XmlNode tagNode = objxmlDoc.SelectSingleNode(branch);
                    if (tagNode != null)
                    {
                        return tagNode.OuterXml;
                    }
                }
                return null;
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'GetFunctionFromXML' and exception is: " + ex.Message + " : " + ex.StackTrace);
                return null;
            }
            catch (XmlException xmlEx)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'GetFunctionFromXML' and exception is: " + xmlEx.Message + " : " + xmlEx.StackTrace);
                return null;
            }
        }

        /// <summary>
        /// Function to get Xslfile from xsl node
        /// </summary>
        /// <param name="nav"></param>
        string TreeWalk(XPathNavigator nav)
        {
            // Depth-first search for the xml-stylesheet processing instruction, compared without
            // regard to case. The value returned is its text.
            try
            {
                string strWalk = string.Empty;
                if ((nav.NodeType == XPathNodeType.ProcessingInstruction) && (string.Compare(nav.LocalName, "xml-stylesheet", true, CultureInfo.CurrentCulture) == 0))
                {
                    strWalk = nav.Value.ToString(CultureInfo.CurrentCulture);
                }
                else
                {
                    if (string.IsNullOrEmpty(strWalk))
                    {
                        if (nav.HasChildren)
                        {
                            // The navigator is moved back to the parent after searching the
                            // children, so the sibling step starts from the same node.
                            nav.MoveToFirstChild();
                            strWalk = TreeWalk(nav);
                            nav.MoveToParent();
                        }
                        if (nav.MoveToNext())
                            strWalk = TreeWalk(nav);
                    }
                }
                return strWalk;
            }
            catch (NullReferenceException ex)
            {
                Trace.WriteLine("DTM500: Print-Component Method is  'TreeWalk' and exception is: " + ex.Message + " : " + ex.StackTrace);
                return null;
            }
        }


        #region IDisposable Members

        /// <summary>
        /// Lets the parent view release this object through Dispose.
        /// </summary>
        internal void UnregisterView()
        {
            Dispose();
        }

        #endregion
        /// <summary>
        /// Links this view to the parent view and registers it with the parent's manager.
        /// ValidateXslFile relies on this link when it creates the dialog.
        /// </summary>
        internal void SetViewRef(DTMPrintView objRef)
        {
            objMainParent = objRef;
            if (objDlg == null)
            {
                objDlg = Dlg.GetInstance;
            }
            objDlg.AppletItemMngRef = objRef.objManger;
            objMainParent.objManger.fncRegisterView(this);
        }

        #region IDisposable Members


        /// <summary>
        /// Disposes the dialog and asks the parent view to unregister this view.
        /// </summary>
        public void Dispose()
        {
            if (blnIsDisposed)
            {
                return;
            }
            // Set before calling out, so a call back into Dispose from the parent returns
            // immediately.
            blnIsDisposed = true;
            if (objSelectPages != null)
            {
                objSelectPages.Dispose();
            }
            if (objMainParent != null)
            {
                objMainParent.UnregisterView();
            }
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
