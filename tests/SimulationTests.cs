/*
 * Drives the simulation, current-output calibration and system-zero screens in a real form against
 * a started host whose device frame.Store.Applet advances step by step. Each test opens one screen
 * and changes fields the way a user does. Run then lets the device take a number of steps, and the
 * test reads the device's values directly or through the store. xUnit builds a new instance for
 * each test, so every test gets its own host, form and timer. A timer closes the modal message
 * boxes the screens raise and counts them in answered.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRINOTOR.Src.Extras;
using BRINOTOR.Src.Operate;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;
using Xunit;

namespace DTM500.Tests
{
    /// <summary>Simulation, current-output calibration and system-zero adjust, opened by the start against the stand-in device.</summary>
    public class SimulationTests : IDisposable
    {
        private readonly FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
        private readonly Form form = new Form();
        private readonly TextBox other = new TextBox { Dock = DockStyle.Bottom };
        /// <summary>
        /// A Windows Forms timer ticks only while messages are pumped; a modal box's own message
        /// loop does that, so the box is closed while it is still shown.
        /// </summary>
        private readonly Timer answer = new Timer { Interval = 50 };
        private Control screen;
        private int answered;

        /// <summary>Answers OK to the modal message boxes the screens show (they would block a headless run).</summary>
        public SimulationTests()
        {
            answer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    box.DialogResult = DialogResult.OK;
                    answered++;
                }
            };
            answer.Start();
        }

        public void Dispose()
        {
            answer.Dispose();
            form.Dispose();
        }

        /// <summary>
        /// Reads the device's own value, unlike frame.Store.Find, which gives the value as the
        /// store holds it.
        /// </summary>
        private object Device(string name) { return frame.Store.Applet.Device[name]; }

        private void Open(Control view)
        {
            screen = view;
            form.ClientSize = view.Size;
            // The other text box is a focus target: Type moves the focus there so the edited field
            // is left and takes its value.
            form.Controls.AddRange(new Control[] { view, other });
            form.Show();
            form.Activate();
            Assert.True(Program.Open(view, frame));
            // A few steps let the screen's first reads arrive before the test acts.
            Run(4);
        }

        /// <summary>Lets the device run that many steps, delivering notifications and window messages as the start does.</summary>
        private void Run(int ticks)
        {
            // Runs ticks + 1 rounds, and round 0 only delivers and pumps; so Run(0) flushes
            // pending notifications without moving the device, and Run(4) makes four device steps.
            for (int tick = 0; tick <= ticks; tick++)
            {
                if (tick > 0)
                    frame.Store.Applet.Tick();
                frame.Store.DeliverFirstNotifications();
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Searches all nested controls and takes the first match; a name that is not found makes
        /// the indexing throw.
        /// </summary>
        private T Find<T>(string name) where T : Control { return (T)screen.Controls.Find(name, true)[0]; }

        /// <summary>
        /// Button("dtgButtonControl1", 3) looks for a control named button3 inside
        /// dtgButtonControl1.
        /// </summary>
        private Button Button(string control, int button) { return (Button)Find<Control>(control).Controls.Find("button" + button, true)[0]; }

        /// <summary>Types into a text field (one WM_CHAR per key) and leaves it, as the user does.</summary>
        private void Type(string field, string keys)
        {
            Control box = Find<DTGLabelTextUnit>(field).Controls.Find("txtCtrl", true)[0];
            Assert.True(box.Visible && box.Enabled);
            box.Focus();
            ((TextBox)box).SelectAll();
            Keyboard.Type((TextBox)box, keys);
            other.Focus();
            Application.DoEvents();
        }

        private void Choose(string combo, string entry)
        {
            DTGIntermediateComboBox box = Find<DTGLblCmbUnit>(combo);
            // FindStringExact gives -1 for an unknown entry, which clears the selection.
            box.SelectedIndex = box.FindStringExact(entry);
        }

        [Fact]
        public void ASimulationSwitchedOnAndAppliedReachesTheDeviceAndClosingWhileItIsOnSwitchesItOff()
        {
            Open(new BRINOTOR.Src.Simulation.Simulation());
            Choose("cboSimulationMode", "Qv");
            Run(0);
            Assert.False(Find<Control>("txtQmMassFlowUnit").Enabled);
            Type("txtQvMassflowUnit", "12.5");

            Button("dtgButtonControl1", 3).PerformClick();
            Run(4);
            // With Qv chosen, Apply is expected to write mode 3 together with the typed flow.
            Assert.Equal(3.0, Device("Coordinator_simulationMode"));
            Assert.Equal(12.5, Device("FrontendCalcs_SimulationVolumeFlowInValue"));

            bool closed = false;
            frame.CloseRequested += view => closed = true;
            Button("dtgButtonControl1", 2).PerformClick();
            Run(4);
            // Closing while simulation is on raises one message box, which the timer answers,
            // switches simulation off and requests the close.
            Assert.Equal(1, answered);
            Assert.Equal(0.0, Device("Coordinator_simulationMode"));
            Assert.True(closed);
        }

        [Fact]
        public void ADigitalOutputsLogicSwitchedOnSetsItsSimulationValue()
        {
            // Set before Open, so the output's mode is already in place when the screen starts.
            frame.Store.Applet.Device["Coordinator_digitalOut1Mode"] = 1.0;
            Open(new BRINOTOR.Src.Simulation.Simulation());
            Choose("cboSimulationMode", "Digital output 41/42");
            Run(0);

            Choose("cboDO4142Logic", "ON");
            Run(0);
            // The value reaches the store after Run(0) alone, with no button pressed.
            Assert.Equal(1.0, frame.Store.Find("DigitalOutput_DO1_SimulationValue").Current);
        }

        [Theory]
        [InlineData(SV4USER.OPERATOR)]
        [InlineData(SV4USER.USERSERVICE)]
        public void BelowTheNeededUserLevelSimulationOffersOnlyClose(SV4USER level)
        {
            // Set before Open, so the screen meets this level from its start.
            frame.Store.Set("&&private&&UserLevel", (double)level);
            Open(new BRINOTOR.Src.Simulation.Simulation());

            DTGButtonControl buttons = Find<DTGButtonControl>("dtgButtonControl1");
            Assert.False(buttons.ShowButton1 || buttons.ShowButton3);
            Assert.Equal("DTGBUTTONCONTROL_CLOSE", buttons.Button2Text);
        }

        [Fact]
        public void ACurrentOutputCalibrationSendsTheMeasuredCurrentsToTheDevice()
        {
            Open(new CalibrationCurrentout());
            // Adjusting stays disabled until a calibration is started.
            Assert.False(Find<Control>("btnAdjust4mACO1").Enabled);

            Find<Button>("btnStartCalibrationCO1").PerformClick();
            Type("txtAdjust4mACO1", "4.02");
            Find<Button>("btnAdjust4mACO1").PerformClick();
            Run(8);
            Find<RadioButton>("rbtTrim20mACO1").Checked = true;
            Type("txtAdjust20mACO1", "19.97");
            Find<Button>("btnAdjust20mACO1").PerformClick();
            Run(8);
            Find<Button>("btnStopCalibrationCO1").PerformClick();

            Assert.Equal(4.02, Device("Adjust4mACO1"));
            Assert.Equal(19.97, Device("Adjust20mACO1"));
            // After the stop, both adjust buttons are disabled again.
            Assert.False(Find<Control>("btnAdjust4mACO1").Enabled || Find<Control>("btnAdjust20mACO1").Enabled);
        }

        [Fact]
        public void AnAutoAdjustRunsToItsEndAndBringsTheDevicesZeroAManualOneIsWritten()
        {
            Open(new OperateAdjustSetValue());
            Button auto = Find<Button>("btnAutoAdjust");
            // The device's zero is changed behind the screen, and after the auto adjust the store
            // must hold this 0.25.
            frame.Store.Applet.Device["PrimaryCalcs_FC_UserSystemZeroVelocity"] = 0.25;

            auto.PerformClick();
            Assert.False(auto.Enabled);
            // The button stays disabled while the adjust runs; twenty steps are enough for it to
            // finish, fill the bar to 100 and raise one message box.
            Run(20);
            Assert.True(auto.Enabled);
            Assert.Equal(100, Find<FEX300EXT.BarControl>("barControlSysZeroAdj1").Value);
            Assert.Equal(0.25, frame.Store.Find("PrimaryCalcs_FC_UserSystemZeroVelocity").Current);
            Assert.Equal(1, answered);

            Type("txtSystemZeroCorrection", "1.5");
            Find<Button>("btnWritesystemZero").PerformClick();
            Run(4);
            Assert.Equal(1.5, Device("PrimaryCalcs_FC_UserSystemZeroVelocity"));
        }

        [Fact]
        public void AManualZeroOutsideTheDevicesLimitsIsNotWritten()
        {
            Open(new OperateAdjustSetValue());

            Type("txtSystemZeroCorrection", "80");
            Find<Button>("btnWritesystemZero").PerformClick();
            Run(4);

            // 80 is not written, so the device keeps its starting zero of 0.0.
            Assert.Equal(0.0, Device("PrimaryCalcs_FC_UserSystemZeroVelocity"));
        }
    }
}

