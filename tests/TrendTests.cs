/*
 * Tests DTGTrend against a real AppletItemManager built from a copy of the shipped Device.xml in a
 * new temporary folder. The constructor writes that copy with an added HelpFile entry, copies the
 * shipped TrendConfig.xml beside it, seeds the private items a frame sets before a view starts,
 * and shows the form. Open creates a trend bound to the settings item, registers it with the store
 * and delivers the first notifications. Tests reach the trend's private fields and methods through
 * reflection, swap its dialogs for Moq mocks and rewrite the configuration. They then check the
 * chart, the settings string left in the store and the CSV log. Dispose deletes the whole
 * temporary folder.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;
using Moq;
using Syncfusion.Windows.Forms.Chart;
using Xunit;

namespace DTM500.Tests
{
    /// <summary>A DTGTrend on the host stand-in, set up by the shipped TrendConfig.xml (one curve: FrontendCalcs_QvMax1_value).</summary>
    public class TrendTests : IDisposable
    {
        /// <summary>
        /// QV is the configured curve's item. SETTINGS is the item in which the trend keeps the
        /// user's choices.
        /// </summary>
        private const string QV = "FrontendCalcs_QvMax1_value", SETTINGS = "TrendSettings";
        /// <summary>
        /// root is unique per test, and dir is its "trend" subfolder.
        /// </summary>
        private readonly string root = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")), dir;
        private readonly Form screen = new Form();
        private readonly AppletItemManager store;
        private readonly Mock<IResource> texts = new Mock<IResource>();

        public TrendTests()
        {
            Install.Use();
            dir = Directory.CreateDirectory(Path.Combine(root, "trend")).FullName;
            // The trend reads its settings file (and writes its log) in folders joined with '\': Windows and
            // MONO_IOMAP take it as a folder, plain Mono as part of a file name in root; the file is put in both.
            XElement device = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Device.xml"));
            // The help file path is joined with a backslash, as the trend joins its own paths.
            device.Add(new XElement("General", new XAttribute("Name", "HelpFile"), new XAttribute("Value", dir + "\\DTM500.chm")));
            device.Save(Path.Combine(dir, "Device.xml"));
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML", "SVD-Xml", "TrendConfig.xml");
            File.Copy(shipped, Path.Combine(dir, "TrendConfig.xml"));
            // On Windows this is the same path as the copy above, which is why it overwrites.
            File.Copy(shipped, dir + "\\TrendConfig.xml", true);
            store = new AppletItemManager(new DeviceDescription(Path.Combine(dir, "Device.xml")));
            // Each text id comes back as its own text, so the tests can match message keys
            // directly.
            texts.Setup(r => r.GetTextFromResource(It.IsAny<string>())).Returns((string id) => id);
            // what the frame seeds before a view starts; the user has not kept his own trend settings yet
            store.Set("&&private&&CountryCode", 1033.0);
            store.Set("&&private&&UserLevel", (double)SV4USER.PLANNINGENGINEER);
            store.Set("&&private&&CurrentSource", (double)InstanceDataSet.idsFromDevice);
            store.Set("&&private&&OEM_ACCESS", false);
            store.Set("&&private&&ImportActive", false);
            store.Set("&&private&&UseDefaultSettings", true);
            // The form is shown so that the controls added later get window handles.
            screen.Show();
        }

        public void Dispose()
        {
            screen.Dispose();
            // The recursive delete also removes the log files and copies the tests wrote.
            Directory.Delete(root, true);
        }

        private static object Get(object o, string field)
        {
            // Looks only on the object's runtime type. A wrong name makes GetField return null,
            // which throws here.
            return o.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        private static object Call(object o, string method, params object[] args)
        {
            // Invoke wraps an exception thrown by the called method in a
            // TargetInvocationException.
            return o.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        private DTGTrend Open()
        {
            // The configuration is named without a folder. The trend keeps its user settings in
            // SETTINGS.
            DTGTrend trend = new DTGTrend { ConfigFilename = "TrendConfig.xml", ObjectNameTrend = SETTINGS };
            screen.Controls.Add(trend);
            ((IRegUnregister)trend).Register(store, texts.Object);
            // Delivers the notifications after registration, so the trend holds its items' values
            // before the test uses it.
            store.DeliverFirstNotifications();
            return trend;
        }

        /// <summary>The user ticks the first curve (the configured one).</summary>
        private void ShowCurve(DTGTrend trend)
        {
            // Ticks curve 0 through the curve rows' private method. The delivery and DoEvents let
            // what the tick registers take effect.
            Call(Get(trend, "trendValues1"), "SetCurrentSettings", true, 0);
            store.DeliverFirstNotifications();
            Application.DoEvents();
        }

        [Fact]
        public void TheSettingsFileSetsUpTheCurveAndTheLogAndTheUsersChoicesComeBackWithTheNextTrend()
        {
            DTGTrend first = Open();
            Assert.Equal(1, ((ChartControl)Get(first, "chartControl1")).Series.Count);
            // The configuration sets up one series and a log timer of 5000 ms.
            Assert.Equal(5000, ((Timer)Get(first, "logTimer")).Interval);
            ShowCurve(first);
            first.SavePath = dir;
            // With default settings off, unregistering keeps the user's choices in the settings
            // item.
            store.Set("&&private&&UseDefaultSettings", false);
            ((IRegUnregister)first).UnRegister();
            // The settings string is separated by '#', and the log folder stands between the first
            // two separators.
            Assert.Equal("#" + dir + "#0#1%0#", store.Find(SETTINGS).Current);

            DTGTrend second = Open();

            Assert.Equal(dir, second.SavePath);
            // The next trend reads the folder back and registers the ticked curve again.
            Assert.True((bool)Get(Get(second, "trendValues1"), "blnRegistered"));
        }

        [Fact]
        public void TheValuesLoggedToTheCsvFileLoadBackAsTheCurve()
        {
            DTGTrend trend = Open();
            ShowCurve(trend);
            trend.SavePath = dir;
            CheckBox logToFile = (CheckBox)Get(trend, "chkLogToFile");
            logToFile.Checked = true;
            object log = Get(trend, "objFileHelper");
            foreach (double value in new[] { 42.5, 50 })
            {
                store.Set(QV, value);
                Application.DoEvents();
                // Calls the log timer's handler directly instead of waiting 5 s, once per value,
                // so each value writes one line.
                Call(log, "logTimer_Tick", null, EventArgs.Empty);
            }
            // Unchecking ends the log before it is loaded back.
            logToFile.Checked = false;

            Mock<ICComDlg> open = new Mock<ICComDlg>();
            open.Setup(d => d.ShowOpenFileDialog()).Returns(DialogResult.OK);
            // The mocked open dialog picks the log file just written.
            open.Setup(d => d.FileName).Returns((string)Get(log, "strTrendLogFileName"));
            trend.GetType().GetField("objComDlg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(trend, open.Object);
            Call(Get(trend, "objToolbar"), "LoadFile");

            ChartSeries curve = ((ChartControl)Get(trend, "chartControl1")).Series.Single();
            Assert.Equal(QV, curve.Name);
            Assert.Equal(new[] { 42.5, 50 }, curve.Points.Select(p => p.YValues[0]));
            // The values load in their logged order, and the curve's unit becomes the axis title.
            Assert.Equal("m3/h", curve.YAxis.Title);
        }

        [Fact]
        public void AMinimumTypedAboveTheMaximumIsRefusedOnLeavingAndTheAxisKeepsItsRange()
        {
            DTGTrend trend = Open();
            ShowCurve(trend);
            Mock<IDlg> dlg = new Mock<IDlg>();
            // The mocked dialog records the message box instead of showing it.
            trend.GetType().GetField("objDlg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(trend, dlg.Object);
            DTGLabelTextUnit min = (DTGLabelTextUnit)Get(Get(trend, "trendValues1"), "MinValue");
            ChartAxis axis = ((ChartControl)Get(trend, "chartControl1")).Series[0].YAxis;

            min.Focus();
            // The text grows as typing would, and the axis keeps its minimum of 0 meanwhile, since
            // the check runs only on leaving.
            foreach (string typed in new[] { "2", "20", "200", "2000" })
                min.Text = typed;
            Assert.Equal(0, axis.Range.Min);
            ((Control)Get(Get(trend, "trendValues1"), "MaxValue")).Focus();

            dlg.Verify(d => d.DTGMessageBox("DTGTREND_MINMAX_RANGE", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
                MessageBoxOptions.DefaultDesktopOnly, "DTGTREND_MINMAX", "", 0), Times.Once());
            // The refused minimum goes back to 0, and the axis keeps its range of 0 to 1000.
            Assert.Equal("0", min.DigitalText);
            Assert.Equal(new[] { 0.0, 1000 }, new[] { axis.Range.Min, axis.Range.Max });
        }

        [Fact]
        public void AtAPollingTimeOf15SecondsTheTimeAxisFollowsTheLastMinute()
        {
            DTGTrend trend = Open();
            ShowCurve(trend);
            ((NumericUpDown)Get(trend, "numericUpDown1")).Value = 15;

            ChartDateTimeRange range = ((ChartControl)Get(trend, "chartControl1")).PrimaryXAxis.DateTimeRange;
            // A polling time of 15 s shows a 60 s wide window that ends within 5 s of now.
            Assert.Equal(60, (range.End - range.Start).TotalSeconds);
            Assert.InRange(DateTime.Now - range.End, TimeSpan.Zero, TimeSpan.FromSeconds(5));
        }

        // Mends of the trend's loader, toolbar and curve rows
        private void Configure(string xml)
        {
            File.WriteAllText(Path.Combine(dir, "TrendConfig.xml"), xml);
            // Writes both paths, as the constructor does, so either reading of the backslash finds
            // the new text.
            File.WriteAllText(dir + "\\TrendConfig.xml", xml);
        }

        [Fact]
        public void CurvesKeptUntickedOnAnotherParameterStayInactiveInTheNextTrend()
        {
            string xml = File.ReadAllText(Path.Combine(dir, "TrendConfig.xml"));
            int from = xml.IndexOf("<Parameter>"), to = xml.IndexOf("</Parameters>");
            // The text from the first "<Parameter>" up to "</Parameters>" is inserted again before
            // "</Parameters>", so the single configured parameter becomes two.
            Configure(xml.Insert(to, xml.Substring(from, to - from)));
            // Kept user settings that the next trend reads, because default settings are turned
            // off.
            store.Set(SETTINGS, "#" + dir + "#0#0%1#0%0#");
            store.Set("&&private&&UseDefaultSettings", false);

            // No curve counts as active in the new trend.
            Assert.False((bool)Call(Open(), "CheckAnyActiveParams"));
        }

        [Fact]
        public void AFilterItemWithoutValueLeavesEveryConfiguredCurve()
        {
            // Adds a filter item to the trend configuration.
            Configure(File.ReadAllText(Path.Combine(dir, "TrendConfig.xml")).Replace("<Trend>", "<Trend><Filter>TrendFilter</Filter>"));
            store.Set("TrendFilter", "");

            // An empty filter removes no curve, so the one configured series remains.
            Assert.Equal(1, ((ChartControl)Get(Open(), "chartControl1")).Series.Count);
        }

        [Fact]
        public void ACancelledCompareCanBeMadeAgainAndSoCanACompareWithTheNextFileLoaded()
        {
            DTGTrend trend = Open();
            string file = Path.Combine(root, "t.csv");
            // A minimal log: a header line, the column names, the unit line and one sample.
            File.WriteAllText(file, "DTGTrend\nTime;" + QV + "\n;m3/h\n01/05/2024 10:00:00;42.5\n");
            Mock<ICComDlg> open = new Mock<ICComDlg>();
            // The dialog answers OK, then Cancel, then OK three times, one answer per call.
            open.SetupSequence(d => d.ShowOpenFileDialog()).Returns(DialogResult.OK).Returns(DialogResult.Cancel)
                .Returns(DialogResult.OK).Returns(DialogResult.OK).Returns(DialogResult.OK);
            open.Setup(d => d.FileName).Returns(file);
            trend.GetType().GetField("objComDlg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(trend, open.Object);
            object toolbar = Get(trend, "objToolbar");
            ChartControl chart = (ChartControl)Get(trend, "chartControl1");

            foreach (string step in new[] { "LoadFile", "Compare", "Compare" })
                Call(toolbar, step);
            // The load and the second compare each add a series. The cancelled compare adds
            // nothing.
            Assert.Equal(2, chart.Series.Count);
            Call(toolbar, "LoadFile");
            Call(toolbar, "Compare");
            // A new load followed by a compare still leaves two series, not three.
            Assert.Equal(2, chart.Series.Count);
        }

        [Fact]
        public void ALogFolderWithAHashInItsNameComesBackWithTheNextTrend()
        {
            DTGTrend first = Open();
            ShowCurve(first);
            // The folder name holds '#', the same sign that separates the settings string.
            string folder = Path.Combine(root, "log#2");
            first.SavePath = folder;
            store.Set("&&private&&UseDefaultSettings", false);
            ((IRegUnregister)first).UnRegister();

            // The next trend gets the whole folder name back.
            Assert.Equal(folder, Open().SavePath);
        }

        [Fact]
        public void EachLineLoggedOnTheDevicesTimeStartsWithTheTimeOfItsOwnSample()
        {
            Configure(File.ReadAllText(Path.Combine(dir, "TrendConfig.xml"))
                .Replace("</Trend>", "<TimeStamp><TimeStampObject>TrendTime</TimeStampObject><Shadow>false</Shadow></TimeStamp></Trend>"));
            DTGTrend trend = Open();
            ShowCurve(trend);
            trend.SavePath = dir;
            ((CheckBox)Get(trend, "chkLogToFile")).Checked = true;
            foreach (string time in new[] { "01/05/24 10:00:00000", "01/05/24 10:00:05000" })
                store.Set("TrendTime", time);

            string log = (string)Get(Get(trend, "objFileHelper"), "strTrendLogFileName");
            // The last line logged starts with the second sample's own time, not the first's.
            Assert.StartsWith("01/05/24 10:00:05000;", File.ReadAllLines(log).Last());
        }
    }
}
