/*
 * Show reads the print file name and the country code from the applet item manager, builds a
 * DTGPrint from that file under the installation root, and shows it when its XSL file validates.
 * SetAppletItemManagRef must run first, because Register and UnregisterView use the stored manager
 * and view handle. An IO or XML failure while loading, or a print with no pages, is reported
 * through the dialog, and the print and this view are then taken off the manager.
 */
using System.IO;
using System.Xml;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// The print view the screens' print buttons register and show: it prints the file that
    /// &amp;&amp;private&amp;&amp;PRINT_FILE names in the installation folder, through <see cref="DTGPrint"/>.
    /// </summary>
    public sealed class DTMPrintView : IView
    {
        /// <summary>The item manager the view was registered at.</summary>
        internal IAppletItemManager objManger;
        private int intViewHandle;
        private DTGPrint objPrint;

        ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            intViewHandle = lViewHandle;
            objManger = clsAppletItemManager;
            return ViewResult.OK;
        }

        ViewResult IView.Show()
        {
            IDlg objDlg = Dlg.GetInstance;
            string strFile = string.Empty;
            // Passed by ref to fncGetUIntValue, so its type must match that parameter exactly.
            double dblCountryCode = 0;
            // Both items are registered under this view's handle only to get their item handles.
            // The read results are ignored, so strFile and dblCountryCode keep their initial
            // values if nothing is written to them.
            objManger.fncGetAsString(Register(GlobalConstants.PRIV_APPLETITEM_PRINTFILE), ref strFile, false);
            objManger.fncGetUIntValue(Register(GlobalConstants.PRIV_APPLETITEM_COUNTRYCODE), ref dblCountryCode);
            try
            {
                // The root and the file name are joined by plain concatenation, so no separator is
                // added between them.
                objPrint = new DTGPrint(Path.GetFullPath(objDlg.GetInstallationRoot + strFile), dblCountryCode);
            }
            catch (IOException ex)
            {
                return Fail(objDlg, ex.Message);
            }
            catch (XmlException ex)
            {
                return Fail(objDlg, ex.Message);
            }
            objPrint.SetViewRef(this);
            if (objPrint.ValidateXslFile(true))
            {
                objPrint.Show();
                return ViewResult.OK;
            }
            objDlg.DTGErrorMsg("DTMPrintView", SeverityLevel.ERROR, "No pages to print in " + strFile);
            // Disposing the print unregisters it and this view.
            objPrint.UnregisterView();
            return ViewResult.FAILED;
        }

        ViewResult IView.Hide()
        {
            return ViewResult.OK;
        }

        ViewResult IView.Destroy()
        {
            UnregisterView();
            return ViewResult.OK;
        }

        ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        /// <summary>Takes the view and its print off the item manager, once the print is done.</summary>
        internal void UnregisterView()
        {
            // objPrint is still null when the DTGPrint constructor threw, so in that case only
            // this view is unregistered.
            if (objPrint != null)
            {
                objManger.fncUnRegisterView(objPrint);
            }
            objManger.fncUnRegisterView(this);
        }

        private int Register(string strItem)
        {
            int intHandle = 0;
            objManger.fncRegisterViewAtAppletItem(strItem, false, intViewHandle, ref intHandle, 0, 0);
            return intHandle;
        }

        private ViewResult Fail(IDlg objDlg, string strMessage)
        {
            objDlg.DTGErrorMsg("DTMPrintView", SeverityLevel.ERROR, strMessage);
            UnregisterView();
            return ViewResult.FAILED;
        }
    }
}
