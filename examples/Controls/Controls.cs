// The library's example: one window with its trend, XY plot, observe panel (whose rows draw a bar graph, an analog
// gauge and a digital display), status bar and a print, against the host's stand-in frame, runtime and device.
// A timer plays the device: it sends a changing flow value. The password, time and FDT message dialogs, a response-code
// filter and the OEM login open from buttons. Usage: Controls [seconds]; with seconds it closes itself after that long.
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;

namespace DTM500.Examples
{
    public static class Controls
    {
        private const string QV = "FrontendCalcs_QvMax1_value", UNIT = "FrontendCalcs_VolFlowValuesUnits",
            MIN = "FrontendCalcs_VolFlowValuesRangeInUserUnit_min", MAX = "FrontendCalcs_VolFlowValuesRangeInUserUnit_max";

        [STAThread]
        public static int Main(string[] args)
        {
            int seconds = args.Length > 0 ? int.Parse(args[0]) : 0;
            Application.EnableVisualStyles();
            Application.ThreadException += (s, e) => Console.Error.WriteLine(e.Exception);
            FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
            AppletItemManager store = frame.Store;
            IResource texts = (IResource)frame.AlwaysView;
            // The trend settings the user kept from an earlier trend: no log folder, no log, the first curve shown.
            store.Set("TrendSettings", "# #0#1%0#");

            Form form = new Form { Text = "DTM500 library controls", ClientSize = new Size(1250, 940) };
            // Mono draws no text in a label lower than a line of its font, and the library's labels are 13 pixels high:
            // a font a little smaller than Mono's default keeps the text of most of them.
            form.Font = new Font(form.Font.FontFamily, 7.5f);
            DTGTrend trend = new DTGTrend { ConfigFilename = "TrendConfig.xml", ObjectNameTrend = "TrendSettings", Dock = DockStyle.Top, AutoSize = false, Height = 430 };
            // The trend's rows are built under Mono's default font (7x14 against the library's 6x13): each row moves
            // its boxes out by 7/6, the trend then gives it its designed size and Mono scales only its place, so Max
            // lies past its edge. Sized to its boxes, a row shows them all.
            foreach (Control row in trend.Controls.Find("grpTrendConfig", true)[0].Controls)
                row.AutoSize = true;
            DTGXYPlot plot = new DTGXYPlot { Dock = DockStyle.Fill, XAxisTitle = "s", YAxisTitle = QV };
            int curve = plot.AddCurve(QV);
            Panel charts = new Panel { Dock = DockStyle.Left, Width = 640 }, observe = new Panel { Dock = DockStyle.Fill };
            charts.Controls.AddRange(new Control[] { plot, trend });
            Panel rows = new Panel { Dock = DockStyle.Top, Height = 70 }, monitor = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            observe.Controls.AddRange(new Control[] { monitor, buttons, rows });
            DTGStatusBar status = new DTGStatusBar { Dock = DockStyle.Bottom };
            form.Controls.AddRange(new Control[] { observe, charts, status });

            // The observe panel: a row per observed value, its graph drawn in the monitor.
            MonitorHelper graphs = new MonitorHelper(monitor, rows, texts, store, texts);
            for (int i = 1; i <= 3; i++)
            {
                DTGObserveParam row = new DTGObserveParam { Top = (i - 1) * 22, ParamName = texts.GetTextFromResource(QV) };
                rows.Controls.Add(row);
                // The runtime's limit set of the graph type: each of the three allowed.
                store.Set("&&ObjectLimit&&Observe" + i + "_GraphType", new[] { 1, 1, 1 });
                row.LoadObserValue(new ObserveObject_struct { DisplaySVDObject = QV, EnableSVDObject = "Observe" + i + "_Enable",
                    GraphTypeSVDObject = "Observe" + i + "_GraphType", ValueSVDObject = QV, MinSVDObject = MIN, MaxSVDObject = MAX,
                    UnitSVDObject = UNIT, StatusSVDObject = "", LoLimitSVDObject = "", LoLoLimitSVDObject = "", HiLimitSVDObject = "",
                    HiHiLimitSVDObject = "", DisplaySVDObjectValue = "", Precision = 1 }, store, texts);
                row.CheckChanged += delegate { graphs.DrawGraph(); };
                row.SelectionChanged += delegate { graphs.DrawGraph(); };
            }
            foreach (IRegUnregister control in new IRegUnregister[] { trend, plot, status })
                control.Register(store, texts);
            // The frame's folder for the DTM's files: the DTM's messages go to the frame as FDT user messages.
            store.Set("&&private_PM&&SVDPath", Path.GetTempPath());

            AddButton(buttons, "Print", delegate { Print(store); });
            AddButton(buttons, "Password", delegate { string pwd = string.Empty; ((IDlg)Dlg.GetInstance).PwdDlg.SetPassword(ref pwd); });
            AddButton(buttons, "Time", delegate { using (ChangeTime time = new ChangeTime(trend)) time.ShowDialog(form); });
            AddButton(buttons, "FDT message", delegate { Dlg.GetInstance.DTGMessageBox("A message of the DTM, shown by the frame.", MessageBoxButtons.OKCancel,
                MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, string.Empty, string.Empty, 0); });
            AddButton(buttons, "Filter", delegate { Filter(form, store); });
            // The OEM login stays in force: it answers No to every name and password but the maker's; no key is made here.
            AddButton(buttons, "OEM login", delegate { MessageBox.Show(form, "OEM login: " + ((IDlg)Dlg.GetInstance).DTGInputDlgForOEM()); });
            form.Shown += delegate
            {
                store.DeliverFirstNotifications();
                graphs.DrawGraph();
                Print(store);
                // The page selection opens in the middle of the screen; beside the gauge it hides less.
                foreach (Form pages in Application.OpenForms)
                    if (pages != form)
                        pages.Location = new Point(form.Right - pages.Width - 20, form.Top + 260);
            };

            DateTime start = DateTime.Now;
            Application.Idle += delegate { store.DeliverFirstNotifications(); };
            using (Timer device = new Timer { Interval = 250 })
            {
                device.Tick += delegate
                {
                    double t = (DateTime.Now - start).TotalSeconds, qv = Math.Round(500 + 400 * Math.Sin(t / 5), 1);
                    store.ReadFromDevice(store.Find(QV), qv);
                    plot.DrawCurve(curve, Math.Round(t, 1), qv);
                    store.Applet.Tick();
                    if (seconds > 0 && t >= seconds)
                        form.Close();
                };
                device.Start();
                Application.Run(form);
            }
            ((IView)frame.AlwaysView).Destroy();
            return 0;
        }

