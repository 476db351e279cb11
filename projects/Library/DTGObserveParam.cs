using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// One row of the observe list: a checkbox that includes the value in the monitor and a combo
    /// that picks its graph type. It raises CheckChanged and SelectionChanged for the hosting form.
    /// </summary>
    public class DTGObserveParam : UserControl
    {
        // Delegate to rise event when selected combovalue changed
        public event EventHandler SelectionChanged;
        // Delegate to rise event when checkbox selection changed
        public event EventHandler CheckChanged;
        //Current combobox value
        private double dblComboValue;
        //Old combobox vaue, used for checking if the value is changed
        private double dblOldComboValue;
        //Object of type IRegUnregister interface, used to access members of SDM classes
        private IRegUnregister objRegUnreg;
        //Structure decalared to save the observe paramers
        // it holds all the iformation regarding the observe value
        private ObserveObject_struct observeParam;


        /// <summary>
        /// On selection of a new combo value , this method is called in the overridden method of windows control.
        /// This event rises which is registered at the form OnSelectionChanged
        /// </summary>
        /// <param name="e">Event information to send to registered event handlers.</param>
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            // With no subscribers the event is null, and invoking it would throw
            // NullReferenceException.
            if (SelectionChanged != null)
            {
                SelectionChanged(this, e);
            }
        }

        /// <summary>
        /// On selection of checkbox , this method is called in the overridden method of windows control.
        /// This event rises which is registered at the form OnSelectionChanged
        /// </summary>
        /// <param name="e">Event information to send to registered event handlers.</param>
        protected virtual void OnCheckChanged(EventArgs e)
        {
            // With no subscribers the event is null, and invoking it would throw
            // NullReferenceException.
            if (CheckChanged != null)
            {
                CheckChanged(this, e);
            }
        }

        /// <summary>
        /// Method to handle the checkchanged event of checkbox
        /// </summary>
        /// <param name="sender">Control whose event has been raised</param>
        /// <param name="e">Event Object</param>
        private void dtgCheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            OnCheckChanged(e);
        }

        /// <summary>
        /// Constrcutor to intialise and set the combobox properties
        /// </summary>
        public DTGObserveParam()
            : base()
        {
            // InitializeComponent must run first, since it creates dtgLblCmbUnit1. If the control
            // were not a DTGIntermediateComboBox, the as casts below would yield null and throw.
            InitializeComponent();
            //Subscrbie to the event which is fired when a new combo values is selected
            (this.dtgLblCmbUnit1 as DTGIntermediateComboBox).SelectedIndexChanged += 
                new EventHandler(this.dtgLblCmbUnit1_SelectedIndexChanged);
            // Width of combobox
            (this.dtgLblCmbUnit1 as DTGIntermediateComboBox).ComboWidth = 90;
            //Width of dropdown
            (this.dtgLblCmbUnit1 as DTGIntermediateComboBox).DropDownWidth = 90;

        }

        /// <summary>
        /// This method handles all the combo value selction changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtgLblCmbUnit1_SelectedIndexChanged(object sender, EventArgs e)
        {
            dblComboValue = dtgLblCmbUnit1.ComboValue;
            // SelectionChanged is raised only when the value differs from the last one raised.
            // dblOldComboValue starts at 0, so a first selection whose value is 0 raises nothing.
            if (dblOldComboValue != dblComboValue)
            {
                // The stored value is updated before handlers run, so a handler that selects the
                // same value again raises no second event.
                this.dblOldComboValue = dblComboValue;
                this.OnSelectionChanged(e);
            }
        }       

        /// <summary>
        /// This property return the current combo value
        /// <returns>Returns the current combo(graph) value which is selected</returns>
        /// </summary>
        internal int GetComboValue
        {
            get
            {
                // Convert.ToInt32 rounds half to even, so 2.5 gives 2 and 3.5 gives 4. A value
                // outside the Int32 range throws OverflowException.
                return Convert.ToInt32(this.dtgLblCmbUnit1.ComboValue);
            }
        }

        /// <summary>
        /// Returns the structure of selected observe values
        /// </summary>
        internal ObserveObject_struct ObserveParam
        {
            get
            {
                return this.observeParam;
            }
        }
        
        /// <summary>
        /// This returns the state of checkbox wheather it is checked or not
        /// </summary>
        internal bool IsChecked
        {
            get
            {
                return this.dtgCheckBox1.Checked;
            }
            set
            {
                // Only ArgumentNullException is swallowed. Any other exception from the checkbox
                // reaches the caller.
                try
                {
                    dtgCheckBox1.Checked = value;
                }
                catch (ArgumentNullException)
                {
                    // Ignore and break
                }
            }

        }

        /// <summary>
        /// The parameter name is shown as the combo's caption label.
        /// </summary>
        internal string ParamName
        {
            get
            {
                return (dtgLblCmbUnit1 as DTGIntermediateComboBox).CaptionLabel;
            }

            set
            {
                try
                {
                    (dtgLblCmbUnit1 as DTGIntermediateComboBox).CaptionLabel = value;
                }
                catch (ArgumentNullException)
                {
                    //IGnore
                }
            }
        }

        /// <summary>
        /// Returns the same number as GetComboValue. LoadGraphForOneValue reads both.
        /// </summary>
        internal int GraphType
        {
            get { return Convert.ToInt32(dtgLblCmbUnit1.ComboValue); }
        }

        /// <summary>
        /// This methos handles all object registartions for display , graph and checkbox of a particular observe item
        /// </summary>
        /// <param name="observeObject">Structure containing all the sdml path of observe value</param>
        /// <param name="myAppletItemManager">UIApp manager</param>
        /// <param name="parent">OBserve Monitor page as parent</param>
        internal void LoadObserValue(ObserveObject_struct observeObject, IAppletItemManager myAppletItemManager, IResource parent)
        {
            //Assign to global observe value
            this.observeParam = observeObject;

            // Assign SDM path to chekcbox , combobox and label controls          
            this.dtgCheckBox1.ObjectNameCheck = observeObject.EnableSVDObject;
            // Avoid the icon
            dtgCheckBox1.ShowIcon = false;
            //Subscrbie to the event which is fired when a checkbox checkstate is changed
            dtgCheckBox1.CheckedChanged += new EventHandler(this.dtgCheckBox1_CheckedChanged);

            // Each call of this method adds one more CheckedChanged subscription above. After n
            // calls, one check change raises CheckChanged n times.
            this.dtgLblCmbUnit1.ObjectNameCombo = observeObject.GraphTypeSVDObject;
            //Avoid the icon
            this.dtgLblCmbUnit1.ShowIcon=false;

            //Register checkbox object with UIApp Manager
            this.objRegUnreg = dtgCheckBox1;
            // objRegUnreg is reused for both controls. The checkbox registers before the combobox,
            // and afterwards the field refers to the combobox.
            this.objRegUnreg.Register(myAppletItemManager, parent);
            //Register combobox object with UIApp Manager
            this.objRegUnreg = dtgLblCmbUnit1;
            this.objRegUnreg.Register(myAppletItemManager, parent);

        }

        /// <summary>
        /// Methond which sets the value of checkbox and combobox depending upon the
        /// checkbox state and combo value
        /// </summary>
        /// <param name="checkstate">Wheather Checkbox is checked</param>
        /// <param name="comboValue">Which graph option is selected</param>
        internal void SetValues(bool checkState,int comboIndex)
       {
           objRegUnreg = dtgCheckBox1;
           dtgCheckBox1.Checked = checkState;
           objRegUnreg = dtgLblCmbUnit1;
           // Setting the index can fire the selection handler wired in the constructor. That
           // handler raises SelectionChanged only if the resulting combo value differs from the
           // last one.
           dtgLblCmbUnit1.SelectedIndex = comboIndex;
       }

        /// <summary>
        /// Method which return as an out parameter the observe value checkstate and current selected combo index
        /// </summary>
        /// <param name="checkState">Wheather checkbox is checked</param>
        /// <param name="comboIndex">Graph type selected</param>
        internal void GetValues(out bool checkState,out int comboIndex)
        {
            checkState = dtgCheckBox1.Checked;
            // Returns -1 when nothing is selected, which is the designer's initial state.
            comboIndex = dtgLblCmbUnit1.SelectedIndex;
        }

        /// <summary>
        /// Method which unsubscribe to all the events and discard all parameter changes
        /// </summary>
        internal void Unregister()
        {
            //Avoid observe parameter events
            objRegUnreg = dtgCheckBox1;
            // Unregistering follows the same order as registration: checkbox first, then combobox.
            objRegUnreg.UnRegister();
            objRegUnreg = dtgLblCmbUnit1;
            //Avoid the event
            objRegUnreg.UnRegister();
        }

        /// <summary>
        /// Discards any unpublished change to the parameters of all embedded components.
        /// </summary>
        internal void DiscardParameterChange()
        {
            objRegUnreg = dtgCheckBox1;
            // Unpublished changes are dropped for both controls, checkbox first.
            objRegUnreg.DiscardParameterChange();
            objRegUnreg = dtgLblCmbUnit1;
            objRegUnreg.DiscardParameterChange();

        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null unless the designer adds components needing disposal, so the
            // null check is required.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dtgLblCmbUnit1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.dtgCheckBox1 = new DRAVEVIO.DTM500.Library.DTGCheckBox();
            this.SuspendLayout();
            // 
            // dtgLblCmbUnit1
            // 
            this.dtgLblCmbUnit1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgLblCmbUnit1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.dtgLblCmbUnit1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.dtgLblCmbUnit1.BackColorControl = System.Drawing.SystemColors.Window;
            this.dtgLblCmbUnit1.CaptionLabel = null;
            this.dtgLblCmbUnit1.CaptionUnit = null;
            this.dtgLblCmbUnit1.ComboWidth = 134;
            this.dtgLblCmbUnit1.CycleTimeCombo = ((short)(0));
            this.dtgLblCmbUnit1.DataSource = null;
            this.dtgLblCmbUnit1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.dtgLblCmbUnit1.DropDownHeight = 106;
            this.dtgLblCmbUnit1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dtgLblCmbUnit1.DropDownWidth = 90;
            this.dtgLblCmbUnit1.Editable = true;
            this.dtgLblCmbUnit1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.dtgLblCmbUnit1.FormatInfo = null;
            this.dtgLblCmbUnit1.FormattingEnabled = true;
            this.dtgLblCmbUnit1.IntegralHeight = true;
            this.dtgLblCmbUnit1.ItemHeight = 13;
            this.dtgLblCmbUnit1.LabelTextId = "";
            this.dtgLblCmbUnit1.LeftCombo = 140;
            this.dtgLblCmbUnit1.LeftLabel = 0;
            this.dtgLblCmbUnit1.LeftUnit = 280;
            this.dtgLblCmbUnit1.Location = new System.Drawing.Point(20, 0);
            this.dtgLblCmbUnit1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgLblCmbUnit1.MaxDropDownItems = 8;
            this.dtgLblCmbUnit1.MaxLength = 0;
            this.dtgLblCmbUnit1.Name = "dtgLblCmbUnit1";
            this.dtgLblCmbUnit1.ObjectNameCombo = "";
            this.dtgLblCmbUnit1.ObjectNameUnit = "Unit";
            this.dtgLblCmbUnit1.RegisterStatusCombo = false;
            this.dtgLblCmbUnit1.RegisterStatusUnit = false;
            this.dtgLblCmbUnit1.SelectedIndex = -1;
            this.dtgLblCmbUnit1.SelectedItem = null;
            this.dtgLblCmbUnit1.SelectedValue = null;
            this.dtgLblCmbUnit1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Standard;
            this.dtgLblCmbUnit1.ShowIcon = true;
            this.dtgLblCmbUnit1.Size = new System.Drawing.Size(274, 21);
            this.dtgLblCmbUnit1.Sorted = false;
            this.dtgLblCmbUnit1.SuppressResize = true;
            this.dtgLblCmbUnit1.TabIndex = 2;
            this.dtgLblCmbUnit1.ToolTipIcon = null;
            this.dtgLblCmbUnit1.ToolTipText = "";
            this.dtgLblCmbUnit1.UnitTextId = "";
            this.dtgLblCmbUnit1.VisibleLabel = true;
            this.dtgLblCmbUnit1.VisibleUnit = false;
            this.dtgLblCmbUnit1.WidthLabel = 110;
            this.dtgLblCmbUnit1.WidthUnit = 19;
            // 
            // dtgCheckBox1
            // 
            this.dtgCheckBox1.Appearance = System.Windows.Forms.Appearance.Normal;
            this.dtgCheckBox1.CaptionTextID = "";
            this.dtgCheckBox1.CheckAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgCheckBox1.CheckBoxText = "";
            this.dtgCheckBox1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.dtgCheckBox1.CycleTimeCheck = ((short)(0));
            this.dtgCheckBox1.Image = null;
            this.dtgCheckBox1.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dtgCheckBox1.ImageList = null;
            this.dtgCheckBox1.Location = new System.Drawing.Point(-22, 4);
            this.dtgCheckBox1.Margin = new System.Windows.Forms.Padding(0);
            this.dtgCheckBox1.Name = "dtgCheckBox1";
            this.dtgCheckBox1.ObjectNameCheck = "";
            this.dtgCheckBox1.RegisterStatus = false;
            this.dtgCheckBox1.SetIcon = DRAVEVIO.DTM500.Library.ChkParameterIcon.Standard;
            this.dtgCheckBox1.ShowIcon = true;
            this.dtgCheckBox1.Size = new System.Drawing.Size(38, 14);
            this.dtgCheckBox1.TabIndex = 0;
            this.dtgCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dtgCheckBox1.ToolTipIcon = null;
            this.dtgCheckBox1.ToolTipText = "";

            // 
            // DTGObserveParam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dtgLblCmbUnit1);
            this.Controls.Add(this.dtgCheckBox1);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "DTGObserveParam";
            this.Size = new System.Drawing.Size(254, 22);
            this.ResumeLayout(false);

        }

        private DTGLblCmbUnit dtgLblCmbUnit1;
        private DTGCheckBox dtgCheckBox1;
        #endregion
    }

    /// <summary>
    /// Class which handles the dynamic creating of all the controls
    /// It creates the monitor pane depending upon the observe value selected
    /// and Update the properties of graph with information pulled up from sdml files
    /// </summary>
    public class MonitorHelper : IDisposable
    {
        //To store the current observe value contro
        private Panel pnlMonitor;
        //Panel which holds the all observe value controls
        private Panel pnlObserveParams;
        // Boolean to check if the class is disposed
        private bool blnDisposed;

        // Interface object to access methods and properties from SDM
        private IResource objStartAlwaysView;

        // Previous graph type
        private int intPreGraphType;
        //Previous Y position
        private int intPreviousY;
        // Gives the count of analog graph drawn in the monitor panel
        private int intAnalogCount;
        //Object of IRegUnregister interface to access SDM funcitons
        private IRegUnregister objRegUnreg;

        //STatus type enum to set status color
        private enmStatusType enmStatusTyp;

        //Parent object for SDM framework
        IResource objResource;
        //Objec of type IAppletItemManager , used to register checkbox as an observe object
        private IAppletItemManager objAppManager;

        


        //Constants defined
        private const int BAR_DIGITAL_HEIGHT = 150;
        /// <summary>
        /// Divisor for dial width, chosen so two dials and their gap fit across one row.
        /// </summary>
        private const double ANALOG_WIDTH_DIV_FACTOR=2.25;
        private const double BAR_DIGITAL_WIDTH_DIV_FACTOR=2;
        private const string DIGITAL_FORMAT = "###UUUUUUU";

        /// <summary>
        /// Joins the value's display text and the graph type text in a caption.
        /// </summary>
        private const string DISPLAY_SEPERATOR = " / ";
        //SDM texts
        private const string RES_BARGRAPH = "BARGRAPH";
        /// <summary>
        /// Resource keys looked up through GetTextFromResource to name the graph type.
        /// </summary>
        private const string RES_DIGITAL = "DIGITAL";
        private const string RES_ANALOG = "ANALOG";

        /// <summary>
        /// Top-left position of the next graph. Y grows with each graph drawn and is the next free
        /// row.
        /// </summary>
        private int intXDimension = 6;
        private int intYDimension = 3;

        /// <summary>
        /// Constructor of class(MonitorHelper) which takes officials controls(Panels) and StartAlwaysView object to set Unit System
        /// </summary>
        /// <param name="panel">Fisrt control where the graph should be rendered</param>
        /// <param name="observeValues">Conatins all the observe values which needs to be drawn as graph</param>
        /// <param name="objStartAlways">Start always view </param>
        public MonitorHelper(Panel panel, Panel observeValues,IResource objStartAlways,
                             IAppletItemManager appManger ,IResource parent)
        {
            // The panels and the manager are held by reference only. Dispose releases none of
            // them.
            this.pnlMonitor = panel;
            this.pnlObserveParams = observeValues;
            this.objStartAlwaysView = objStartAlways;
            this.objAppManager = appManger;
            this.objResource = parent;
        }

        /// <summary>
        /// Sets the status type required by graph object i.e
        /// StartAlwaysView/ActualView
        /// </summary>
        /// <param name="statusType"></param>
        internal void SetStatusType(int statusType)
        {
            // Casting an int to an enum does no range check. Any integer is stored as given.
            enmStatusTyp = (enmStatusType)statusType;
        }

        /// <summary>
        /// Method to create and unlink control(s) in the form
        /// </summary>
        internal void DrawGraph()
        {
           
            // Old graphs are removed first, so each call replaces the monitor contents instead of
            // adding to them. The analog counter is reset so dial pairing starts fresh, and the first
            // graph goes back to the top of the monitor.
            UnregisterControls();
            intPreviousY = 0;
            intAnalogCount = 0;
            intYDimension = 3;
            DTGDebuggerHelper.GetInstance.DTGTraceMessage("Observe", Severity.Information, "Drawgraph method");
            //Enumerate through collection and pass DTGObserveParam object to create graph
            foreach (Control obj in pnlObserveParams.Controls)
            {
                // Children that are not DTGObserveParam rows are skipped.
                DTGObserveParam observeValue = obj as DTGObserveParam;

                if (observeValue != null)
                {
                    if (observeValue.IsChecked)
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage("Observe", Severity.Information, "Drawgraph method:LoadGraphForOneValue");
                        LoadGraphForOneValue(observeValue);
                    }
                }
            }
        }


        /// <summary>
        /// Removes all the already existing elments in the panel and thereby unregister all controls
        /// </summary>
        internal void UnregisterControls()
        {
            // The controls are copied first because removing from pnlMonitor.Controls while
            // enumerating it would break the enumeration.
            ArrayList controlList = new ArrayList(this.pnlMonitor.Controls);
            if (controlList.Count != 0)
            {
                foreach (Control obj in controlList)
                {
                    // Every child of pnlMonitor must implement IRegUnregister, or this cast throws
                    // InvalidCastException and stops the clearing part-way.
                    objRegUnreg = (IRegUnregister)obj;
                    // Each control is unregistered before it is removed, so it no longer takes
                    // part in registration once it is off the panel.
                    objRegUnreg.UnRegister();
                    this.pnlMonitor.Controls.Remove(obj);
                }
            }

        }
        
        /// <summary>
        /// Creates a Graph control depending upon the paramter passed into it and renders it in a panel with some presets like 
        /// current unit, status etc.
        /// </summary>
        /// <param name="value"></param>
        private void LoadGraphForOneValue(DTGObserveParam value)
        {
            //WIdth of bar and digital
            int intWidthBarDigital= Convert.ToInt32((pnlMonitor.Width - 25) / BAR_DIGITAL_WIDTH_DIV_FACTOR);
            //Width of Analog on divideing panel width by 2.25
            int intWidthAnalog = Convert.ToInt32((pnlMonitor.Width - 25) / ANALOG_WIDTH_DIV_FACTOR);
            //Current selected graph value
            int intComboValue = value.GetComboValue;
            
            switch (intComboValue)
            {
                // Combo values 1, 2 and 3 select bar, dial and digital.
                case 1:
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage("Observe", Severity.Information, "LoadGraphForOneValue method:Bargraph");
                        //Create DTGBarGraph object and set its properties
                        DTGBarGraph graph = new DTGBarGraph();                      
                        // Placed at the running Y position. The height of 150 plus a 2-pixel gap
                        // moves the next graph 152 lower.
                        graph.Location = new System.Drawing.Point(intXDimension, intYDimension);
                        graph.Height = BAR_DIGITAL_HEIGHT;
                        // The width spans two columns plus a 2-pixel gap. With a panel 425 wide,
                        // (425 - 25) / 2 = 200, so the bar is 402 wide.
                        graph.Width = intWidthBarDigital*2+2;
                        // Get the displayed name
                        string strResourceString = value.ObserveParam.DisplaySVDObject;
                        //On clicking create button again, when start always view is active,  this set block is executed and hence is taken care
                        if (objStartAlwaysView != null)
                        {
                            strResourceString = objStartAlwaysView.GetTextFromResource(value.ObserveParam.DisplaySVDObject)
                                + DISPLAY_SEPERATOR + objStartAlwaysView.GetTextFromResource(RES_BARGRAPH);
                        }
                        graph.BarGraphCaption = strResourceString;
                        // Assign all the paths of sdml to graph
                        graph.ObjectNameValue = value.ObserveParam.ValueSVDObject;
                        graph.ObjectNameStatus = value.ObserveParam.StatusSVDObject;
                        graph.ObjectNameMin = value.ObserveParam.MinSVDObject;
                        graph.ObjectNameMax = value.ObserveParam.MaxSVDObject;
                        graph.ObjectNameHiLim = value.ObserveParam.HiLimitSVDObject;
                        graph.ObjectNameHiHiLim = value.ObserveParam.HiHiLimitSVDObject;
                        graph.ObjectNameLoLim = value.ObserveParam.LoLimitSVDObject;
                        graph.ObjectNameLoLoLim = value.ObserveParam.LoLoLimitSVDObject;
                        graph.ObjectNameUnit = value.ObserveParam.UnitSVDObject;
                        graph.CaptionID = strResourceString;
                        graph.ObjectNameDisplay = value.ObserveParam.DisplaySVDObjectValue;
                        graph.Precision = value.ObserveParam.Precision;
                        graph.OutputCurrent = value.ObserveParam.IsOutputCurrent;
                        graph.CycleTimeValue = 5;
                        graph.EnableCycleValue = true;
                        graph.StatusType = enmStatusTyp;
                        //Set the dynamic positioning
                        intYDimension = intYDimension + graph.Height + 2;
                        // BeginInvoke queues the add on the UI thread and returns at once. The
                        // Register call below can therefore run before the bar is actually on the
                        // panel.
                        if (pnlMonitor.InvokeRequired)
                        {
                            MethodInvoker inv = delegate { pnlMonitor.Controls.Add(graph); };
                            this.pnlMonitor.BeginInvoke(inv);
                        }
                        else
                        {
                            pnlMonitor.Controls.Add(graph);

                        }
                        //Register control 
                        objRegUnreg = graph;
                        objRegUnreg.Register(this.objAppManager, this.objResource);

                    }
                    break;
                case 2:
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage("Observe", Severity.Information, "LoadGraphForOneValue method:Analog");
                        // Create DTGAnalog object and intialse its porperities
                        DTGAnalog objAnalog = new DTGAnalog();
                        // With a panel 425 wide, (425 - 25) / 2.25 = 177.78, which Convert.ToInt32
                        // rounds to 178. Two dials plus the 8-pixel gap end at 364, inside the 400
                        // usable width.
                        objAnalog.Width = intWidthAnalog;
                        //For proper placement of graph
                        if (intPreGraphType== 2 && intAnalogCount==1)
                        {
                            objAnalog.Location = new System.Drawing.Point(objAnalog.Width + 8, intPreviousY);
                        }
                        else
                        {
                            objAnalog.Location = new System.Drawing.Point(intXDimension, intYDimension);
                        }
                        // Get the displayed item
                        string strResourceString = value.ObserveParam.DisplaySVDObject;
                        //On clicking create button again, when start always view is active,  this set block is executed and hence is taken care
                        if (objStartAlwaysView != null)
                        {
                            strResourceString = objStartAlwaysView.GetTextFromResource(value.ObserveParam.DisplaySVDObject)
                                + DISPLAY_SEPERATOR + objStartAlwaysView.GetTextFromResource(RES_ANALOG);
                        }

                        objAnalog.CaptionId = strResourceString;
                        //Assgon all the sdml , graph related propeties
                        objAnalog.ObjectNameValue = value.ObserveParam.ValueSVDObject;
                        objAnalog.ObjectNameStatus = value.ObserveParam.StatusSVDObject;
                        objAnalog.ObjectNameMin = value.ObserveParam.MinSVDObject;
                        objAnalog.ObjectNameMax = value.ObserveParam.MaxSVDObject;
                        objAnalog.ObjectNameHiLim = value.ObserveParam.HiLimitSVDObject;
                        objAnalog.ObjectNameHiHiLim = value.ObserveParam.HiHiLimitSVDObject;
                        objAnalog.ObjectNameLoLim = value.ObserveParam.LoLimitSVDObject;
                        objAnalog.ObjectNameLoLoLim = value.ObserveParam.LoLoLimitSVDObject;
                        objAnalog.ObjectNameUnit = value.ObserveParam.UnitSVDObject;
                        objAnalog.ObjectNameDisplay = value.ObserveParam.DisplaySVDObjectValue;
                        objAnalog.Precision = value.ObserveParam.Precision;
                        objAnalog.OutputCurrent = value.ObserveParam.IsOutputCurrent;
                        objAnalog.CycleTimeValue = 5;
                        objAnalog.VisibleLimit = true;
                        objAnalog.EnableCycleValue = true;
                        objAnalog.StatusType = enmStatusTyp;
                        //For proper placement of graph
                        intPreviousY = intYDimension;
                        // Only the first dial of a pair pushes the next row down. The second one
                        // shares the row stored in intPreviousY, so intYDimension must not grow
                        // twice.
                        if (intPreGraphType != 2 || intAnalogCount==0)
                        {
                            intYDimension = intYDimension + objAnalog.Height + 2;
                        }
                        if (!pnlMonitor.InvokeRequired)
                        {
                            pnlMonitor.Controls.Add(objAnalog);
                        }
                        else
                        {
                            MethodInvoker inv = delegate { pnlMonitor.Controls.Add(objAnalog); };
                            this.pnlMonitor.BeginInvoke(inv);
                        }
                        
                        //Place analog graph one by two and keep track
                        if (intAnalogCount == 1)
                        {
                            intAnalogCount = 0;
                        }
                        else
                        {
                            intAnalogCount++;
                        }
                        //Register control
                        objRegUnreg = objAnalog;
                        objRegUnreg.Register(this.objAppManager, this.objResource);
                    }
                    break;
                case 3:
                    {
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage("Observe", Severity.Information, "LoadGraphForOneValue method:Digital");
                        //Create and intialise Digital control with its propertes
                        DTGDigital objDigital = new DTGDigital();
                        objDigital.Location = new System.Drawing.Point(intXDimension, intYDimension);
                        objDigital.Width = intWidthBarDigital*2+2;
                        objDigital.Height = BAR_DIGITAL_HEIGHT;
                        intYDimension = intYDimension + objDigital.Height + 2;
                        // Get the text to be displayed from SDML
                        string strResourceString = value.ObserveParam.DisplaySVDObject;
                        //On clicking create button again, when start always view is active,  this set block is executed and hence is taken care
                        if (objStartAlwaysView != null)
                        {
                            strResourceString = objStartAlwaysView.GetTextFromResource(value.ObserveParam.DisplaySVDObject) 
                                + DISPLAY_SEPERATOR + objStartAlwaysView.GetTextFromResource(RES_DIGITAL);
                        }
                        objDigital.DigitalCaption = strResourceString;
                        //Assign all the sdml pahts to graph object
                        objDigital.ObjectNameValue = value.ObserveParam.ValueSVDObject;
                        objDigital.ObjectNameStatus = value.ObserveParam.StatusSVDObject;
                        objDigital.ObjectNameMin = value.ObserveParam.MinSVDObject;
                        objDigital.ObjectNameMax = value.ObserveParam.MaxSVDObject;
                        objDigital.ObjectNameHiLim = value.ObserveParam.HiLimitSVDObject;
                        objDigital.ObjectNameHiHiLim = value.ObserveParam.HiHiLimitSVDObject;
                        objDigital.ObjectNameLoLim = value.ObserveParam.LoLimitSVDObject;
                        objDigital.ObjectNameLoLoLim = value.ObserveParam.LoLoLimitSVDObject;
                        objDigital.CaptionID = strResourceString;
                        objDigital.ObjectNameUnit = value.ObserveParam.UnitSVDObject;
                        objDigital.ObjectNameDisplay = value.ObserveParam.DisplaySVDObjectValue;
                        objDigital.Precision = value.ObserveParam.Precision;
                        objDigital.FormatValue = DIGITAL_FORMAT;
                        objDigital.OutputCurrent = value.ObserveParam.IsOutputCurrent;
                        objDigital.CycleTimeValue = 5;
                        objDigital.EnableCycleValue = true;
                        objDigital.StatusType = enmStatusTyp;
                        //Place the graph in the panel
                        if (!pnlMonitor.InvokeRequired)
                        {
                            pnlMonitor.Controls.Add(objDigital);
                        }
                        else
                        {
                            MethodInvoker inv = delegate { pnlMonitor.Controls.Add(objDigital); };
                            this.pnlMonitor.BeginInvoke(inv);
                        }
                       
                        //Register control
                        objRegUnreg = objDigital;
                        objRegUnreg.Register(this.objAppManager, this.objResource);
                    }
                    break;
                // Any other value draws nothing, but the graph type is still remembered below, so
                // it affects how the next dial is placed.
                default:
                    break;
            }
            //Save the previous graph type before exting this function
            this.intPreGraphType = value.GraphType;
        }

        // Implement IDisposable.
        // Do not make this method virtual.
        // A derived class should not be able to override this method.
        /// <summary>
        /// Method called when the object is destroyed, to clean the resources.
        /// </summary>
        public void Dispose()
        {
            // The class has no finalizer, so Dispose(bool) is only ever called with true.
            Dispose(true);
            // This object will be cleaned up by the Dispose method.
            // Therefore, you should call GC.SupressFinalize to
            // take this object off the finalization queue
            // and prevent finalization code for this object
            // from executing a second time.
            GC.SuppressFinalize(this);
        }

        // Dispose(bool disposing) executes in two distinct scenarios.
        // If disposing equals true, the method has been called directly
        // or indirectly by a user's code. Managed and unmanaged resources
        // can be disposed.
        // If disposing equals false, the method has been called by the
        // runtime from inside the finalizer and you should not reference
        // other objects. Only unmanaged resources can be disposed.
        /// <summary>
        /// Called when the object resources need to be disposed. Will dispose unmanaged
        /// resources, and managed ones if the disposing parameter is true.
        /// </summary>
        /// <param name="disposing">Whether to request that the managed ressources also 
        /// be disposed.</param>
        private void Dispose(bool disposing)
        {
            // Check to see if Dispose has already been called.
            if (!this.blnDisposed)
            {
                // If disposing equals true, dispose all managed
                // and unmanaged resources.
                // Protect callers from accessing the freed members.
                if (disposing)
                {
                    // Release all managed resources
                    this.objStartAlwaysView = null;
                }
            }
            // Indicate that the instance has been disposed.
            this.blnDisposed = true;
        }
    }
}
