/*
 * Opens Parameterize panels one per test against the started frame. It checks that they show the
 * device's values and that an edit typed or selected in them reaches the data set and, once a
 * sequence runs, the device. Open adds the panel and a spare text box to a form and hands the
 * panel to Program.Open. Type replaces a field's text key by key and then moves focus to the spare
 * box, and Run forces a sequence and ticks four times. Device reads the device's copy of an item
 * and DataSet the store's, so a test can tell an edited value from a downloaded one.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRINOTOR.Src.Parameterize;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;
using GARSATRO.Src;
using Xunit;

namespace DTM500.Tests
{
    /// <summary>The Parameterize panels, each opened from the start on its own against the stand-in device.</summary>
    public class ParameterizePanelsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test starts its own frame and
        /// device.
        /// </summary>
        private readonly FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
        private readonly Form form = new Form();
        /// <summary>
        /// Focus target outside the panel: moving focus here makes the field being edited lose
        /// focus after typing.
        /// </summary>
        private readonly TextBox other = new TextBox();

        public void Dispose() { form.Dispose(); }

        private Control Open(Control panel)
        {
            form.Controls.AddRange(new[] { panel, other });
            form.Show();
            form.Activate();
            // Program.Open must accept the panel; DoEvents then lets the panel take in its first
            // values before the test reads them.
            Assert.True(Program.Open(panel, frame));
            Application.DoEvents();
            return panel;
        }

        private static T Find<T>(Control panel, string name) where T : Control
        {
            // Single fails the test unless exactly one nested control has the name.
            return (T)panel.Controls.Find(name, true).Single();
        }

        private object Device(string item) { return frame.Store.Applet.Device[item]; }

        private object DataSet(string item) { return frame.Store.Find(item).Current; }

        /// <summary>Types into a text field as the keyboard does, then moves the focus on.</summary>
        private void Type(DTGLabelTextUnit field, string keys)
        {
            // The field's first text box is the one typed into.
            TextBox box = field.Controls.OfType<TextBox>().First();
            box.Focus();
            // Selecting everything first makes the typed keys replace the current text rather than
            // append to it.
            box.SelectAll();
            Keyboard.Type(box, keys);
            other.Focus();
            Application.DoEvents();
        }

        /// <summary>Runs a sequence to its end, as the device's timer does.</summary>
        private void Run(string sequence)
        {
            Assert.Equal(GeneralCodes.OK, ((IAlwaysView)frame.AlwaysView).ForceSequence(sequence));
            // Four ticks are enough for the sequences these tests force to run to their end.
            for (int tick = 0; tick < 4; tick++)
                frame.Store.Applet.Tick();
        }

        [Theory]
        [InlineData("CurrentOutput"), InlineData("DigitalInput"), InlineData("DigitalOutput"), InlineData("Totalizer"), InlineData("Modbus")]
        [InlineData("Sensor_Setup"), InlineData("DigitalInputBlock1"), InlineData("DigitalOutputBlock1"), InlineData("TotalizerBlock1"), InlineData("TotalizerBlock2")]
        public void EachPanelOpensFromTheStartByName(string name)
        {
            // The panel type is looked up by name in the BRINOTOR assembly; the true flag makes an
            // unknown name throw, so that case fails.
            Open((Control)Activator.CreateInstance(System.Type.GetType("BRINOTOR.Src.Parameterize." + name + ", BRINOTOR", true)));
        }

        [Fact]
        public void TheCurrentOutputShowsTheDeviceAndAChangedAlarmCurrentIsDownloaded()
        {
            Control panel = Open(new CurrentOutput());
            DTGLabelTextUnit low = Find<DTGLabelTextUnit>(panel, "txtLowAlarmCurrentOuput1");
            Assert.Equal("High", Find<DTGLblCmbUnit>(panel, "cboIOutForAlarmCO1").Text);
            // The low alarm current shows 3.6 from the device before it is edited.
            Assert.Equal(3.6, double.Parse(low.Text));

            Type(low, "3.55");
            Run("Parameterize_Download");
            Assert.Equal(3.55, Device("CurrentOutput_currOut1_LowAlarmCurrent"));
        }

        [Fact]
        public void InGermanFromTheFramesMenuAnAlarmCurrentTypedWithADecimalCommaIsDownloadedFromTheMenu()
        {
            DTGLabelTextUnit low = Find<DTGLabelTextUnit>(Open(new CurrentOutput()), "txtLowAlarmCurrentOuput1");
            string shown = null;
            ToolStripMenuItem menu = Program.Commands(frame, null, text => shown = text);
            Func<ToolStripMenuItem, string, ToolStripItem> command = (m, text) => m.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == text);

            // Menu items are found by their exact text; Language is a submenu, so command is
            // applied twice to reach the de-DE entry.
            command((ToolStripMenuItem)command(menu, "Language"), "de-DE (1031)").PerformClick();
            // After the switch to de-DE the comma is the decimal separator, so 3,55 must be read
            // as 3.55.
            Type(low, "3,55");
            command(menu, "Download").PerformClick();
            // The frame's status text reports the download starting now and done after the ticks
            // below.
            Assert.Equal("Download ...", shown);
            for (int tick = 0; tick < 4; tick++)
                frame.Store.Applet.Tick();
            Assert.Equal(3.55, Device("CurrentOutput_currOut1_LowAlarmCurrent"));
            Assert.Equal("Download done", shown);
        }

        [Fact]
        public void AnAlarmCurrentOutsideItsRangeIsRefused()
        {
            Control panel = Open(new CurrentOutput());

            Type(Find<DTGLabelTextUnit>(panel, "txtLowAlarmCurrentOuput1"), "5");
            // 5 is refused, so the data set keeps the device's 3.6.
            Assert.Equal(3.6, DataSet("CurrentOutput_currOut1_LowAlarmCurrent"));
        }

        [Fact]
        public void TheDigitalInputShowsTheDeviceAndAChangedActiveModeIsDownloaded()
        {
            DTGLblCmbUnit active = Find<DTGLblCmbUnit>(Open(new DigitalInput()), "cmbActiveMode");
            Assert.Equal("OFF", active.Text);

            // Choosing index 1 changes the active mode, and the download must then carry 1 to the
            // device.
            active.SelectedIndex = 1;
            Run("Parameterize_Download");
            Assert.Equal(1.0, Device("DigitalInput_activeType"));
        }

        [Fact]
        public void ABatchFlowStateChangedLaterKeepsTheDigitalInputsDensiMassChoiceBlocked()
        {
            Open(new DigitalInput());
            frame.Store.Set("PrimaryCalcs_HASH_BatchFlowEnabledState", 1.0);
            // The limit array holds one flag per event type choice; after the later batch flow
            // change the last choice must stay at 0.
            Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1, 1, 0 }, (int[])DataSet("&&ObjectLimit&&DigitalInput_eventType"));
        }

        [Fact]
        public void TheDigitalOutputShowsTheSetupOfItsModeAndAChangedModeIsDownloaded()
        {
            Control panel = Open(new DigitalOutput());
            DTGLblCmbUnit mode = Find<DTGLblCmbUnit>(panel, "cboDO1Mode");
            Assert.Equal("Off", mode.Text);
            // The pulse setup group is hidden while the mode is Off; choosing index 2, Pulse, must
            // show it and hide the logical output group.
            Assert.False(Find<GroupBox>(panel, "grpSetupPulseOutput").Visible);

            mode.SelectedIndex = 2;
            Assert.Equal("Pulse", mode.Text);
            Assert.True(Find<GroupBox>(panel, "grpSetupPulseOutput").Visible);
            Assert.False(Find<GroupBox>(panel, "grpSetupLogicalOutput1").Visible);
            Run("Parameterize_Download");
            Assert.Equal(2.0, Device("Coordinator_digitalOut1Mode"));
        }

        [Fact]
        public void ATotalizerPresetReachesTheDeviceThroughItsSequence()
        {
            Control panel = Open(new Totalizer());
            DTGLabelTextUnit preset = Find<DTGLabelTextUnit>(panel, "dtgLabelTextUnit5");
            Assert.Equal(100, double.Parse(preset.Text));

            Type(preset, "250");
            // Clicking button5 starts the sequence that carries the preset, so no ForceSequence is
            // needed before the ticks.
            Find<Button>(panel, "button5").PerformClick();
            for (int tick = 0; tick < 4; tick++)
                frame.Store.Applet.Tick();
            Assert.Equal(250.0, Device("Totalizer_totQmPresetFwd"));
        }

        [Fact]
        public void WithBatchFlowAndDensiMassOffTheTotalizerOffersNoBatchingAndBatchFlowSwitchedOnShowsItsGroupWhole()
        {
            Control panel = Open(new Totalizer());
            System.Collections.Generic.List<string> records;
            // The download sequence's records are listed to check that the batch mode record is
            // not among them.
            frame.Store.GetAllRecordsOfSequence("Parameterize_Download", out records);
            Assert.DoesNotContain("totalizer_totBatchMode_READ_WRITE", records);
            // One flag per batch mode choice, 0 where the choice is not offered.
            Assert.Equal(new[] { 1, 1, 0, 1, 0, 0 }, (int[])DataSet("&&ObjectLimit&&Totalizer_totBatchMode"));

            // Both the hash and plain batch flow states are set; the batching group must then be
            // visible and fit within the operation group's height.
            frame.Store.Set("PrimaryCalcs_HASH_BatchFlowEnabledState", 1.0);
            frame.Store.Set("PrimaryCalcs_BatchFlowEnabledState", 1.0);
            Application.DoEvents();
            GroupBox batching = Find<GroupBox>(panel, "grpBatching");
            Assert.True(batching.Visible);
            Assert.True(batching.Bottom <= Find<GroupBox>(panel, "grpOperation").Height);
        }

        [Fact]
        public void TheModbusPanelShowsTheDeviceAndAChangedAddressIsDownloaded()
        {
            DTGLabelTextUnit address = Find<DTGLabelTextUnit>(Open(new Modbus()), "txtAddress");
            Assert.Equal("1", address.Text);

            Type(address, "17");
            Run("Parameterize_Download");
            Assert.Equal(17.0, Device("Modbus_modbusAddress"));
        }

        [Fact]
        public void AWriteWhileTheFdtLockIsSetDoesNotReachTheDataSet()
        {
            DTGLabelTextUnit address = Find<DTGLabelTextUnit>(Open(new Modbus()), "txtAddress");

            frame.Store.Set("&&private_Fdt&&Locked", true);
            Type(address, "17");
            // With the Fdt lock set, the typed 17 must leave the data set at 1.
            Assert.Equal(1.0, DataSet("Modbus_modbusAddress"));
        }

        [Fact]
        public void TheSensorSetupStaysLockedWhenTheDeviceRefusesTheServiceCode()
        {
            Control panel = Open(new Sensor_Setup());
            Find<Button>(panel, "btnEnterServiceMode").PerformClick();
            Type(Find<DTGLabelTextUnit>(panel, "txtPassword"), "1234");

            Find<Button>(panel, "btnValidatePassword").PerformClick();
            for (int tick = 0; tick < 4; tick++)
                frame.Store.Applet.Tick();
            Application.DoEvents();
            // The service code reaches the data set but the device keeps 0, so the sensor type
            // choice and the write button must stay disabled.
            Assert.Equal(1234.0, DataSet("ServiceCode"));
            Assert.Equal(0.0, Device("ServiceCode"));
            Assert.False(Find<DTGLblCmbUnit>(panel, "cboSnsrType").Enabled);
            Assert.False(Find<Button>(panel, "btnWriteToDevice").Enabled);
        }

        [Fact]
        public void DampingSwitchedOffAndOnAgainMakesTheDampingFieldEditableAgain()
        {
            Control panel = Open(new DeviceSetupTransmitter());
            // The damping field must follow FrontendCalcs_DampingOnOff in both directions;
            // DoEvents lets the panel react before each check.
            frame.Store.Set("FrontendCalcs_DampingOnOff", 0.0);
            Application.DoEvents();
            Assert.False(Find<DTGLabelTextUnit>(panel, "txtDamping").Enabled);

            frame.Store.Set("FrontendCalcs_DampingOnOff", 1.0);
            Application.DoEvents();
            Assert.True(Find<DTGLabelTextUnit>(panel, "txtDamping").Enabled);
        }

        [Fact]
        public void AnUploadRefreshesTheSensorsCalibrationDates()
        {
            Open(new Sensor_Setup());
            Assert.Equal("2020-6-1", DataSet("LastCallDate"));

            // Only the device's year item is changed; after the upload, LastCallDate must read
            // 2024 in place of 2020.
            frame.Store.Applet.Device["PhysicalBlockFEB_lastSensorCalDate_year"] = 124.0;
            Run("Upload");
            Application.DoEvents();
            Assert.Equal("2024-6-1", DataSet("LastCallDate"));
        }
    }
}