        private static void AddButton(Control buttons, string text, EventHandler click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += click;
            buttons.Controls.Add(button);
        }

        /// <summary>The response-code filter of a sequence: a read of Identify_Upload's record TAG that the device answers
        /// with response code 32 is repeated. The first time the filter is added and saved to the filter file (Controls.flt
        /// in the frame's folder); the next Initialize reads it back from there, so adding it again finds it there.</summary>
        private static void Filter(Form form, AppletItemManager store)
        {
            CM filter = new CM();
            GeneralCodes ready = filter.Initialize(store, "Identify_Upload", "Controls", false);
            GeneralCodes added = filter.AddFilter2Record("TAG", "32", RecordStateCode.ReadRequestError, EnmErrorActionCode.EnmRepeat, true);
            filter.Instance_Destroy();
            MessageBox.Show(form, ready != GeneralCodes.Ok ? "Initialize: " + (int)ready
                : (added == GeneralCodes.Ok ? "Saved to " : "Read back from ") + Path.Combine(Path.GetTempPath(), "Controls.flt"));
        }

        /// <summary>Prints the example's print.xml as a screen's print button does: through the print view, which opens
        /// the page selection of its DTGPrint.</summary>
        private static void Print(AppletItemManager store)
        {
            store.Set("&&private&&PRINT_FILE", "print.xml");
            DTMPrintView print = new DTMPrintView();
            store.fncRegisterView(print);
            ((IView)print).Show();
        }
    }
}
