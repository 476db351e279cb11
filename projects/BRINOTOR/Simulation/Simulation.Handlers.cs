namespace BRINOTOR.Src.Simulation
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DRAVEVIO.DTM500.Library;
    using GARSATRO.Src;
    using static GARSATRO.Src.AlwaysView;

    using Jigfdt.Fdt100;

    partial class Simulation
    {
        #region Event Handlers
        ////////////////////////////
        /// GUI Event Hanlders
        ////////////////////////////

        private void DTmCloseToolStripMenuItemClick(object sender, EventArgs e)
        {
            this.dtgCtrlItemHandler1.DiscardDataChanges();
            this._objSvItems.CloseActivex(this._strInvokeID);
        }

        private void DTmAboutToolStripMenuItemClick(object sender, EventArgs e)
        {
            //Put Information in Applet Manager
            if ((uint) this._objAppManager.fncPutStringValue(
                this._intFDTInvokeIdHdl, this._strInvokeID) != 0)
            {
                this._objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERR, "Updating AppletItems in ActiveX - FDTInvokeIdHdl FAILED");
            }

            if ((uint) this._objAppManager.fncPutStringValue(
                this._intFDTActiveXViewNameHdl, @"DRAVEVIO.DTM500.Library.DTGAbout") 
                != 0)
            {
                this._objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERR, "Updating AppletItems in ActiveX - FDTActiveXViewNameHdl FAILED");
            }

            if ((uint) this._objAppManager.fncPutStringValue(
                this._intFDTOperationHdl, @"IFdtActiveX::OpenActiveXControlRequest") != 0)
                this._objDlg.DTGErrorMsg(this.Name, SeverityLevel.ERR, "Updating AppletItems in ActiveX - FDTOperationHdl FAILED");
        }

        private void IxteBex1PrintButtonClick(object sender, EventArgs e)
        {
            //Configures beginning of print
            IView objPrintView = new DTMPrintView();

            //Register view wtih application
            GeneralCodes lngResult = this._objAppManager.fncRegisterView(
                objPrintView);

            if (lngResult == GeneralCodes.OK)
                //Shows the view 
                objPrintView.Show();
        }

        /// <summary>
        /// This method affects the possible actions for button Cancel
        /// </summary>
        private void DtgButtonControl1CancelButtonClick(object sender, EventArgs e)
        {
            MessagesForSimulationGUI();
        }


        /// <summary>
        /// Method created to handle the messages to appear in the different windows or dialogs of the ActiveX when approving the selection.
        /// </summary>
        private void MessagesForSimulationGUI()
        {
            //Checks if the simulation mode is different from DISABLED
            try
            {

                if (this.cboSimulationMode.
                    SelectedIndex != (int)SimulationMode.DISABLED)
                {
                    if (this._objDlg.DTGMessageBox(
                        this._objAlwaysView.LoadResString("CLOSESIMULATION"),
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk,
                        MessageBoxDefaultButton.Button1, 0,
                        this._objAlwaysView.LoadResString("DTM_Information"), "", 0) == DialogResult.OK)
                        //Close both GUI's of simulation and download appropriately.
                        CloseSimulationGUI();
                }
                else if (this.cboSimulationMode.SelectedIndex ==
                         (int)SimulationMode.DISABLED)
                    CloseSimulationGUI();
            }
            catch (NullReferenceException ex)
            {
                this.CloseOnError(ex);
            }
        }

        /// <summary>
        /// Method created to close the Simulation GUI properly.
        /// </summary>
        private void CloseSimulationGUI()
        {
            //Put simulation mode to disable when cancelling or closing simulation.
            _objSvItems.PutItemValue("Coordinator_simulationMode",
                                     (int) SimulationMode.DISABLED);

            this.dtgCtrlItemHandler1.CommitDataChanges();

            //Force proper download sequence when closing simulation.
            if (_objAlwaysView.TransmitterTypeValue == TransmitterType.FCX4xx)
            {
                _objAlwaysView.ForceSequence(
	                "Simulation_Download_FCX4xx_Version");
            }else
            {
                _objAlwaysView.ForceSequence(
	                "Simulation_Download");
            }
            _objSvItems.CloseActivex(this._strInvokeID);
        }

        /// <summary>
        /// This method affects the possible actions for button Ok.
        /// </summary>
        private void DtgButtonControl1OkButtonClick(object sender, EventArgs e)
        {
            this.MessagesForSimulationGUI();
        }

        /// <summary>
        /// This method affects the possible actions for button Apply.
        /// </summary>
        private void DtgButtonControl1ApplyButtonClick(object sender,
                                                       EventArgs e)
        {
            this.SaveChanges();
        }

        /// <summary>
        /// This function pop up or pop down the headerbar navigation.
        /// </summary>
        private void IxteBex1NavigationClick(object sender, EventArgs e)
        {
            if (this.ixteBex1.CheckNavigationButton)
            {
                this.ixteBex1.
                    NavigationToolStripMenuItem.
                    CheckState = CheckState.Checked;

                this.ShowNavigation(true);
            }
            else
            {
                this.ixteBex1.NavigationToolStripMenuItem.CheckState =
                    CheckState.Unchecked;

                this.ShowNavigation(false);
            }
        }

        /// <summary>
        /// This function pop up or pop down the headerbar identification.
        /// </summary>
        private void IxteBex1HeaderClick(object sender, EventArgs e)
        {
            if (ixteBex1.CheckIdentificationButton)
            {
                ixteBex1.IdentficationToolStripMenuItem.CheckState =
                    CheckState.Checked;
            }
            else
            {
                ixteBex1.IdentficationToolStripMenuItem.CheckState =
                    CheckState.Unchecked;
            }
            ShowHeaderBar();
        }

        /// <summary>
        /// This method affects the possible actions for button help
        /// </summary>
        private void IxteBex1HelpButtonClick(object sender, EventArgs e)
        {
            string fileSimulation = this._objSvItems.FetchHelpFileName();

            this._objHelp.ShowHelp(this,
                Convert.ToInt32(this._objAlwaysView.GetCountryCode),
                    fileSimulation);
        }

        /// <summary>
        /// This function pop up or pop down the Menu item navigation.
        /// </summary>
        private void DTmNavigationToolStripMenuItemClick(object sender,
                                                         EventArgs e)
        {
            if (this.ixteBex1.NavigationToolStripMenuItem.Checked)
            {
                this.ixteBex1.CheckNavigationButton = true;

                this.ShowNavigation(true);
            }
            else
            {
                this.ixteBex1.CheckNavigationButton = false;

                this.ShowNavigation(false);
            }
        }
        #endregion

        #region MUST INVOKE METHODS
        /////////////////////////////////////////////////////
        //Useful if Backgroud thread is modifying GUI elements
        /////////////////////////////////////////////////////
        /// <summary>
        /// This method invokes the methods on this GUI that can potentially need to be
        /// invoked from a background (non-GUI) thread.  Invoking a method when it doesn't
        /// need to be invoked adds no significant overhead so it doesn't hurt to invoke it
        /// anyway.
        /// </summary>
        private void InvokeRequiredCheckNeededMethods()
        {
            this.UpdateGuiForUserLevel();

            this.RefreshUI();
        }
        #endregion

        /////////////////////////////////////////////////////
        //All these methods are related to GUI
        /////////////////////////////////////////////////////
        #region GUI 
        private void ReSize()
        {
            // Simulation
            this.Size = new Size(758, 644);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
