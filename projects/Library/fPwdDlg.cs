/*
 * A modal Windows Forms dialog that asks for a password in one of three modes. Enter checks a
 * typed entry against a known value, Set takes a new one typed twice, and Change checks the old
 * one and then takes a new one typed twice. A caller sets the attempt limit and length bounds,
 * then calls one of the three public methods. That method stores the current password, lays out
 * the controls for its mode, shows the dialog and returns the outcome cast to GeneralCodes. Each
 * OK click runs the mode's checks, which show resource-based message boxes and set blnCancel once
 * the sequence is finished; that flag decides whether the dialog closes or waits for another try.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
	internal sealed class fPwdDlg : System.Windows.Forms.Form
	{
		/// <summary>
		/// Gap in pixels between controls and around the form edges; PlaceControls builds every
		/// position and the form size from it.
		/// </summary>
		private static int SPACE_CONTROL = 128;
		/// <summary>
		/// A resource message may read "icon#text"; Message parses the part before this character
		/// as a MessageBoxIcon value.
		/// </summary>
		private static char MESSAGE_ICON_DELIMITER = '#';
		private static string MESSAGE_PLACEHOLDER_DELIMITER = "%1";

		private static string DTGDlg_CAPTION_ENTER = "DTGDlg_CAPTION_ENTER";
		private static string DTGDlg_CAPTION_SET = "DTGDlg_CAPTION_SET";
		private static string DTGDlg_CAPTION_CHANGE = "DTGDlg_CAPTION_CHANGE";
		private static string DTGDlg_LBL_ENTER = "DTGDlg_LBL_ENTER";
		private static string DTGDlg_LBL_SET = "DTGDlg_LBL_SET";
		private static string DTGDlg_LBL_CONFIRM = "DTGDlg_LBL_CONFIRM";
		private static string DTGDlg_LBL_OLD = "DTGDlg_LBL_OLD";
		private static string DTGDlg_LBL_NEW = "DTGDlg_LBL_NEW";
		private static string DTGDlg_MSG_PWDWRONG = "DTGDlg_MSG_PWDWRONG";
		private static string DTGDlg_MSG_PWDSHORT = "DTGDlg_MSG_PWDSHORT";
		private static string DTGDlg_MSG_PWDNOTMATCH = "DTGDlg_MSG_PWDNOTMATCH";
		private static string DTGDlg_MSG_PWDCHANGED = "DTGDlg_MSG_PWDCHANGED";
		private static string DTGDlg_MSG_PWDSET = "DTGDlg_MSG_PWDSET";
		private static string DTGDlg_MSG_PWDTERMINATE = "DTGDlg_MSG_PWDTERMINATE";
		private static string DTGDlg_MSG_PWDLONG = "DTGDlg_MSG_PWDLONG";
		private static string DTGDlg_CMD_OK = "DTGDlg_CMD_OK";
		private static string DTGDlg_CMD_CANCEL = "DTGDlg_CMD_CANCEL";

		/// <summary>
		/// Mode chosen by the public method that opens the dialog; it drives both PlaceControls and
		/// cmdOK_Click.
		/// </summary>
		private enum PwdAction
		{ 
			PwdEnter,
			PwdSet, 
			PwdChange
		};
		/// <summary>
		/// The three public methods return this value cast to GeneralCodes, so these numbers are
		/// the codes callers receive.
		/// </summary>
		private enum RetAction
		{ 
			PwdOk,
			PwdFalse, 
			PwdFail = -2147467259
		};

		private PwdAction enmPwdAction;
		/// <summary>
		/// PwdOk is the default value, and Set mode never assigns this field on success, so there
		/// it stays PwdOk unless Cancel changes it.
		/// </summary>
		private RetAction enmPwdRetAction;
		/// <summary>
		/// Counts OK clicks that reached PwdVerify; in Change mode that includes retries after a
		/// rejected new password, since each OK checks the old one again.
		/// </summary>
		private int intVerificationCount;
		private int intVerificationCountMax;
		private int intSignMax;
		private int intSignMin;
		private string strOldPwd = string.Empty;
		private string strNewPwd = string.Empty;
		/// <summary>
		/// True once the current sequence is finished by success, exhausted attempts or Cancel;
		/// cmdOK_Click and the FormClosing handler read it to decide whether the dialog ends.
		/// </summary>
		private bool blnCancel;


		private System.Windows.Forms.ToolTip toolTip1 = null;
		public System.Windows.Forms.TextBox txtPwd_2 = null;
		public System.Windows.Forms.TextBox txtPwd_1 = null;
		public System.Windows.Forms.TextBox txtPwd_0 = null;
		public System.Windows.Forms.Button cmdCancel = null;
		public System.Windows.Forms.Button cmdOK = null;
		public System.Windows.Forms.Label lblPwd_2 = null;
		public System.Windows.Forms.Label lblPwd_1 = null;
		public System.Windows.Forms.Label lblPwd_0 = null;
		
		private System.ComponentModel.IContainer components;
		public fPwdDlg()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Write-only settings read by PwdVerify and PwdMatch; a value never set stays 0, so with
		/// SignMax at 0 any non-empty new password is rejected as too long.
		/// </summary>
		internal int VerificationCountMax
		{
			set
			{
				intVerificationCountMax = value;
			}
		}
		internal int SignMax
		{
			set
			{
				intSignMax = value;
			}
		}
		internal int SignMin
		{
			set
			{
				intSignMin = value;
			}
		}
		/// <summary>
		/// Setting blnCancel here means the FormClosing handler does not route the resulting close
		/// back into this method.
		/// </summary>
		private void cmdCancel_Click(System.Object _sender, System.EventArgs _e1)
		{
			enmPwdRetAction = RetAction.PwdFalse;
			blnCancel = true;
			DialogResult = DialogResult.Cancel;

		}
		/// <summary>
		/// The checks and their message boxes run while the dialog is open. A DialogResult ends
		/// ShowDialog once blnCancel marks the sequence as finished; until then the dialog stays
		/// open for the next try. (Mono, unlike Hide, then enables the other windows again.)
		/// </summary>
		private void cmdOK_Click(System.Object _sender, System.EventArgs _e1)
		{
			switch (enmPwdAction)
			{
				case PwdAction.PwdEnter:
					PwdVerify();
					break;
				case PwdAction.PwdSet:
					PwdMatch();
					break;
				case PwdAction.PwdChange:
					PwdVerify();
					// PwdVerify sets blnCancel on success to stop its own retry. It is cleared
					// here, or a mismatched or badly sized new password would end the dialog.
					if (enmPwdRetAction == RetAction.PwdOk)
					{
						blnCancel = false;
						PwdMatch();
					}
					break;
			}
			if (blnCancel)
				DialogResult = DialogResult.OK;

		}
		private void Form_Load(System.Object _sender, System.EventArgs _e1)
		{
			cmdOK.Text = Publics.Toolkit_LoadResString(DTGDlg_CMD_OK);
			cmdCancel.Text = Publics.Toolkit_LoadResString(DTGDlg_CMD_CANCEL);

			// Load runs once per form instance, so the attempt count keeps adding up across
			// retries.
			intVerificationCount = 0;
			blnCancel = false;

		}
		internal GeneralCodes EnterPassword(ref string pwd)
		{
			// strOldPwd is the value the typed entry must equal; pwd is not written back in this
			// mode.
			strOldPwd = pwd;
			enmPwdAction = PwdAction.PwdEnter;

			PlaceControls();
			// ShowDialog blocks until a handler sets DialogResult, so enmPwdRetAction holds the
			// final outcome when it returns.
			ShowDialog();
			Close();

			return ((GeneralCodes) enmPwdRetAction);
		}
		internal GeneralCodes SetPassword(ref string pwd)
		{
			strOldPwd = pwd;
			enmPwdAction = PwdAction.PwdSet;

			PlaceControls();
			ShowDialog();
			// Only on success is the new password handed back through pwd and confirmed; on Cancel
			// pwd keeps its incoming value.
			if (enmPwdRetAction == RetAction.PwdOk)
			{
				pwd = strNewPwd;
				Message(DTGDlg_MSG_PWDSET, -1);
			}
			Close();

			return ((GeneralCodes) enmPwdRetAction);
		}
		internal GeneralCodes ChangePassword(ref string pwd)
		{
			strOldPwd = pwd;
			enmPwdAction = PwdAction.PwdChange;

			PlaceControls();
			ShowDialog();
			if (enmPwdRetAction == RetAction.PwdOk)
			{
				pwd = strNewPwd;
				Message(DTGDlg_MSG_PWDCHANGED, -1);
			}
			Close();

			return ((GeneralCodes) enmPwdRetAction);
		}
		/// <summary>
		/// Puts the labels in a column SPACE_CONTROL from the left, the text boxes after the widest
		/// label, then sizes the form and right-aligns the buttons. Example in Enter mode with a
		/// 60-pixel label: the text box starts at 128 + 60 + 128 = 316, the form is 316 + 89 + 256
		/// = 661 wide, Cancel sits at 661 - 73 - 256 = 332 and OK at 332 - 128 - 73 = 131.
		/// </summary>
		private void PlaceControls()
		{
			int intMaxWidth = 0;


			switch (enmPwdAction)
			{
				case PwdAction.PwdEnter:

					//	Position Label
					lblPwd_0.Top = SPACE_CONTROL;
					lblPwd_0.Text = Publics.Toolkit_LoadResString(DTGDlg_LBL_ENTER);
					lblPwd_0.Left = SPACE_CONTROL;
					// AutoSize is set before Width is read below, so the text box is placed after
					// the label's resized width.
					lblPwd_0.AutoSize = true;
					lblPwd_0.Visible = true;

					//	Position Textbox
					txtPwd_0.Top = lblPwd_0.Top;
					txtPwd_0.Left = lblPwd_0.Left + lblPwd_0.Width + SPACE_CONTROL;
					txtPwd_0.Visible = true;

					//	Set Form properties
					this.Text = Publics.Toolkit_LoadResString(DTGDlg_CAPTION_ENTER);

					cmdCancel.Top = txtPwd_0.Top + txtPwd_0.Height + SPACE_CONTROL;
					cmdOK.Top = cmdCancel.Top;
					// Height is rebuilt from the lowest text box, the button height and two gaps;
					// with the box at 128 and 20 high and 25-high buttons that gives 128 + 20 +
					// 128 + 25 + 128 = 429.
					this.Height = 0;
					this.Width = txtPwd_0.Left + txtPwd_0.Width + (SPACE_CONTROL * 2);
					this.Height = this.Height + txtPwd_0.Top + txtPwd_0.Height + SPACE_CONTROL + cmdOK.Height + SPACE_CONTROL;
					break;
					
				case PwdAction.PwdSet:

					//	Position Label
					lblPwd_1.Top = SPACE_CONTROL;
					lblPwd_1.Text = Publics.Toolkit_LoadResString(DTGDlg_LBL_SET);
					lblPwd_1.Left = SPACE_CONTROL;
					lblPwd_1.AutoSize = true;
					lblPwd_1.Visible = true;

					lblPwd_2.Top = lblPwd_1.Top + lblPwd_1.Height + SPACE_CONTROL;
					lblPwd_2.Text = Publics.Toolkit_LoadResString(DTGDlg_LBL_CONFIRM);
					lblPwd_2.Left = SPACE_CONTROL;
					lblPwd_2.AutoSize = true;
					lblPwd_2.Visible = true;

					//	Find maximum width
					if (lblPwd_1.Width > lblPwd_2.Width)
					{
						intMaxWidth = lblPwd_1.Width;
					}
					else
					{
						intMaxWidth = lblPwd_2.Width;
					}

					//	Position Textbox
					txtPwd_1.Top = lblPwd_1.Top;
					txtPwd_1.Left = lblPwd_1.Left + intMaxWidth + SPACE_CONTROL;
					txtPwd_1.Visible = true;

					txtPwd_2.Top = lblPwd_2.Top;
					txtPwd_2.Left = txtPwd_1.Left;
					txtPwd_2.Visible = true;
					

					//	Set Form properties
					this.Text = Publics.Toolkit_LoadResString(DTGDlg_CAPTION_SET);


					cmdCancel.Top = txtPwd_2.Top + txtPwd_2.Height + SPACE_CONTROL;
					cmdOK.Top = cmdCancel.Top;
					this.Height = 0;
					this.Width = txtPwd_1.Left + txtPwd_1.Width + (SPACE_CONTROL * 2);
					this.Height = this.Height + txtPwd_2.Top + txtPwd_2.Height + SPACE_CONTROL + cmdOK.Height + SPACE_CONTROL;


					break;
				case PwdAction.PwdChange:


					//	Position Label
					lblPwd_0.Text = Publics.Toolkit_LoadResString(DTGDlg_LBL_OLD);
					lblPwd_0.Left = SPACE_CONTROL;
					lblPwd_0.AutoSize = true;
					lblPwd_0.Visible = true;

					lblPwd_1.Top = lblPwd_0.Top + lblPwd_0.Height + SPACE_CONTROL;
					lblPwd_1.Text = Publics.Toolkit_LoadResString(DTGDlg_LBL_NEW);
					lblPwd_1.Left = SPACE_CONTROL;
					lblPwd_1.AutoSize = true;
					lblPwd_1.Visible = true;

					lblPwd_2.Top = lblPwd_1.Top + lblPwd_1.Height + SPACE_CONTROL;
					lblPwd_2.Text = Publics.Toolkit_LoadResString(DTGDlg_LBL_CONFIRM);
					lblPwd_2.Left = SPACE_CONTROL;
					lblPwd_2.AutoSize = true;
					lblPwd_2.Visible = true;

					//	Find maximum width
					if (lblPwd_0.Width > lblPwd_1.Width)
					{
						intMaxWidth = lblPwd_0.Width;
						if (lblPwd_2.Width > intMaxWidth)
							intMaxWidth = lblPwd_2.Width;
					}
					else
					{
						intMaxWidth = lblPwd_1.Width;
						if (lblPwd_2.Width > intMaxWidth)
							intMaxWidth = lblPwd_2.Width;
					}

					//	Position Textbox
					txtPwd_0.Top = lblPwd_0.Top;
					txtPwd_0.Left = lblPwd_0.Left + intMaxWidth + SPACE_CONTROL;
					txtPwd_0.Visible = true;

					txtPwd_1.Top = lblPwd_1.Top;
					txtPwd_1.Left = txtPwd_0.Left;
					txtPwd_1.Visible = true;

					txtPwd_2.Top = lblPwd_2.Top;
					txtPwd_2.Left = txtPwd_0.Left;
					txtPwd_2.Visible = true;
					

					//	Set Form properties
					this.Text = Publics.Toolkit_LoadResString(DTGDlg_CAPTION_CHANGE);


					cmdCancel.Top = txtPwd_2.Top + txtPwd_2.Height + SPACE_CONTROL;
					cmdOK.Top = cmdCancel.Top;
					this.Height = 0;
					this.Width = txtPwd_2.Left + txtPwd_2.Width + (SPACE_CONTROL * 2);
					this.Height = this.Height + txtPwd_2.Top + txtPwd_2.Height + SPACE_CONTROL + cmdOK.Height + SPACE_CONTROL;
					break;

			}

			// Uses the finished form width, so it must run after the switch; Cancel keeps two gaps
			// from the right edge and OK sits one gap to its left.
			cmdCancel.Left = this.Width - cmdCancel.Width - (SPACE_CONTROL * 2);
			cmdOK.Left = cmdCancel.Left - SPACE_CONTROL - cmdOK.Width;

		}

		private void Message(string ResourceId, int PlaceHolder)
		{
			string lpString = string.Empty;
			string[] lpStrings = null;
			int intMsgIcon = 0;
			int intPlaceHolderPos = 0;

			lpString = Publics.Toolkit_LoadResString(ResourceId);
			// Without '#' there is one part, the icon stays 0 and the whole string is shown; with
			// it, the first part must parse as a number or Convert.ToInt32 throws, and parts after
			// the second are dropped.
			lpStrings = lpString.Split(MESSAGE_ICON_DELIMITER);
			if (lpStrings.GetUpperBound(0) > lpStrings.GetLowerBound(0))
			{
				intMsgIcon = Convert.ToInt32(lpStrings[lpStrings.GetLowerBound(0)], CultureInfo.CurrentCulture);
				lpString = lpStrings[lpStrings.GetLowerBound(0) + 1];
			}

			// -1 means no number to insert; otherwise only the first "%1" is replaced, so "at
			// least %1" with 6 becomes "at least 6".
			if (PlaceHolder != - 1)
			{

				intPlaceHolderPos = lpString.IndexOf(MESSAGE_PLACEHOLDER_DELIMITER);
				if (intPlaceHolderPos >= 0)
					lpString = lpString.Substring(0, intPlaceHolderPos) + Convert.ToString(PlaceHolder, CultureInfo.CurrentCulture) + lpString.Substring(intPlaceHolderPos + MESSAGE_PLACEHOLDER_DELIMITER.Length);

			}
			// The caption is the dialog's current title, so messages shown after ShowDialog
			// returns still carry the mode's caption.
			MessageBox.Show(lpString, 
						this.Text, 
						MessageBoxButtons.OK, 
						(MessageBoxIcon)intMsgIcon, 
						MessageBoxDefaultButton.Button1,
						(MessageBoxOptions) 0);

		}
		private void PwdVerify()
		{

			// In Change mode PwdMatch overwrites this with the new password on success.
			strNewPwd = txtPwd_0.Text;

			// With a limit of 3, the first two wrong entries show the retry message and keep the
			// dialog open; the third reaches 3 >= 3, shows the terminate message, returns PwdFail
			// and finishes the sequence.
			if (intVerificationCountMax != - 1)
				intVerificationCount++;

			// string.Equals compares ordinally and case-sensitively, so "abc" and "ABC" differ.
			if (!strOldPwd.Equals(strNewPwd))
			{

				if (intVerificationCount >= intVerificationCountMax)
				{

					Message(DTGDlg_MSG_PWDTERMINATE, - 1);
					enmPwdRetAction = RetAction.PwdFail;
					blnCancel = true;

				}
				else
				{

					Message(DTGDlg_MSG_PWDWRONG, - 1);
					enmPwdRetAction = RetAction.PwdFalse;

				}

			}
			else
			{

				enmPwdRetAction = RetAction.PwdOk;
				blnCancel = true;
			}


		}
		/// <summary>
		/// The two entries are checked for equality first, then against the minimum and maximum
		/// length. Each failure leaves blnCancel false, so the dialog stays open.
		/// </summary>
		private void PwdMatch()
		{

			// Equality is checked first, so the length checks only need to measure one box.
			if (!txtPwd_1.Text.Equals(txtPwd_2.Text))
			{

				Message(DTGDlg_MSG_PWDNOTMATCH, - 1);
				return ;

			}
			// With SignMin 6, a 4-character entry shows the short message with 6 in place of %1.
			if (txtPwd_1.Text.Length < intSignMin)
			{

				Message(DTGDlg_MSG_PWDSHORT, intSignMin);
				return ;

			}
			if (txtPwd_1.Text.Length > intSignMax)
			{

				Message(DTGDlg_MSG_PWDLONG, intSignMax);
				return ;

			}

			strNewPwd = txtPwd_2.Text;
			blnCancel = true;


		}

		/// <summary>
		/// Closing with the window's close box counts as Cancel, so the result is PwdFalse and no
		/// retry follows. Mono reports the DialogResult that ends a finished sequence as a user
		/// closing too; blnCancel tells it apart, so its result stands.
		/// </summary>
		private void fPwdDlg_FormClosing(object sender, FormClosingEventArgs e)
		{
			if( e.CloseReason == CloseReason.UserClosing && !blnCancel )
				cmdCancel_Click( sender, e );
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Every label and text box starts hidden; PlaceControls shows and repositions only those
		/// its mode uses, so most Locations here are replaced, and the text boxes mask input with
		/// '*'.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fPwdDlg));
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.txtPwd_2 = new System.Windows.Forms.TextBox();
			this.txtPwd_1 = new System.Windows.Forms.TextBox();
			this.txtPwd_0 = new System.Windows.Forms.TextBox();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.lblPwd_2 = new System.Windows.Forms.Label();
			this.lblPwd_1 = new System.Windows.Forms.Label();
			this.lblPwd_0 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// txtPwd_2
			// 
			this.txtPwd_2.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPwd_2.Location = new System.Drawing.Point(64, 72);
			this.txtPwd_2.Name = "txtPwd_2";
			this.txtPwd_2.PasswordChar = '*';
			this.txtPwd_2.Size = new System.Drawing.Size(89, 20);
			this.txtPwd_2.TabIndex = 5;
			this.txtPwd_2.Visible = false;
			// 
			// txtPwd_1
			// 
			this.txtPwd_1.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPwd_1.Location = new System.Drawing.Point(64, 40);
			this.txtPwd_1.Name = "txtPwd_1";
			this.txtPwd_1.PasswordChar = '*';
			this.txtPwd_1.Size = new System.Drawing.Size(89, 20);
			this.txtPwd_1.TabIndex = 3;
			this.txtPwd_1.Visible = false;
			// 
			// txtPwd_0
			// 
			this.txtPwd_0.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.txtPwd_0.Location = new System.Drawing.Point(64, 8);
			this.txtPwd_0.Name = "txtPwd_0";
			this.txtPwd_0.PasswordChar = '*';
			this.txtPwd_0.Size = new System.Drawing.Size(89, 20);
			this.txtPwd_0.TabIndex = 1;
			this.txtPwd_0.Visible = false;
			// 
			// cmdCancel
			// 
			this.cmdCancel.Location = new System.Drawing.Point(104, 176);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(73, 25);
			this.cmdCancel.TabIndex = 7;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOK
			// 
			this.cmdOK.Location = new System.Drawing.Point(8, 176);
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.Size = new System.Drawing.Size(73, 25);
			this.cmdOK.TabIndex = 6;
			this.cmdOK.Text = "OK";
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// lblPwd_2
			// 
			this.lblPwd_2.Location = new System.Drawing.Point(8, 72);
			this.lblPwd_2.Name = "lblPwd_2";
			this.lblPwd_2.Size = new System.Drawing.Size(31, 19);
			this.lblPwd_2.TabIndex = 4;
			this.lblPwd_2.Text = "lblPwd";
			this.lblPwd_2.Visible = false;
			// 
			// lblPwd_1
			// 
			this.lblPwd_1.Location = new System.Drawing.Point(8, 40);
			this.lblPwd_1.Name = "lblPwd_1";
			this.lblPwd_1.Size = new System.Drawing.Size(31, 19);
			this.lblPwd_1.TabIndex = 2;
			this.lblPwd_1.Text = "lblPwd";
			this.lblPwd_1.Visible = false;
			// 
			// lblPwd_0
			// 
			this.lblPwd_0.Location = new System.Drawing.Point(8, 8);
			this.lblPwd_0.Name = "lblPwd_0";
			this.lblPwd_0.Size = new System.Drawing.Size(31, 19);
			this.lblPwd_0.TabIndex = 0;
			this.lblPwd_0.Text = "lblPwd";
			this.lblPwd_0.Visible = false;
			// 
			// fPwdDlg
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(402, 213);
			this.Controls.Add(this.txtPwd_2);
			this.Controls.Add(this.txtPwd_1);
			this.Controls.Add(this.txtPwd_0);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.lblPwd_2);
			this.Controls.Add(this.lblPwd_1);
			this.Controls.Add(this.lblPwd_0);
			this.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Location = new System.Drawing.Point(184, 250);
			this.Name = "fPwdDlg";
			this.ShowInTaskbar = false;
			this.Text = "Action";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fPwdDlg_FormClosing);
			this.Load += new System.EventHandler(this.Form_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
