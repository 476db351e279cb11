/*
 * Drives the Parameterize screen through its own controls inside a real form. Each test starts the
 * host frame from the base directory and docks the screen in a 1100x700 form. It then initialises
 * the screen through IDtmActiveXControl with a fresh GUID and the frame, and delivers the first
 * notifications. The helpers turn node texts, button names and field names into clicks, keystrokes
 * and control lookups. Each helper that touches the UI ends with Idle, so the store's pending
 * notifications and the window messages are both handled before the next assertion. Tests then
 * check the controls, the store items' Current and Shadow values and the applet's device values,
 * ticking the applet so a download can run.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRINOTOR.Src.Parameterize;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;
using Jigfdt.Fdt100;
using Telerik.WinControls.UI;
using Xunit;

namespace DTM500.Tests
{
    /// <summary>Parameterize opened as the start opens it, against the stand-in device; the user clicks tree nodes and buttons.</summary>
    public sealed class ParameterizeTests : IDisposable
    {
        /// <summary>
        /// Item name of the display language, read both from the store and from the applet's device
        /// values.
        /// </summary>
        private const string LANGUAGE = "HMI_language";
        /// <summary>
        /// xUnit builds a new instance for every fact, so each test gets its own frame and store.
        /// </summary>
        private readonly FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
        private readonly Parameterize screen = new Parameterize { Dock = DockStyle.Fill };
        private readonly Form form = new Form { ClientSize = new Size(1100, 700) };

        public ParameterizeTests()
        {
            form.Controls.Add(screen);
            // The form is shown before Init, so the screen's window handles already exist when it
            // registers with the frame.
            form.Show();
            // A failed Init fails every test of the class while it is being constructed.
            Assert.True(((IDtmActiveXControl)screen).Init(Guid.NewGuid().ToString(), string.Empty, frame));
            Idle();
        }

        public void Dispose()
        {
            // Disposing the form also disposes the docked screen, because Windows Forms disposes
            // child controls with their parent.
            form.Dispose();
        }

        private void Idle()
        {
            // Store notifications go first and DoEvents second, so the window messages that
            // controls raise while updating are handled in the same call.
            frame.Store.DeliverFirstNotifications();
            Application.DoEvents();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches every descendant and takes the first match. An unknown name throws an index
            // error, and a wrong type throws an InvalidCastException.
            return (T)screen.Controls.Find(name, true)[0];
        }

        /// <summary>A click on the tree node with that text.</summary>
        private void Click(string node)
        {
            RadTreeView tree = Find<RadTreeView>("radTreeView1");
            // Looks only at the children of the first root node and at their direct children,
            // matching the exact Text. First throws when no node matches.
            Rectangle r = tree.Nodes[0].Nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(n.Nodes.Cast<TreeNode>())).First(n => n.Text == node).Bounds;
            // OnMouseUp is protected, so it is reached through reflection. The left click lands 2
            // pixels inside the node's top-left corner, so a node at (20, 40) gets its mouse-up at
            // (22, 42).
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(tree, new object[] { new MouseEventArgs(MouseButtons.Left, 1, r.X + 2, r.Y + 2, 0) });
            Idle();
        }

        private Button Button(string name)
        {
            // The buttons live inside the button control, so the name is searched below it and not
            // over the whole screen.
            return (Button)Find<DTGButtonControl>("dtgButtonControl1").Controls.Find(name, true)[0];
        }

        /// <summary>Types into a text field as the keyboard does, then moves the focus on.</summary>
        private void Type(string field, string keys)
        {
            // The form is activated first so that the focus moves below land in this window.
            form.Activate();
            TextBox box = Find<DTGLabelTextUnit>(field).Controls.OfType<TextBox>().First();
            box.Focus();
            // Selecting all makes the keys replace the old text instead of being inserted into it.
            box.SelectAll();
            Keyboard.Type(box, keys);
            // Taking the focus away ends the edit. The typed text reaches the store through this,
            // which later assertions on store items rely on.
            Find<RadTreeView>("radTreeView1").Focus();
            Idle();
        }

        private DTGLblCmbUnit ChooseGerman()
        {
            Click("DISPLAY_SETTINGS");
            DTGLblCmbUnit language = Find<DTGLblCmbUnit>("cboLanguage");
            // The item is chosen by its text, so the order of the list does not matter.
            language.SelectedIndex = language.FindStringExact("Deutsch");
            Idle();
            return language;
        }

        [Fact]
        public void EachPanelChosenInTheTreeShowsTheDeviceValues()
        {
            Click("DEVICE_INFO_TRANSMITTER");
            Assert.True(Find<DeviceInfoTransmitter>("ctrDeviceInfo2").Visible);
            // Each panel shows the device's own values as soon as it is chosen.
            Assert.Equal("T-0001", Find<DTGLabelTextUnit>("txtTransmitterID1").Text);

            Click("DEVICE_SETUP_SENSOR");
            Assert.True(Find<Devicesetup>("ctrDevicesetup1").Visible);
            // Choosing another node hides the panel shown before.
            Assert.False(Find<DeviceInfoTransmitter>("ctrDeviceInfo2").Visible);
            Assert.Equal("Forward", Find<DTGLblCmbUnit>("cboFlowDirection").Text);

            Click("DISPLAY_SETTINGS");
            Assert.True(Find<Display>("ctrDisplay1").Visible);
            Assert.Equal("English", Find<DTGLblCmbUnit>("cboLanguage").Text);
        }

        [Fact]
        public void AChangedValueAppliedIsDownloadedToTheDevice()
        {
            ChooseGerman();
            // Choosing German changed only the store. The device still holds 1.0 until a download
            // runs.
            Assert.Equal(1.0, frame.Store.Applet.Device[LANGUAGE]);

            // This button starts the download applet, which is still running when the click
            // returns.
            Button("button3").PerformClick();
            Assert.True(frame.Store.Applet.IsRunning("Parameterize_Download"));
            // The download advances only when the applet is ticked, and four ticks carry it to the
            // end here.
            for (int tick = 0; tick < 4; tick++)
                frame.Store.Applet.Tick();

            // The device now holds 0.0, the value the German choice put into the store.
            Assert.Equal(0.0, frame.Store.Applet.Device[LANGUAGE]);
        }

        [Fact]
        public void CancelDiscardsTheChangesAndClosesTheWindowAndNoDeviceTextIsBlanked()
        {
            IView closed = null;
            frame.CloseRequested += view => closed = view;
            ChooseGerman();
            // The choice already changed the store's current value before the cancel.
            Assert.Equal(0.0, frame.Store.Find(LANGUAGE).Current);
            Click("DEVICE_SETUP_SENSOR");
            // The device's sensor location tag is "Plant 1", so "Plant 2" is a change that the
            // cancel must undo.
            Type("txtSensorLocationTag", "Plant 2");
            // The page switches took the totalizer's batch fields off; the analog input comes after them.
            Click("ANALOGINPUT");
            Type("txtAnalogInputs", "2");
            // The typed count is in the store before the cancel.
            Assert.Equal(2.0, frame.Store.Find("ANALOGINPUTS").Current);

            // button2 cancels.
            Button("button2").PerformClick();

            // Every change goes back: the store items, the field texts and the stored tag.
            Assert.Equal(1.0, frame.Store.Find(LANGUAGE).Current);
            Assert.Equal(1.0, frame.Store.Find("ANALOGINPUTS").Current);
            Assert.Equal(1.0, double.Parse(Find<DTGLabelTextUnit>("txtAnalogInputs").Text));
            Assert.Equal("Plant 1", Find<DTGLabelTextUnit>("txtSensorLocationTag").Text);
            Assert.Equal("Plant 1", frame.Store.Find("PhysicalBlockFEB_sensorLocTag").Current);
            // The cancel asks the frame to close this screen and starts no download.
            Assert.Same(screen, closed);
            Assert.False(frame.Store.Applet.IsRunning("Parameterize_Download"));

            // The frame releases the closed window: the fields never shown keep the device's texts.
            ((IDtmActiveXControl)screen).PrepareToRelease();
            // Items whose panels were never opened still hold the device's texts after the
            // release, not empty strings.
            Assert.Equal("T-0001", frame.Store.Find("PhysicalBlockFEB_transmId").Current);
            Assert.Equal("S-0001", frame.Store.Find("PhysicalBlockFEB_sensorId").Current);
        }

        [Fact]
        public void ClosingWithSaveWritesTheValuesTheDataSetHeldWhenTheDownloadStarted()
        {
            Click("DEVICE_INFO_TRANSMITTER");
            Type("txtTransmitterID1", "TX-EDIT");
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the modal
            // boxes run their message loops. Every 50 ms it answers Yes to each modal form that is
            // open.
            using (Timer yes = new Timer { Interval = 50 })
            {
                yes.Tick += delegate
                {
                    // ToList copies the open forms first, because a form closed by setting its
                    // DialogResult leaves Application.OpenForms during the loop.
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        box.DialogResult = DialogResult.Yes;
                };
                yes.Start();
                // The frame releases the window the user closed: Yes to saving the changes, Yes to writing the device.
                ((IDtmActiveXControl)screen).PrepareToRelease();
            }
            // Releasing discards the uncommitted controls, which puts the old text back into the data set.
            Assert.Equal("T-0001", frame.Store.Find("PhysicalBlockFEB_transmId").Current);
            // The write that the release started runs only while the applet is ticked.
            for (int tick = 0; tick < 4; tick++)
                frame.Store.Applet.Tick();

            // The device and the shadow hold the edited text even though the current value went
            // back to "T-0001". The download therefore took its values when it started.
            Assert.Equal("TX-EDIT", frame.Store.Applet.Device["PhysicalBlockFEB_transmId"]);
            Assert.Equal("TX-EDIT", frame.Store.Find("PhysicalBlockFEB_transmId").Shadow);
            Assert.Equal(0.0, frame.Store.Find("PrimaryCalcs_HASH_BatchFlowEnabledState").Current);
        }

        [Fact]
        public void PrintOpensThePageSelectionAndItsPageShowsTheDevicesValues()
        {
            // The click returns with the page selection still open, so it is found among the open
            // forms. Single fails when no such form, or more than one, is open.
            Find<IxteBex>("ixteBex1").PrintToolStripMenuItem.PerformClick();
            Form pages = Application.OpenForms.Cast<Form>().Single(f => f.GetType().Name == "SelectPages");
            // Only the identification page is ticked at first.
            Assert.Equal(new[] { "Identification" }, pages.Controls.OfType<CheckedListBox>().Single().CheckedItems.Cast<string>());

            // The page its print button shows (in a modal window).
            DTGPrint print = (DTGPrint)pages.GetType().GetField("objPrint", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(pages);
            string page = print.TranformXml("Identification", null, null);
            // The test opened this form, so the test disposes it.
            pages.Dispose();

            Assert.Contains("T-0001", page);
            Assert.Contains("Plant 1", page);
        }

        [Fact]
        public void WhileTheFdtLockIsSetNothingCanBeAppliedOrChanged()
        {
            Click("DISPLAY_SETTINGS");
            // Sets the frame's lock item in the store, and Idle delivers the change to the screen.
            frame.Store.Set("&&private_Fdt&&Locked", true);
            Idle();

            // While locked, both buttons are hidden and the language choice is disabled.
            Assert.False(Button("button1").Visible);
            Assert.False(Button("button3").Visible);
            Assert.False(Find<DTGLblCmbUnit>("cboLanguage").Enabled);
        }

        [Fact]
        public void TheParameterDumpHoldsEachTextFieldAndChoiceWithItsOwnLabelAndValue()
        {
            Click("DISPLAY_SETTINGS");
            // Reads the screen's private table of parameters. Column 0 holds the label key and
            // column 1 the shown value.
            DataTable dump = (DataTable)typeof(Parameterize).GetField("_allParameterProperties", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(screen);
            Assert.Contains(dump.Rows.Cast<DataRow>(), r => (string)r[0] == "TRANSMITTER_ID" && (string)r[1] == "T-0001");
            // A choice is dumped with its displayed text, not its index.
            Assert.Contains(dump.Rows.Cast<DataRow>(), r => (string)r[0] == "LANGUAGE" && (string)r[1] == "English");
        }
    }
}
