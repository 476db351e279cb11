using System.Windows.Forms;
using System.ComponentModel;
using DRAVEVIO.DTM500.Library;

namespace BRINOTOR.Src.Parameterize
{
	public sealed partial class Modbus : System.Windows.Forms.UserControl
	{
	    private const int COMBO_WIDTH = 125;

        private System.Windows.Forms.GroupBox grpModbus;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtResponseDelayTime;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboBaudRate;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboParity;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboIEEEFormat;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtAddress;
        private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cboStopBits;
        private System.Windows.Forms.GroupBox grpScanRegister1Config;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister0;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister10;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister31;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister30;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister29;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister28;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister27;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister26;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister25;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister24;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister23;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister22;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister21;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister20;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister19;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister18;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister17;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister16;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister15;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister14;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister13;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister12;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtRegister11;
        private System.Windows.Forms.GroupBox grpScanRegister2Config;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg31;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg30;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg29;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg28;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg27;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg26;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg25;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg24;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg23;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg22;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg21;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg20;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg19;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg18;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg17;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg16;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg15;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg14;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg13;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg12;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg11;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg10;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtReg0;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Modbus()
		{
			this.InitializeComponent();
            InitSize();
		}

        /// <summary>
        /// Refresh the user interface from always view
        /// </summary>
        internal void RefreshUI(GARSATRO.Src.IAlwaysView objAlwaysView)
        {
            if (objAlwaysView == null) return;
            grpModbus.Text = objAlwaysView.LoadResString("MODBUS");
        }

	    /// <summary>
	    /// Init size of DTGLblCmbUnit
	    /// </summary>
	    private void InitSize()
	    {

	        // Set the combobox size
            this.cboBaudRate.ComboWidth = COMBO_WIDTH;
            this.cboIEEEFormat.ComboWidth = COMBO_WIDTH;
            this.cboParity.ComboWidth = COMBO_WIDTH;
            this.cboStopBits.ComboWidth = COMBO_WIDTH;

	    }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
			if (disposing && this.components != null)
            {
				this.components.Dispose();
			}
			base.Dispose(disposing);
        }
	}
}
