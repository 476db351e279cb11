/*
 * Tests a DTGLabelTextUnit and its DTGCtrlItemHandler against a Moq mock of IAppletItemManager
 * whose setups play the host. The constructor gives the mocked data dictionary the float item's
 * type and flags, records each registered view and hands back fixed handles, and backs reads and
 * writes of "Qv" with the value field. The handler registers only after the form is shown and
 * activated. Notify then replays change notifications to every recorded view in the order they
 * registered. Tests type keys, move the focus to the other box to end an edit, or change the value
 * and notify again. They then check the field's text, the handler's data state and which writes
 * reached the mock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Moq;
using Xunit;

namespace DTM500.Tests
{
    /// <summary>A screen with one DTGLabelTextUnit bound to the float item "Qv", joined through its DTGCtrlItemHandler.</summary>
    public class TextControlsTests : IDisposable
    {
        /// <summary>
        /// Handles the mock hands out: 42 for "Qv" and 9 for the country code item.
        /// </summary>
        private const int Qv = 42, Country = 9;
        /// <summary>
        /// These delegate types match the mocked members that have ref parameters. Moq can set a
        /// ref argument only through a Returns delegate with that exact signature.
        /// </summary>
        private delegate GeneralCodes RegisterAt(string name, bool shadow, int view, ref int handle, int user, short interval);
        private delegate GeneralCodes GetString(int handle, ref string value, bool shadow);
        private delegate GeneralCodes GetInt(int handle, ref int value);
        private delegate GeneralCodes GetBool(int handle, ref bool value, bool shadow);

        private readonly Mock<IAppletItemManager> host = new Mock<IAppletItemManager>();
        private readonly Form screen = new Form();
        /// <summary>
        /// Binds the text to "Qv" with an empty unit name.
        /// </summary>
        private readonly DTGLabelTextUnit field = new DTGLabelTextUnit { ObjectNameText = "Qv", ObjectNameUnit = "" };
        /// <summary>
        /// This box exists only to take the focus away from the field.
        /// </summary>
        private readonly TextBox other = new TextBox();
        private readonly DTGCtrlItemHandler handler = new DTGCtrlItemHandler();
        /// <summary>
        /// Views in the order they called fncRegisterView. Each view's 1-based position is the id
        /// it is given back.
        /// </summary>
        private readonly List<IView> views = new List<IView>();
        /// <summary>
        /// The mock returns this value for "Qv" and overwrites it on every accepted write, so tests
        /// read it to see what reached the host.
        /// </summary>
        private string value = "12.5";

        static TextControlsTests() { Install.Use(); } // before the fields create the library's singletons

        public TextControlsTests()
        {
            Install.Use();
            Mock<IDDManager> dd = new Mock<IDDManager>();
            // Moq hands back the values these locals hold at setup time, so "Qv" reads as a 4-byte
            // float in decimal format.
            string id, help, unit; int length = 4; DataTypeId type = DataTypeId.FLOAT; FormatId format = FormatId.DecimalFloat;
            dd.Setup(d => d.GetObjectDataTypeInfo("Qv", out id, out type, out length, out format, out help)).Returns(GeneralCodes.OK);
            // read-only unless the user level may write; every level may (eVARIABLE_FLAG_READ_ONLY | ..._OPERATOR_PLUS)
            Flags flags = (Flags)(EntryCommon.ReadWrite | EntryCommon.FDTLocked); double offset, factor; string[] reread;
            dd.Setup(d => d.GetObjectDataRest("Qv", out flags, out offset, out factor, out help, out reread, out unit)).Returns(GeneralCodes.OK);
            host.Setup(h => h.DDManagInst).Returns(dd.Object);
            // Each registration appends the view and passes its new position as its id, so the
            // first view registered gets 1.
            host.Setup(h => h.fncRegisterView(It.IsAny<IView>())).Returns((IView v) => { views.Add(v); v.SetAppletItemManagRef(views.Count, host.Object); return GeneralCodes.OK; });
            // the host's items: handles, and the private ones' values (data source 1 = data set, country 1033)
            Dictionary<string, int> handles = new Dictionary<string, int> { { "Qv", Qv }, { "&&private&&CurrentSource", 11 } };
            Dictionary<int, int> values = new Dictionary<int, int> { { 11, 1 }, { Country, 1033 } };
            // Only the names listed in handles register, and each gets its handle through the ref
            // argument. The loose mock answers any other name with the enum's default value.
            host.Setup(h => h.fncRegisterViewAtAppletItem(It.IsIn<string>(handles.Keys), It.IsAny<bool>(), It.IsAny<int>(), ref It.Ref<int>.IsAny, 0, 0))
                .Returns(new RegisterAt((string n, bool s, int v, ref int handle, int u, short i) => { handle = handles[n]; return GeneralCodes.OK; }));
            int country = Country;
            // Hands out handle 9 for the country code item, which the next setup answers with
            // 1033.
            host.Setup(h => h.GetItemHandle("&&private&&CountryCode", out country)).Returns(GeneralCodes.OK);
            host.Setup(h => h.GetUIntValue(It.IsIn<int>(values.Keys), ref It.Ref<int>.IsAny)).Returns(new GetInt((int h, ref int v) => { v = values[h]; return GeneralCodes.OK; }));
            // A read of "Qv" returns the current value whatever the shadow flag.
            host.Setup(h => h.fncGetAsString(Qv, ref It.Ref<string>.IsAny, It.IsAny<bool>()))
                .Returns(new GetString((int h, ref string v, bool s) => { v = value; return GeneralCodes.OK; }));
            // A write is stored and accepted. One test later turns this setup into a refusal.
            host.Setup(h => h.fncPutValueAsString(Qv, It.IsAny<string>())).Returns((int h, string v) => { value = v; return GeneralCodes.OK; });

            screen.Controls.AddRange(new Control[] { field, other, handler });
            screen.Show();
            screen.Activate();
            // The form is shown, activated and pumped before the handler registers, so the focus
            // changes in the tests take effect.
            Application.DoEvents();
            handler.Register(host.Object, new Mock<IResource>().Object);
            Notify(11); // the first notifications, in the order of registration
            Notify(Qv);
        }

        public void Dispose() { screen.Dispose(); }

        private void Notify(int item)
        {
            // Every recorded view hears the change as a data change, just as the host's
            // notifications would reach it.
            foreach (IView v in views)
                v.NotifyChanged(item, false, (int)StateInfo.DataChange, 0);
        }

        /// <summary>
        /// The first TextBox inside the field is the part the user edits.
        /// </summary>
        private TextBox Box { get { return field.Controls.OfType<TextBox>().First(); } }

        /// <summary>Types into the field's box as the keyboard does (one WM_CHAR per key).</summary>
        private void Type(string keys)
        {
            Box.Focus();
            // Selecting all makes the keys replace the shown value.
            Box.SelectAll();
            Keyboard.Type(Box, keys);
        }

        private void FocusLeaves()
        {
            // Moving the focus ends the edit, and DoEvents handles the focus messages in which the
            // field checks and writes the text.
            other.Focus();
            Application.DoEvents();
        }

        [Fact]
        public void TheFieldShowsTheItemsValueWhenTheHostNotifiesIt()
        {
            // The constructor's notification already put the host's value into the field.
            Assert.Equal("12.5", field.Text);
            value = "3.75";
            Notify(Qv);
            Assert.Equal("3.75", field.Text);
        }

        [Fact]
        public void ATypedValueIsWrittenToTheItem()
        {
            Type("7.25");
            FocusLeaves();
            // Leaving the field writes the typed text exactly once.
            host.Verify(h => h.fncPutValueAsString(Qv, "7.25"), Times.Once());
            Assert.Equal("7.25", value);
        }

        [Fact]
        public void ANonNumericEntryIsRefusedAndTheItemsValueComesBack()
        {
            Type("7x");
            // The entry counts as invalid while it is still being typed, before the focus leaves.
            Assert.Equal(DataState.Invalid, handler.ControlDataModifiedStatus());
            FocusLeaves();
            host.Verify(h => h.fncPutValueAsString(Qv, It.IsAny<string>()), Times.Never());
            Assert.Equal("12.5", field.Text);
            // The value is never written, the host's value returns to the field, and the state is
            // unmodified again.
            Assert.Equal(DataState.Unmodified, handler.ControlDataModifiedStatus());
        }

        [Fact]
        public void ARefusedWriteBringsBackTheValueTheHostSentLast()
        {
            Type("7.25");
            // The first write is accepted, so the mock holds 7.25.
            FocusLeaves();
            value = "3.75";
            // The host then reports 3.75, which becomes the last value it sent.
            Notify(Qv);
            // From here on every write is refused. The field must return to 3.75, not to the typed
            // 8 or the earlier 7.25.
            host.Setup(h => h.fncPutValueAsString(Qv, It.IsAny<string>())).Returns(GeneralCodes.E_FAIL);
            Type("8");
            FocusLeaves();
            Assert.Equal("3.75", field.Text);
        }

        [Fact]
        public void AStringItemIsShownAsTheDeviceHoldsIt()
        {
            // Uses a real frame and its store instead of the mock for this one item.
            DTM500.Host.FdtManager frame = DTM500.Host.Program.Start(AppDomain.CurrentDomain.BaseDirectory);
            // The braces must reach the field's text unchanged.
            frame.Store.Set("PhysicalBlockFEB_sensorTag", "FS {100}");
            DTGLabelTextUnit tag = new DTGLabelTextUnit { ObjectNameText = "PhysicalBlockFEB_sensorTag", ObjectNameUnit = "" };
            screen.Controls.Add(tag);
            ((IRegUnregister)tag).Register(frame.Store, (IResource)frame.AlwaysView);
            frame.Store.DeliverFirstNotifications();
            Assert.Equal("FS {100}", tag.Text);
        }

        [Fact]
        public void APanelThatFailsToRegisterLeavesNothingToCommit()
        {
            // From here on every view registration fails.
            host.Setup(h => h.fncRegisterView(It.IsAny<IView>())).Returns(GeneralCodes.E_FAIL);
            Panel panel = new Panel();
            panel.Controls.Add(new DTGLabelTextUnit { ObjectNameText = "Qv", ObjectNameUnit = "" });
            screen.Controls.Add(panel);
            // The failed registration leaves the handler nothing to commit or discard, so both
            // return false.
            Assert.NotEqual(GeneralCodes.OK, handler.RegisterDynamic(panel));
            Assert.False(handler.CommitDataChanges());
            Assert.False(handler.DiscardDataChanges());
        }

        [Fact]
        public void AChangedBoxOfALocalItemStaysMarkedWhenTheScreenTurnsToTheDeviceValues()
        {
            const int Local = 50;
            bool checkedValue = false;
            // The data source starts as the working copy. The setup below makes handle 11 report
            // this variable instead of the constructor's fixed 1.
            int dataSet = (int)ParameterSetType.WorkingCopy;
            string id, help, unit; int size; DataTypeId type = DataTypeId.DataTypeBoolean; FormatId format;
            Flags flags = (Flags)EntryCommon.ReadWrite; double offset, factor; string[] reread;
            // Mock.Get recovers the mock behind DDManagInst, so its setups extend the
            // constructor's.
            Mock<IDDManager> dd = Mock.Get(host.Object.DDManagInst);
            dd.Setup(d => d.GetObjectDataTypeInfo("Local", out id, out type, out size, out format, out help)).Returns(GeneralCodes.OK);
            dd.Setup(d => d.GetObjectDataRest("Local", out flags, out offset, out factor, out help, out reread, out unit)).Returns(GeneralCodes.OK);
            // The check box registers through the Ex call with the shadow flag false, and it gets
            // handle 50.
            host.Setup(h => h.fncRegisterViewAtAppletItemEx("Local", false, It.IsAny<int>(), ref It.Ref<int>.IsAny, 0, It.IsAny<short>()))
                .Returns(new RegisterAt((string n, bool s, int v, ref int handle, int u, short i) => { handle = Local; return GeneralCodes.OK; }));
            host.Setup(h => h.fncGetBoolean(Local, ref It.Ref<bool>.IsAny, It.IsAny<bool>()))
                .Returns(new GetBool((int h, ref bool v, bool s) => { v = checkedValue; return GeneralCodes.OK; }));
            host.Setup(h => h.GetUIntValue(11, ref It.Ref<int>.IsAny)).Returns(new GetInt((int h, ref int v) => { v = dataSet; return GeneralCodes.OK; }));
            DTGCheckBox box = new DTGCheckBox { ObjectNameCheck = "Local" };
            screen.Controls.Add(box);
            ((IRegUnregister)box).Register(host.Object, new Mock<IResource>().Object);
            Notify(11);
            checkedValue = true;
            Notify(Local);
            // The working copy is announced first, then the host's value turns true, and the box
            // counts as modified.
            Assert.Equal(DataState.DataModified, ((IRegUnregister)box).ControlDataChanged());

            dataSet = (int)ParameterSetType.DeviceData;
            Notify(11);
            // Switching the source to the device data and notifying again does not clear the
            // modified mark.
            Assert.Equal(DataState.DataModified, ((IRegUnregister)box).ControlDataChanged());
        }
    }
}
