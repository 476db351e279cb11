/*
 * Walks the frame's Easy Setup wizard page by page against the device Program.Start builds. Next
 * advances and asserts the page index reached, so every step also checks the page order; Pick,
 * Type and Click act on the current page as a user would. Values reach Applet.Device only after
 * the device ticks, which DeviceRuns provides. Each test gets a new frame and wizard, and Dispose
 * closes both.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;
using Xunit;

namespace DTM500.Tests
{
    /// <summary>The Easy Setup pages in the frame's wizard, from the start, against the stand-in device.</summary>
    public class EasySetupTests : IDisposable
    {
        private readonly FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
        private readonly Wizard wizard;

        public EasySetupTests()
        {
            wizard = new Wizard(frame);
            wizard.Show();
            // Pumped once so messages queued by Show are handled before the first step.
            Application.DoEvents();
        }

        public void Dispose()
        {
            wizard.Close();
            wizard.Dispose();
        }

        private T Find<T>(string name) where T : Control
        {
            // Searches only the current page; Single requires exactly one control with that name.
            return (T)wizard.Page.Controls.Find(name, true).Single();
        }

        private void Next(int page)
        {
            wizard.Next();
            Application.DoEvents();
            // The wizard skips pages, so the expected index is the page reached, not the previous
            // one plus one.
            Assert.Equal(page, wizard.Index);
        }

        private void Pick(string combo, string choice)
        {
            DTGLblCmbUnit box = Find<DTGLblCmbUnit>(combo);
            // A choice missing from the list gives IndexOf -1, which clears the selection instead
            // of failing.
            box.SelectedIndex = box.Items.Cast<string>().ToList().IndexOf(choice);
        }

        /// <summary>Types into the field's box at its end as the keyboard does (one WM_CHAR per key); the focus stays
        /// in the field until something else takes it.</summary>
        private void Type(string field, string keys)
        {
            TextBox box = Find<DTGLabelTextUnit>(field).Controls.OfType<TextBox>().First();
            // The wizard is activated and the box focused, so the typed keys and a later loss of
            // focus reach the box as with a real keyboard.
            wizard.Activate();
            box.Focus();
            // The caret goes to the end, so keys are appended to the text already there.
            box.Select(box.TextLength, 0);
            Keyboard.Type(box, keys);
            Application.DoEvents();
        }

        /// <summary>Clicks a button of the wizard as the mouse does (button down, button up).</summary>
        private void Click(string textId)
        {
            // Buttons are found by their displayed text, resolved from the resource id in the
            // current language.
            string text = ((IResource)frame.AlwaysView).GetTextFromResource(textId);
            Button button = wizard.Controls.Cast<Control>().SelectMany(c => c.Controls.OfType<Button>()).Single(b => b.Text == text);
            MethodInfo wndProc = typeof(Button).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            // 0x0201 and 0x0202 are the Windows left-button down and up messages; wParam 1 marks
            // the left button held and lParam packs x and y as 5 and 5, a point inside the button.
            foreach (int message in new[] { 0x0201, 0x0202 })
                wndProc.Invoke(button, new object[] { Message.Create(button.Handle, message, (IntPtr)1, (IntPtr)0x00050005) });
            Application.DoEvents();
        }

        private void DeviceRuns()
        {
            // Twelve ticks give the device's sequences time to finish before values are read.
            for (int tick = 0; tick < 12; tick++)
                frame.Store.Applet.Tick();
            Application.DoEvents();
        }

        private object Device(string item)
        {
            return frame.Store.Applet.Device[item];
        }

        [Theory]
        [InlineData("Off", 9)]
        [InlineData("Logic", 9)]
        [InlineData("Pulse", 6)]
        [InlineData("Frequency", 8)]
        public void TheDo1FunctionLeadsToThePageOfTheChosenMode(string mode, int page)
        {
            Next(2);
            Next(3);
            Next(4);
            Next(5);
            Pick("cboDO1Function", mode);

            Next(page);
        }

        [Fact]
        public void ValuesChangedOnThePagesReachTheDeviceThroughTheirSequencesAndTheLastPageEndsTheWizard()
        {
            Next(2);
            Pick("cboUnitQv", "l/s");
            Next(3);
            DeviceRuns();
            // The unit is read from the device after the page's sequence has run.
            Assert.Equal(24.0, Device("FrontendCalcs_VolFlowValuesUnits"));
            Next(4);
            Pick("cboUnitVolumeTotalizer", "l");
            Next(5);
            DeviceRuns();
            Assert.Equal(41.0, Device("Totalizer_totQvUnitCode"));
            Pick("cboDO1Function", "Pulse");
            Next(6);
            Type("txtPulsesPerUnit", "5");
            Next(7);
            DeviceRuns();
            Assert.Equal(15.0, Device("DigitalOutput_DO1_PulseFactor"));
            // The DO1 mode is still 0 here and only changes once the last page ends the wizard.
            Assert.Equal(0.0, Device("Coordinator_digitalOut1Mode"));

            for (int page = 9; page <= 13; page++)
                Next(page);
            // Next on the last page ends the wizard instead of moving on, so it is called directly
            // rather than through the asserting helper.
            wizard.Next();
            DeviceRuns();
            Assert.Equal(2.0, Device("Coordinator_digitalOut1Mode"));
            Assert.True(wizard.Downloaded);
        }

        [Fact]
        public void ADampingTypedAndNextClickedAtOnceAndAManualSystemZeroReachTheDeviceOnFinish()
        {
            for (int page = 2; page <= 5; page++)
                Next(page);
            Next(9);
            Type("txtDamping", "5");
            // Damping is typed and Next clicked with no other step between, so leaving the field
            // and the click come together; the page must still advance to 10.
            Click("EASYSETUP_NEXT");
            Assert.Equal(10, wizard.Index);
            for (int page = 11; page <= 13; page++)
                Next(page);
            Type("txtSystemZeroCorrection", ".5");

            // Finish, not a Next, carries the typed values to the device.
            Click("EASYSETUP_FINISH");
            DeviceRuns();
            Assert.Equal(15.0, Device("FrontendCalcs_DampingMass"));
            Assert.Equal(0.5, Device("PrimaryCalcs_FC_UserSystemZeroVelocity"));
        }

        [Fact]
        public void AnEmptyFactorKeepsTheVolumeFlowUnitPageAndNothingIsDownloaded()
        {
            Next(2);
            Pick("cboUnitQv", "Prog. Unit");
            // Five backspaces empty the factor field.
            Type("txtProgUnitFactorQv", "\b\b\b\b\b");

            // Next is refused, so the wizard stays on page 2, the unit sequence is left ready and
            // the device's unit stays unchanged.
            Next(2);
            Assert.Equal((double)Sequence.SEQUENCE_STATE_READY, frame.Store.Find("&&Sequence_State&&EASYSETUP_QV_UNIT").Current);
            Assert.Equal(19.0, Device("FrontendCalcs_VolFlowValuesUnits"));
        }

        [Fact]
        public void AScreenOpenedAfterTheWizardClosedFollowsALanguageChange()
        {
            Next(2);
            wizard.Close();
            int heard = 0;
            ((GARSATRO.Src.IAlwaysView)frame.AlwaysView).OnCultureChanged += (s, e) => heard++;

            // One DataChange notice must raise exactly one event.
            frame.Store.Set("&&private&&CountryCode", 1031, StateInfo.DataChange);
            Assert.Equal(1, heard);
        }
    }
}
