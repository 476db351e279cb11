/*
 * Shows the device's event history buffer as a list of timestamped alarm set and clear events, and
 * lets the user reload, print, save as CSV or clear that list. The host wires it up through
 * SetAlwaysViewObject, which subscribes to the read-completed event, and SetItems, which supplies
 * the enum source and the dialog source. ApplyUserAccess, RefreshStrings and LoadEventHistory all
 * use the host view, so SetAlwaysViewObject must come first. A load clears the list, forces the
 * "ReadEventBuffer" sequence and sets a flag, and the completion event then runs
 * UpdateEventHistory on the UI thread, which reads 32 buffer slots and inserts one row per used
 * slot; CleanUP detaches the handler.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// A WinForms user control. All device access goes through the host view and the DTMHelper item
    /// reads; the control itself keeps only the displayed rows and a pending-load flag.
    /// </summary>
    public sealed class EventHistory : UserControl
    {
        #region private variables

        /// <summary>
        /// Host view that supplies resource strings, the user level, the frame culture, the
        /// sequence trigger and the completion event. It stays null until SetAlwaysViewObject is
        /// called.
        /// </summary>
        private IAlwaysView objAlwaysView;
        /// <summary>
        /// Source of the diagnosis enum identifier that turns event codes into resource keys. It is
        /// set by SetItems and must be set before a load completes.
        /// </summary>
        private DTGSVItems objSvItems;
        /// <summary>
        /// Supplies the common save dialog used by the CSV export.
        /// </summary>
        private IDlg objDlg;

        /// <summary>
        /// Set by LoadEventHistory and cleared when UpdateEventHistory has gone through all 32
        /// slots.
        /// </summary>
        private bool blnLoadEventHistory;

        private GroupBox grpEventHistory;
        private Button btnLoadEventHistory;
        private PrintableListView printableListView1;
        private ColumnHeader clmTime;
        private ColumnHeader clmEvent;
        private ColumnHeader clmCondition;
        private Button btnDelete;
        private Button btnSave;
        private Button btnPrint;

        private int[] arrintDiagExtHistory = new int[6];
        private byte[] arrbytDiagExtHistory = new byte[8];

        /// <summary>
        /// Shared debugger instance that UpdateEventHistory writes its exceptions to.
        /// </summary>
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        private IContainer components = null;

        #endregion

        #region Internal Methods

        /// <summary>
        /// Only builds the child controls. No host object is set yet, so the host must call
        /// SetAlwaysViewObject before any method that uses it.
        /// </summary>
        public EventHistory()
        {
            this.InitializeComponent();
        }

        internal void SetAlwaysViewObject(IAlwaysView iAlwaysView)
        {
            this.objAlwaysView = iAlwaysView;
            this.objAlwaysView.EventHistoryReadCompleted += new EventHandler<CustomEventArgs>(objAlwaysView_EventHistoryReadCompleted);
        }

        /// <summary>
        /// A locked tool disables all four buttons. An unlocked one enables them whatever the row
        /// count, so print, save and delete can be on with an empty list until EnableDisableButtons
        /// runs.
        /// </summary>
        internal void ApplyUserAccess(Boolean blnFdtLocked)
        {
            btnDelete.Enabled = !blnFdtLocked;
            btnPrint.Enabled = !blnFdtLocked;
            btnSave.Enabled = !blnFdtLocked;
            btnLoadEventHistory.Enabled = !blnFdtLocked;

            // Observer and operator roles get all four buttons disabled even when the tool is
            // unlocked.
            if (objAlwaysView.UserLevel == SV4USER.USER_OBSERVER || objAlwaysView.UserLevel == SV4USER.USER_OPERATOR)
            {
                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSave.Enabled = false;
                btnLoadEventHistory.Enabled = false;
            }
        }

        internal void CleanUP()
        {
            // Must pair with SetAlwaysViewObject. A new delegate with the same target and method
            // removes the handler that was added there.
            this.objAlwaysView.EventHistoryReadCompleted -= new EventHandler<CustomEventArgs>(objAlwaysView_EventHistoryReadCompleted);
        }

        /// <summary>
        /// Both values are stored as given; a null dialog source makes a later save fail inside its
        /// try block.
        /// </summary>
        internal void SetItems(DTGSVItems svItems, IDlg dlgValue)
        {
            objDlg = dlgValue;
            objSvItems = svItems;
        }

        /// <summary>
        /// Replaces only the dialog source and leaves the item set as it was.
        /// </summary>
        internal void SetDlg(IDlg dlgValue)
        {
            objDlg = dlgValue;
        }
        /// <summary>
        /// Needs SetAlwaysViewObject first. It overwrites the placeholder texts set in
        /// InitializeComponent, and the load button text becomes the LOAD_DATA string.
        /// </summary>
        internal void RefreshStrings()
        {
            this.grpEventHistory.Text = this.objAlwaysView.LoadResString("DIAGNOSIS_EVENT_HISTORY");
            this.btnLoadEventHistory.Text = this.objAlwaysView.LoadResString("LOAD_DATA");
            // Indices 0 to 2 follow the column order set in InitializeComponent: time, event,
            // description.
            this.printableListView1.Columns[0].Text = this.objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP");
            this.printableListView1.Columns[1].Text = this.objAlwaysView.LoadResString("DTM_EVENT_BUFFER");
            this.printableListView1.Columns[2].Text = this.objAlwaysView.LoadResString("FEX_AlarmDesc");
        }

        #endregion

        #region Private Eventhandlers

        /// <summary>
        /// Runs on the UI thread through the completion handler. Each used slot gives a row with a
        /// wall-clock time, a set or clear status and the localized event text. An exception ends
        /// the loop before the flag is cleared, so rows already inserted stay and the next
        /// completion event fills the list again.
        /// </summary>
        private void UpdateEventHistory()
        {
            double dblTimeStamp;
            double dblStatus;

            try
            {
                // Only a read started by LoadEventHistory fills the list. The flag is cleared
                // afterwards, so later completion events add nothing until the next load.
                if (blnLoadEventHistory)
                {
                    string strStatus = string.Empty;
                    string strActualTime = string.Empty;

                    // One array is reused for every row. Each ListViewItem builds its own subitems
                    // from it, so the next row does not change rows already added.
                    string[] RowText = new string[3];

                    // Reads the 32 buffer slots by name suffix 0 to 31. The index is formatted
                    // with the frame culture so the item names match.
                    for (int i = 0; i < 32; i++)
                    {
                        double eventcode;

                        DTMHelper.GetItemUIntValue("eventCodeBuffer_" + i.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat), false, out eventcode);

                        // Slots holding 255 are skipped and add no row.
                        if (eventcode != 255)
                        {
                            // Convert.ToInt16 throws OverflowException for codes above 32767. The
                            // catch below logs it, which ends the loop.
                            Int16 eventcodeval = Convert.ToInt16(eventcode);

                            // The enum identifier does not depend on the slot, but it is looked up
                            // again for every slot.
                            string DiagnosisObjectId = objSvItems.FncEnumFromDdm2String("ENM_DEVICE_DIAGNOSIS");
                            // Maps the numeric code within that enum to the resource key whose
                            // text fills the third column.
                            string strResourceString = DTGHelper.FncStringValFromEnmString(ref DiagnosisObjectId, eventcodeval);

                            Double timestamp;

                            DTMHelper.GetItemUIntValue("eventTimeBuffer_" + i.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat), false, out timestamp);
                            // Overwritten for every slot, so no timestamp carries over between
                            // rows.
                            dblTimeStamp = timestamp;

                            Double status;
                            DTMHelper.GetItemUIntValue("eventStateBuffer_" + i.ToString(objAlwaysView.CurrentFrameCulture.NumberFormat), false, out status);
                            dblStatus = status;

                            double hoursCounted1;
                            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_transmRunHours_hoursCounted", false, out hoursCounted1);

                            double minutesCounted1;
                            DTMHelper.GetItemUIntValue("PhysicalBlockFEB_transmRunHours_minutesCounted", false, out minutesCounted1);

                            // Only whole minutes of the run-hours counter are used. The counter is
                            // read again for every non-skipped slot.
                            double totalDiffSeconds = hoursCounted1 * 3600 + minutesCounted1 * 60;


                            // Treats the event timestamp and the run-hours counter as seconds on
                            // the same scale, so the difference is how far before now the event
                            // happened. Example: 10 h 30 min of run time gives 37800 s; a
                            // timestamp of 36000 gives -1800, which shows the event 30 minutes
                            // before DateTime.Now.
                            dblTimeStamp = dblTimeStamp - totalDiffSeconds;
                            // The reference time is taken again for each row, not once per load.
                            DateTime sysActualTime = DateTime.Now;
                            sysActualTime = sysActualTime.AddSeconds(dblTimeStamp);
                            // In this custom format, "/" and ":" are replaced by the current
                            // culture's date and time separators.
                            strActualTime = sysActualTime.ToString("dd/MM/yyyy HH:mm:ss");

                            // A status other than 0 or 1 leaves strStatus with the value from the
                            // previous row, or empty on the first row.
                            if (dblStatus == 0)
                                strStatus = objAlwaysView.LoadResString("CLEAR_ALARM");
                            else if (dblStatus == 1)
                                strStatus = objAlwaysView.LoadResString("SET_ALARM");

                            RowText[0] = strActualTime;
                            RowText[1] = strStatus;
                            RowText[2] = objAlwaysView.LoadResString(strResourceString);

                            // Inserting at index 0 reverses the slot order. Slot 0's row ends at
                            // the bottom and the highest used slot's row at the top.
                            ListViewItem RowToAdd = new ListViewItem(RowText);
                            if (!(printableListView1.Items.Contains(RowToAdd)))
                                this.printableListView1.Items.Insert(0, RowToAdd);
                        }
                    }
                    blnLoadEventHistory = false;
                }
            }
            catch (Exception ex)
            {
                // Errors go only to the debug log at DEBUG level; the user sees no message.
                _objDebugger.DTGDebugMessage("Event History", Severity.DEBUG, "Exception Occured in Input Output configuration : " + ex.Message);
                _objDebugger.DTGDebugMessage("Event History", Severity.DEBUG, "Stack Trace :" + ex.StackTrace);
            }

        }

        /// <summary>
        /// Print, save and delete need at least one row. The load button is left as it is.
        /// </summary>
        private void EnableDisableButtons()
        {
            if (printableListView1.Items.Count > 0)
            {
                btnDelete.Enabled = true;
                btnPrint.Enabled = true;
                btnSave.Enabled = true;
            }
            else
            {

                btnDelete.Enabled = false;
                btnPrint.Enabled = false;
                btnSave.Enabled = false;
            }
        }

        private void btnLoadEventHistory_Click(object sender, EventArgs e)
        {
            LoadEventHistory();
        }

        internal void LoadEventHistory()
        {
            if (printableListView1.Items.Count > 0)
            {
                printableListView1.Items.Clear();
            }

            // Starts the device read that ends in EventHistoryReadCompleted. The list was cleared
            // first so the new read does not mix with old rows.
            GeneralCodes eRet = this.objAlwaysView.ForceSequence("ReadEventBuffer");
            blnLoadEventHistory = true;
        }

        /// <summary>
        /// Hides only the load button. Print, save and delete stay visible and keep their enabled
        /// state.
        /// </summary>
        internal void HideDownloadButtons()
        {
            this.btnLoadEventHistory.Visible = false;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Hands off to the list control's own printing of its current rows.
            printableListView1.Print();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {

            try
            {

                // A null objDlg throws NullReferenceException here, which the first catch logs
                // without telling the user.
                ICComDlg theDialog = objDlg.ComDlg;
                theDialog.AddExtension = true;
                theDialog.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
                theDialog.DefaultExt = ".csv";
                theDialog.Title = objAlwaysView.LoadResString("DTM_SAVE_AS");

                // The dialog's return value is cast to DialogResult, and every result other than
                // Cancel goes on to write the file.
                DialogResult dlgRes = (DialogResult)theDialog.ShowSaveFileDialog();

                // Cancel returns before any file is opened.
                if (dlgRes == DialogResult.Cancel)
                    return;

                string strFilename = theDialog.FileName;

                // This constructor creates the file or overwrites an existing one, writing UTF-8
                // text.
                StreamWriter sw = new StreamWriter(strFilename);


                // The header line ends with a trailing comma. Data rows do not.
                string toExport = objAlwaysView.LoadResString("DTM_DIAG_TIMESTAMP") + "," + objAlwaysView.LoadResString("DTM_EVENT_BUFFER") + "," + objAlwaysView.LoadResString("FEX_AlarmDesc") + ",";
                sw.WriteLine(toExport);

                for (int a = 0; a < printableListView1.Items.Count; a++)
                {
                    toExport = string.Empty;
                    // A fresh builder is made for each row, so the first subitem gets no leading
                    // comma.
                    StringBuilder sbToExport = new StringBuilder(toExport);
                    ListViewItem Row = printableListView1.Items[a];

                    // Writes the three subitems as comma-separated text, in the same order as the
                    // columns.
                    for (int i = 0; i < 3; i++)
                        if (sbToExport.Length == 0)
                            sbToExport.Append(Row.SubItems[i].Text);

                        else
                            sbToExport.Append("," + Row.SubItems[i].Text);

                    toExport = sbToExport.ToString();

                    sw.WriteLine(toExport);
                }

                // Close flushes the buffered rows and releases the file.
                sw.Close();
            }
            catch (NullReferenceException ex)
            {
                // Only null-reference and index errors are caught and logged here at ERROR level.
                // Other exceptions, such as I/O errors from the writer, leave the method.
                Diagnosis.objDebugger.DTGTraceMessage(this.Name, Severity.ERROR, "Exception Occured in DiagOverview:" + ex.Message);
                Diagnosis.objDebugger.DTGTraceMessage(this.Name, Severity.ERROR, "Stack Trace :" + ex.StackTrace);
            }
            catch (IndexOutOfRangeException ex)
            {
                Diagnosis.objDebugger.DTGTraceMessage(this.Name, Severity.ERROR, "Exception Occured in DiagOverview:" + ex.Message);
                Diagnosis.objDebugger.DTGTraceMessage(this.Name, Severity.ERROR, "Stack Trace :" + ex.StackTrace);
            }

        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // With an empty list the click does nothing and shows no prompt.
            if (printableListView1.Items.Count > 0)
            {
                // Button2 makes No the default answer, so pressing Enter keeps the list.
                DialogResult res = Dlg.GetInstance.DTGMessageBox(objAlwaysView.LoadResString("DTM_DIAG_DEL_DIAG_REC"), MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, (MessageBoxOptions)0, objAlwaysView.LoadResString("DTM_CONFIRMATIOM"), string.Empty, 0L);


                if (res == DialogResult.No)
                    return;
                else
                {
                    // Only the displayed rows are cleared; no device sequence is started here.
                    printableListView1.Items.Clear();
                    // With no rows left, this disables print, save and delete; the load button
                    // keeps its state.
                    EnableDisableButtons();
                }


            }
        }

        /// <summary>
        /// The completion event may arrive off the UI thread. BeginInvoke queues the update on the
        /// control's thread without blocking the sender.
        /// </summary>
        void objAlwaysView_EventHistoryReadCompleted(object sender, CustomEventArgs e)
        {
            // InvokeRequired is true when the event is raised on a thread other than the one that
            // created the control's handle.
            if (this.InvokeRequired)
            {
                MethodInvoker methodUpadteUI = new MethodInvoker(UpdateEventHistory);
                this.BeginInvoke(methodUpadteUI);
            }
            else
                UpdateEventHistory();

        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Child controls are disposed through base.Dispose because they sit in the Controls
        /// collection; components is disposed only when it is set.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: three icon-only buttons sit on the group box's top edge, and the load
        /// button sits below the list. Texts set here are placeholders that RefreshStrings
        /// replaces. The column order set here fixes the indices used by RefreshStrings and the CSV
        /// export.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpEventHistory = new GroupBox();
            this.btnDelete = new Button();
            this.btnSave = new Button();
            this.btnPrint = new Button();
            this.btnLoadEventHistory = new Button();
            this.printableListView1 = new PrintableListView();
            this.clmTime = new ColumnHeader();
            this.clmEvent = new ColumnHeader();
            this.clmCondition = new ColumnHeader();
            this.grpEventHistory.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpEventHistory
            // 
            this.grpEventHistory.Controls.Add(this.btnDelete);
            this.grpEventHistory.Controls.Add(this.btnSave);
            this.grpEventHistory.Controls.Add(this.btnPrint);
            this.grpEventHistory.Controls.Add(this.btnLoadEventHistory);
            this.grpEventHistory.Controls.Add(this.printableListView1);
            this.grpEventHistory.Location = new Point(14, 17);
            this.grpEventHistory.Name = "grpEventHistory";
            this.grpEventHistory.Size = new Size(625, 363);
            this.grpEventHistory.TabIndex = 0;
            this.grpEventHistory.TabStop = false;
            this.grpEventHistory.Text = "DIAGNOSIS_EVENT_HISTORY";
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = BRINOTOR.Properties.Resources.btnDelete_BackgroundImage;
            this.btnDelete.BackgroundImageLayout = ImageLayout.Center;
            this.btnDelete.Location = new Point(595, 0);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(19, 19);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = BRINOTOR.Properties.Resources.btnSave_BackgroundImage;
            this.btnSave.BackgroundImageLayout = ImageLayout.Center;
            this.btnSave.Location = new Point(570, 1);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(19, 19);
            this.btnSave.TabIndex = 6;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = BRINOTOR.Properties.Resources.btnPrint_BackgroundImage;
            this.btnPrint.BackgroundImageLayout = ImageLayout.Center;
            this.btnPrint.Location = new Point(545, 1);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(19, 19);
            this.btnPrint.TabIndex = 5;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnLoadEventHistory
            // 
            this.btnLoadEventHistory.Location = new Point(245, 328);
            this.btnLoadEventHistory.Name = "btnLoadEventHistory";
            this.btnLoadEventHistory.Size = new Size(143, 23);
            this.btnLoadEventHistory.TabIndex = 1;
            this.btnLoadEventHistory.Text = "LOAD_EVENT_HISTORY";
            this.btnLoadEventHistory.UseVisualStyleBackColor = true;
            this.btnLoadEventHistory.Click += new EventHandler(this.btnLoadEventHistory_Click);
            // 
            // printableListView1
            // 
            this.printableListView1.Columns.AddRange(new ColumnHeader[] {
            this.clmTime,
            this.clmEvent,
            this.clmCondition});
            this.printableListView1.GridLines = true;
            this.printableListView1.Location = new Point(13, 27);
            this.printableListView1.Name = "printableListView1";
            this.printableListView1.Size = new Size(597, 294);
            this.printableListView1.TabIndex = 0;
            this.printableListView1.UseCompatibleStateImageBehavior = false;
            this.printableListView1.View = System.Windows.Forms.View.Details;
            // 
            // clmTime
            // 
            this.clmTime.Text = "TimeStamp";
            this.clmTime.Width = 180;
            // 
            // clmEvent
            // 
            this.clmEvent.Text = "Event";
            this.clmEvent.Width = 139;
            // 
            // clmCondition
            // 
            this.clmCondition.Text = "Condition";
            this.clmCondition.Width = 269;
            // 
            // EventHistory
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(240, 240, 240);
            this.Controls.Add(this.grpEventHistory);
            this.Name = "EventHistory";
            this.Size = new Size(654, 398);
            this.grpEventHistory.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }
}
