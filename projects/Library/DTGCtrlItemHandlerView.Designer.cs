using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
	/// <summary>
	/// The DTGCtrlItemHandlerView class defines the AppletItemManager client 
	/// implementation.
	/// </summary>
	internal class DTGCtrlItemHandlerView : IView
	{
		#region Data Members
        private int intCountryCode;
        private int intCountryCodeHandle;
        private IAppletItemManager objAppletItemManager;
		private int intViewHandle;
		private DTGCtrlItemHandler objControl;
		#endregion

		#region IView Members

		/// <summary>
		/// Destroys the view.
		/// </summary>
		/// <returns></returns>
		ViewResult IView.Destroy()
		{
			return ViewResult.OK;
		}

		
		/// <summary>
		/// Hides the view.
		/// </summary>
		/// <returns></returns>
		ViewResult IView.Hide()
		{
			return ViewResult.OK;
		}

		/// <summary>
		/// Shows the view.
		/// </summary>
		/// <returns></returns>
		ViewResult IView.Show()
		{
			return ViewResult.OK;
		}

		/// <summary>
		/// Sets the application item manager reference.
		/// </summary>
		/// <param name="lViewHandle">The lView handle.</param>
		/// <param name="clsAppletItemManager">The CLS applet item manager.</param>
		/// <returns></returns>
		ViewResult IView.SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{
			// initialize session.
			double intTemp = 0;
			intViewHandle = lViewHandle;
			if (objAppletItemManager.fncRegisterViewAtAppletItem("&&private&&CountryCode",
				false, intViewHandle, ref intCountryCodeHandle,0,0) == GeneralCodes.OK)
			{
				if (objAppletItemManager.fncGetUIntValue(intCountryCodeHandle, ref intTemp) == GeneralCodes.OK)
				{
					intCountryCode = Convert.ToInt32(intTemp);
				}
			}
			return ViewResult.OK;
		}


		/// <summary>
		/// Notifies the change.
		/// </summary>
		/// <param name="lAppletItemHandle">The lApplet item handle.</param>
		/// <param name="bShadowValue">if set to <c>true</c> [b shadow value].</param>
		/// <param name="lStateInfo">The lState info.</param>
		/// <param name="lUserlong">The lUserlong.</param>
		/// <returns></returns>
		ViewResult IView.NotifyChanged(int lAppletItemHandle, bool bShadowValue,
			int lStateInfo, int lUserlong)
		{
			if (lStateInfo == 0 || (lStateInfo & 0x08) != 0) // don't change, if lStateInfo = 0 or QC_CHANGE.
				return ViewResult.OK;

			int intCountryCodeTemp;
			if (lAppletItemHandle == intCountryCodeHandle)
			{
				intCountryCodeTemp = intCountryCode;
				double intTemp = 0;
				if (objAppletItemManager.fncGetUIntValue(intCountryCodeHandle, ref intTemp) == GeneralCodes.OK)
				{
					intCountryCode = Convert.ToInt32(intTemp);
				}
                if (intCountryCodeTemp != intCountryCode)
                    objControl.RefreshResourceString();
			}

            return ViewResult.OK;
		}
		#endregion

		#region Public/Internal Methods
		
		/// <summary>
		/// Registers the IView with Applet Manager
		/// </summary>
		/// <returns></returns>
		internal GeneralCodes RegisterView()
		{
			return objAppletItemManager.fncRegisterView(this);
		}

		/// <summary>
		/// Unregisters IView from Applet Manager
		/// </summary>
		/// <returns></returns>
		internal GeneralCodes UnRegisterView()
		{
			objAppletItemManager.fncUnRegisterViewAtAppletItem(intViewHandle,intCountryCodeHandle,false);
			return objAppletItemManager.fncUnRegisterView(this);
		}
		#endregion

		/// <summary>
		/// Sets the control ref.
		/// </summary>
		/// <value>The control ref.</value>
		internal DTGCtrlItemHandler SetControlRef
		{
			set { objControl = value; }
		}

		/// <summary>
		/// Gets or sets the applet item manager.
		/// </summary>
		/// <value>The applet item manager.</value>
        internal IAppletItemManager AppletItemManager
        {
            set
            {
                objAppletItemManager = value;
            }
            get
            {
                return objAppletItemManager;
            }
        }
	}
}
