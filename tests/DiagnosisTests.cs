/*
 * Opens the Diagnosis window in a shown form against the frame Program.Start builds, whose Store
 * holds the items and whose Applet plays the device. Run is the clock of every test: it alternates
 * notification delivery, message pumping and device ticks, so each user action is followed by Run
 * before results are checked. Private controls are reached by field name through Part, navigation
 * clicks go to the tree as mouse-up events, and the device's resulting values are read from
 * Applet.Device. The form is disposed after each test.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRINOTOR.Src.Diagnosis;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;
using Jigfdt.Fdt100;
using Moq;
using Telerik.WinControls.UI;
using Xunit;

namespace DTM500.Tests
{
    /// <summary>The Diagnosis window as the start opens it against the stand-in device.</summary>
    public class DiagnosisTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own frame, window and
        /// device.
        /// </summary>
        private readonly FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
        private readonly Diagnosis screen = new Diagnosis();
        private readonly Form form = new Form();
        private readonly bool opened;

        public DiagnosisTests()
        {
            form.ClientSize = screen.Size;
            form.Controls.Add(screen);
            form.Show();
            // Init gets a fresh id each time; its result is kept for the first test to assert.
            opened = ((IDtmActiveXControl)screen).Init(Guid.NewGuid().ToString(), string.Empty, frame);
            Run();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        /// <summary>Lets the device finish what runs and the window take the notifications.</summary>
        private void Run()
        {
            // Six rounds of delivery, pump and tick; the trailing delivery and pump let the window
            // take what the last tick changed.
            for (int tick = 0; tick < 6; tick++)
            {
                frame.Store.DeliverFirstNotifications();
                Application.DoEvents();
                frame.Store.Applet.Tick();
            }
            frame.Store.DeliverFirstNotifications();
            Application.DoEvents();
        }

        private T Part<T>(object owner, string name)
        {
            // GetField returns null for a wrong name, and GetValue then throws
            // NullReferenceException, so names must match the screen's fields.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private RadTreeView Tree
        {
            get { return Part<RadTreeView>(screen, "radTreeView1"); }
        }

        /// <summary>Clicks the navigation node of the page as the user does.</summary>
        private void Open(string page)
        {
            // Pages sit two levels below the first root node, as root, group, page; First throws
            // if no page carries that text.
            RadTreeNode node = Tree.Nodes[0].Nodes.Cast<RadTreeNode>().SelectMany(g => g.Nodes.Cast<RadTreeNode>()).First(n => n.Text == page);
            // A left-button mouse-up 2 pixels inside the node's bounds, the event the tree handles
            // as a user's click.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, node.Bounds.X + 2, node.Bounds.Y + 2, 0) });
            Run();
        }

        private void Click(Control owner, string button)
        {
            ((Button)owner.Controls.Find(button, true).Single()).PerformClick();
            Run();
        }

        [Fact]
        public void TheWindowOpensOnTheOverviewOfTheActiveConditionsAndHidesThePagesOfFeaturesNotActivated()
        {
            Assert.True(opened);
            // The first root has five groups; only the visible pages of the second are compared,
            // in order.
            Assert.Equal(5, Tree.Nodes[0].Nodes.Count);
            string[] shown = Tree.Nodes[0].Nodes[1].Nodes.Cast<RadTreeNode>().Where(n => n.Visible).Select(n => n.Text).ToArray();
            Assert.Equal(new[] { "DIAGNOSISEPD", "NOISECHECK", "FINGERPRINTS", "DIAGINTERVAL", "DIAGNOSISCOIL", "DIAGNOSISTFE" }, shown);

            DiagnosisOverview overview = Part<DiagnosisOverview>(screen, "diagnosisOverview1");
            Assert.True(overview.Visible);
            // EMPTY_PIPE is the only active condition the device starts with.
            Assert.Equal(new[] { "EMPTY_PIPE" }, Part<ListView>(overview, "lstConditions").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void AConditionMaskedAndAppliedReachesTheDeviceThroughWriteDiagnosisMasking()
        {
            Open("DTM_MASKING");
            RadTreeView conditions = Part<RadTreeView>(Part<DiagConfiguration>(screen, "diagConfiguration1"), "radTreeViewConfig");
            // Conditions sit under categories below the first root; Single requires EMPTY_PIPE to
            // appear once.
            RadTreeNode emptyPipe = conditions.Nodes[0].Nodes.Cast<RadTreeNode>().SelectMany(c => c.Nodes.Cast<RadTreeNode>()).Single(n => n.Text == "EMPTY_PIPE");
            emptyPipe.Checked = false;

            // button3 of the button control applies the configuration.
            Click(Part<DTGButtonControl>(screen, "dtgButtonControl1"), "button3");

            // The whole masking array is compared, so any other condition changed by the apply
            // would fail the test.
            Assert.Equal(new[] { 8, 0, 0, 0, 0, 0 }, (int[])frame.Store.Applet.Device["alarmMasking"]);
        }

        [Fact]
        public void AConditionCheckedInACategoryClearedLeavesItsOtherConditionsMasked()
        {
            Open("DTM_MASKING");
            // The third category is cleared as a whole, then EMPTY_PIPE alone is checked again.
            RadTreeNode operation = Part<RadTreeView>(Part<DiagConfiguration>(screen, "diagConfiguration1"), "radTreeViewConfig").Nodes[0].Nodes[2];
            operation.Checked = false;
            operation.Nodes.Cast<RadTreeNode>().Single(n => n.Text == "EMPTY_PIPE").Checked = true;

            Click(Part<DTGButtonControl>(screen, "dtgButtonControl1"), "button3");

            // GAS_BUBBLE and SENSOR_TEMP_LIMITS stay masked.
            Assert.Equal(new[] { 48, 0, 0, 0, 0, 0 }, (int[])frame.Store.Applet.Device["alarmMasking"]);
        }

        [Fact]
        public void TheEventHistoryLoadsTheDevicesBufferNewestFirstAndSavesItAsCsv()
        {
            Open("DTM_EVENTHISTORY");
            EventHistory history = Part<EventHistory>(screen, "eventHistory1");
            // Set before loading, so the load reads the changed slot.
            frame.Store.Applet.Device["eventCodeBuffer_2"] = 4.0;
            Click(history, "btnLoadEventHistory");

            // The slots holding 255 are empty.
            ListView events = Part<ListView>(history, "printableListView1");
            Assert.Equal(new[] { "SET_ALARM GAS_BUBBLE", "CLEAR_ALARM EMPTY_PIPE", "SET_ALARM EMPTY_PIPE" },
                events.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[2].Text));
            // Slot 2 was set 600 s of run time before the run hours counted now.
            DateTime set = DateTime.ParseExact(events.Items[0].Text, "dd/MM/yyyy HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
            // The band from 595 to 610 seconds allows for time passing while the test runs.
            Assert.InRange((DateTime.Now - set).TotalSeconds, 595, 610);

            // GetTempFileName creates the file, so the save writes over an existing empty file.
            string file = Path.GetTempFileName();
            Mock<ICComDlg> save = new Mock<ICComDlg>();
            // SetupAllProperties makes FileName keep the value assigned to it.
            save.SetupAllProperties();
            save.Object.FileName = file;
            save.Setup(d => d.ShowSaveFileDialog()).Returns((int)DialogResult.OK);
            Mock<IDlg> dialogs = new Mock<IDlg>();
            dialogs.Setup(d => d.ComDlg).Returns(save.Object);
            // The mock replaces the screen's private dialog object, so no real save dialog opens.
            history.GetType().GetField("objDlg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(history, dialogs.Object);
            Click(history, "btnSave");

            string[] lines = File.ReadAllLines(file);
            File.Delete(file);
            Assert.Equal("DTM_DIAG_TIMESTAMP,DTM_EVENT_BUFFER,FEX_AlarmDesc,", lines[0]);
            Assert.Equal(events.Items[0].Text + ",SET_ALARM,GAS_BUBBLE", lines[1]);
            // One header line and one line per loaded event.
            Assert.Equal(4, lines.Length);
        }

        [Fact]
        public void ASaveCancelledWritesNoFile()
        {
            Open("DTM_EVENTHISTORY");
            EventHistory history = Part<EventHistory>(screen, "eventHistory1");
            Click(history, "btnLoadEventHistory");
            // A fresh name that does not exist yet, unlike GetTempFileName's, so File.Exists shows
            // whether the cancelled save wrote anything.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".csv");
            Mock<ICComDlg> save = new Mock<ICComDlg>();
            save.Setup(d => d.FileName).Returns(file);
            save.Setup(d => d.ShowSaveFileDialog()).Returns((int)DialogResult.Cancel);
            Mock<IDlg> dialogs = new Mock<IDlg>();
            dialogs.Setup(d => d.ComDlg).Returns(save.Object);
            history.GetType().GetField("objDlg", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(history, dialogs.Object);

            Click(history, "btnSave");

            Assert.False(File.Exists(file));
        }

        [Fact]
        public void AFrameLockLeavesOnlyCloseAndLocksTheEventHistory()
        {
            // The lock is set straight in the store; Run delivers the notice to the window.
            frame.Store.Set("&&private_Fdt&&Locked", true);
            Run();

            DTGButtonControl buttons = Part<DTGButtonControl>(screen, "dtgButtonControl1");
            // Of the four buttons only the fourth stays shown.
            Assert.Equal(new[] { false, false, false, true }, new[] { buttons.ShowButton1, buttons.ShowButton2, buttons.ShowButton3, buttons.ShowButton4 });
            Assert.False(Part<Button>(Part<EventHistory>(screen, "eventHistory1"), "btnLoadEventHistory").Enabled);
        }
    }
}
