/*
 * Registers the enumerated combo and the check box against a mocked item manager and a mocked data
 * dictionary, then checks what they show and what they write. The handles, values and limits
 * dictionaries form the host's store; fncRegisterView captures the view a control registers, so a
 * test can later deliver NotifyChanged to it as the host would. Each builder sets up the
 * data-dictionary answers for its item, seeds the value, registers the control and asserts OK.
 * Access flags, user level and data source come from the constructor; a test that needs other
 * rights replaces the matching setup before building its control.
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
    /// <summary>The enumerated combo (013) and the check box (016), bound to a host's items as a screen binds them.</summary>
    public class ChoiceControlsTests
    {
        /// <summary>
        /// Moq's Returns needs delegate types whose ref and out parameters match the mocked
        /// methods.
        /// </summary>
        private delegate GeneralCodes Reg(string name, bool shadow, int view, ref int handle, int user, short interval);
        private delegate GeneralCodes GetInt(int handle, ref int value, bool shadow);
        private delegate GeneralCodes GetIntValue(int handle, ref int value);
        private delegate GeneralCodes GetBool(int handle, ref bool value, bool shadow);
        private delegate GeneralCodes GetOctets(int handle, ref int[] value, bool shadow);

        // The host: one value per item name (value and shadow alike), limit sets by item name.
        private readonly Dictionary<string, int> handles = new Dictionary<string, int>();
        /// <summary>
        /// Value and shadow reads share this one store: the shadow flag passed to the getters is
        /// ignored.
        /// </summary>
        private readonly Dictionary<int, int> values = new Dictionary<int, int>();
        /// <summary>
        /// Limit arrays keyed by the handle of the "&amp;&amp;ObjectLimit&amp;&amp;" item; only
        /// fncGetOctets reads them.
        /// </summary>
        private readonly Dictionary<int, int[]> limits = new Dictionary<int, int[]>();
        private readonly Mock<IAppletItemManager> host = new Mock<IAppletItemManager>();
        /// <summary>
        /// Data-dictionary answers per object: type, enumeration, access and limits.
        /// </summary>
        private readonly Mock<IDDManager> dd = new Mock<IDDManager>();
        /// <summary>
        /// Resource lookup returns the id itself, so the combo's items and text show ids such as
        /// "DTM_m3h".
        /// </summary>
        private readonly Mock<IResource> screen = new Mock<IResource>();
        /// <summary>
        /// Set by fncRegisterView when a control registers; tests send value changes through it.
        /// </summary>
        private IView view;

        public ChoiceControlsTests()
        {
            Install.Use();
            // Both registration overloads use this delegate, so either one returns the handle
            // Handle gives the name.
            Reg register = (string name, bool shadow, int v, ref int handle, int user, short interval) =>
            {
                handle = Handle(name);
                return GeneralCodes.OK;
            };
            host.Setup(h => h.fncRegisterViewAtAppletItem(It.IsAny<string>(), It.IsAny<bool>(), It.IsAny<int>(), ref It.Ref<int>.IsAny, It.IsAny<int>(), It.IsAny<short>())).Returns(register);
            host.Setup(h => h.fncRegisterViewAtAppletItemEx(It.IsAny<string>(), It.IsAny<bool>(), It.IsAny<int>(), ref It.Ref<int>.IsAny, It.IsAny<int>(), It.IsAny<short>())).Returns(register);
            // The view is captured and handed the manager at once, as a host does on registration.
            host.Setup(h => h.fncRegisterView(It.IsAny<IView>())).Returns((IView v) =>
            {
                view = v;
                v.SetAppletItemManagRef(1, host.Object);
                return GeneralCodes.OK;
            });
            // A handle with no stored value reads as 0, because TryGetValue leaves the out value
            // at its default.
            host.Setup(h => h.GetUInt(It.IsAny<int>(), ref It.Ref<int>.IsAny, It.IsAny<bool>()))
                .Returns(new GetInt((int h, ref int v, bool s) => { values.TryGetValue(h, out v); return GeneralCodes.OK; }));
            host.Setup(h => h.GetUIntValue(It.IsAny<int>(), ref It.Ref<int>.IsAny))
                .Returns(new GetIntValue((int h, ref int v) => { values.TryGetValue(h, out v); return GeneralCodes.OK; }));
            host.Setup(h => h.fncGetBoolean(It.IsAny<int>(), ref It.Ref<bool>.IsAny, It.IsAny<bool>()))
                .Returns(new GetBool((int h, ref bool v, bool s) => { v = values.ContainsKey(h) && values[h] != 0; return GeneralCodes.OK; }));
            // Indexing throws KeyNotFoundException for a handle without a limit array, so an item
            // read as octets must have its limits seeded first.
            host.Setup(h => h.fncGetOctets(It.IsAny<int>(), ref It.Ref<int[]>.IsAny, It.IsAny<bool>()))
                .Returns(new GetOctets((int h, ref int[] v, bool s) => { v = limits[h]; return GeneralCodes.OK; }));
            // Text writes are parsed as integers, so only whole-number values can pass through
            // this put.
            host.Setup(h => h.fncPutValueAsString(It.IsAny<int>(), It.IsAny<string>()))
                .Returns((int h, string s) => { values[h] = int.Parse(s); return GeneralCodes.OK; });
            // Booleans are stored as 1 or 0, the same form the boolean getter reads back.
            host.Setup(h => h.fncPutBooleanValue(It.IsAny<int>(), It.IsAny<bool>()))
                .Returns((int h, bool b) => { values[h] = b ? 1 : 0; return GeneralCodes.OK; });
            host.Setup(h => h.DDManagInst).Returns(dd.Object);
            screen.Setup(r => r.GetTextFromResource(It.IsAny<string>())).Returns((string id) => id);

            // Writable during operation from the operator level up; the user is an operator, working on the data set.
            Flags access = Flags.Flags_Operator | Flags.Flags_Maintenance;
            double d;
            string t;
            string[] a;
            // Both the handle and the name overload are set up, so the access answer does not
            // depend on which one a control calls.
            dd.Setup(x => x.GetObjectDataRest(It.IsAny<int>(), out access, out d, out d, out t, out a, out t)).Returns(GeneralCodes.OK);
            dd.Setup(x => x.GetObjectDataRest(It.IsAny<string>(), out access, out d, out d, out t, out a, out t)).Returns(GeneralCodes.OK);
            // Seeded before any control registers, so its first reads of user level and source
            // find these values.
            values[Handle("&&private&&UserLevel")] = (int)SV4USER.Operator;
            values[Handle("&&private&&CurrentSource")] = (int)ParameterSetType.WorkingCopy;
        }

        /// <summary>
        /// Handles count up from 1 in first-use order; the same name always maps to its first
        /// handle.
        /// </summary>
        private int Handle(string name)
        {
            int handle;
            if (!handles.TryGetValue(name, out handle))
                handles[name] = handle = handles.Count + 1;
            return handle;
        }

        /// <summary>
        /// Builds a combo over the three-entry FlowUnits enumeration with the given host value.
        /// </summary>
        private DTGLblCmbUnit EnumeratedCombo(int value)
        {
            string id;
            DataTypeId type = DataTypeId.kEnum;
            int size;
            FormatId format = FormatId.kEnumerated;
            string enumeration = "FlowUnits";
            Dictionary<int, string> entries = new Dictionary<int, string> { { 1, "DTM_m3h" }, { 2, "DTM_ls" }, { 5, "DTM_kgh" } };
            // Any handle gets the same enumerated type info naming the FlowUnits enumeration.
            dd.Setup(x => x.GetObjectDataTypeInfo(It.IsAny<int>(), out id, out type, out size, out format, out enumeration)).Returns(GeneralCodes.OK);
            dd.Setup(x => x.GetEnumerationData("FlowUnits", out id, out entries)).Returns(GeneralCodes.OK);
            values[Handle("QvUnit")] = value;
            // One flag per entry in the order of the values 1, 2, 5; the zero in second place
            // drops l/s from the list.
            limits[Handle("&&ObjectLimit&&QvUnit")] = new[] { 1, 0, 1 };   // l/s is not allowed

            DTGLblCmbUnit combo = new DTGLblCmbUnit { ObjectNameCombo = "QvUnit" };
            // Registration goes through fncRegisterView, which sets the view field for the tests.
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)combo).Register(host.Object, screen.Object));
            return combo;
        }

        [Fact]
        public void TheComboListsTheAllowedChoicesAndShowsTheHostValue()
        {
            DTGLblCmbUnit combo = EnumeratedCombo(5);

            // With l/s dropped the list has two items, and the host value 5 selects the second.
            Assert.Equal(new[] { "DTM_m3h", "DTM_kgh" }, combo.Items.Cast<string>());
            Assert.Equal("DTM_kgh", combo.Text);

            values[Handle("QvUnit")] = 1;
            // The host changes the value first and then notifies with DataChange, so the combo
            // rereads the new value.
            view.NotifyChanged(Handle("QvUnit"), false, (int)StateInfo.DataChange, 0);
            Assert.Equal("DTM_m3h", combo.Text);
        }

        [Fact]
        public void APickIsWrittenToTheHostAndMarkedUntilTheOriginalIsPickedAgain()
        {
            DTGLblCmbUnit combo = EnumeratedCombo(5);
            IRegUnregister control = combo;

            // Index 0 of the filtered list is m3h, so the control writes value 1 to the host.
            combo.SelectedIndex = 0;
            Assert.Equal(1, values[Handle("QvUnit")]);
            Assert.Equal(DataState.Changed, control.ControlDataChanged());

            // Index 1 is kgh, the value the combo was built with, so the control reports no change
            // even though two writes were made.
            combo.SelectedIndex = 1;
            Assert.Equal(5, values[Handle("QvUnit")]);
            Assert.Equal(DataState.NoChange, control.ControlDataChanged());
        }

        /// <summary>
        /// Builds a check box over a boolean item; the type info answers only for the name
        /// "alarmBellEnable".
        /// </summary>
        private DTGCheckBox BooleanCheckBox(int value)
        {
            string id;
            DataTypeId type = DataTypeId.DataTypeBoolean;
            int size;
            FormatId format;
            string formatData;
            dd.Setup(x => x.GetObjectDataTypeInfo("alarmBellEnable", out id, out type, out size, out format, out formatData)).Returns(GeneralCodes.OK);
            values[Handle("alarmBellEnable")] = value;

            DTGCheckBox box = new DTGCheckBox { ObjectNameCheck = "alarmBellEnable" };
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)box).Register(host.Object, screen.Object));
            return box;
        }

        /// <summary>
        /// Clicks the check box inside the control by invoking CheckBox's protected OnClick through
        /// reflection, the click path without a mouse message; Single requires exactly one inner
        /// check box.
        /// </summary>
        private static void Click(Control control)
        {
            CheckBox box = control.Controls.OfType<CheckBox>().Single();
            typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void TheCheckBoxShowsTheHostBooleanAndAClickWritesIt()
        {
            DTGCheckBox box = BooleanCheckBox(1);
            Assert.True(box.Checked);

            // The click unchecks the box, writes 0 to the host and marks the control modified.
            Click(box);
            Assert.False(box.Checked);
            Assert.Equal(0, values[Handle("alarmBellEnable")]);
            Assert.Equal(DataState.DataModified, ((IRegUnregister)box).ControlDataChanged());
        }

        [Fact]
        public void AWriteTheHostRefusesPutsTheBoxBack()
        {
            // Replaces the put setup before the box registers, so every boolean write returns
            // E_FAIL.
            host.Setup(h => h.fncPutBooleanValue(It.IsAny<int>(), It.IsAny<bool>())).Returns(GeneralCodes.E_FAIL);
            DTGCheckBox box = BooleanCheckBox(0);

            // The refused write leaves the box unchecked, matching the host value 0, and the
            // control reports its state as read, not modified.
            Click(box);
            Assert.False(box.Checked);
            Assert.Equal(DataState.DataRead, ((IRegUnregister)box).ControlDataChanged());
        }

        private delegate GeneralCodes GetBoolValue(int handle, ref bool value);

        [Fact]
        public void AnOemUserWritesAnOemBoxOnceTheOemAccessIsGranted()
        {
            // Operator and OEM service flags replace only the name overload's answer; the handle
            // overload keeps the constructor's flags.
            Flags access = Flags.Flags_Operator | Flags.Flags_OemService;
            double d;
            string t;
            string[] a;
            dd.Setup(x => x.GetObjectDataRest(It.IsAny<string>(), out access, out d, out d, out t, out a, out t)).Returns(GeneralCodes.OK);
            // fncGetBooleanValue, the read without a shadow flag, answers from the same store with
            // nonzero as true.
            host.Setup(h => h.fncGetBooleanValue(It.IsAny<int>(), ref It.Ref<bool>.IsAny))
                .Returns(new GetBoolValue((int h, ref bool v) => { v = values.ContainsKey(h) && values[h] != 0; return GeneralCodes.OK; }));
            values[Handle("&&private&&UserLevel")] = (int)SV4USER.OEM;
            DTGCheckBox box = BooleanCheckBox(0);

            // OEM access is granted after registration and announced through the view, so the
            // write below depends on the control taking this notice.
            values[Handle("&&private&&OEM_ACCESS")] = 1;
            view.NotifyChanged(Handle("&&private&&OEM_ACCESS"), false, 0, 0);
            Click(box);
            Assert.Equal(1, values[Handle("alarmBellEnable")]);
        }

        [Fact]
        public void AValueChangeShowsTheValueWhenTheLimitsFollowTheOrderOfTheValues()
        {
            // The enumeration lists l/s first; the limits follow the values 1, 2, 5: m3/h is not allowed.
            string id;
            DataTypeId type = DataTypeId.kEnum;
            int size, i;
            FormatId format = FormatId.kEnumerated;
            string enumeration = "FlowUnits";
            // Matched to the values 1, 2, 5, the limits {0, 1, 1} bar value 1 (m3h) and leave l/s
            // and kgh, as the assertion below expects.
            Dictionary<int, string> entries = new Dictionary<int, string> { { 2, "DTM_ls" }, { 1, "DTM_m3h" }, { 5, "DTM_kgh" } };
            Limit limit;
            double d;
            int[] ints;
            double[] doubles;
            bool sorted = true;
            uint u;
            uint[] uints;
            dd.Setup(x => x.GetObjectDataTypeInfo(It.IsAny<int>(), out id, out type, out size, out format, out enumeration)).Returns(GeneralCodes.OK);
            dd.Setup(x => x.GetEnumerationData("FlowUnits", out id, out entries)).Returns(GeneralCodes.OK);
            // The limits answer is set up with sorted as true; the other outs keep their defaults.
            dd.Setup(x => x.GetObjectDataLimits(It.IsAny<int>(), out limit, out d, out d, out d, out i, out i, out i, out ints, out doubles, out sorted, out u, out u, out u, out uints)).Returns(GeneralCodes.OK);
            values[Handle("QvUnit")] = 5;
            limits[Handle("&&ObjectLimit&&QvUnit")] = new[] { 0, 1, 1 };
            DTGLblCmbUnit combo = new DTGLblCmbUnit { ObjectNameCombo = "QvUnit" };
            ((IRegUnregister)combo).Register(host.Object, screen.Object);
            Assert.Equal(new[] { "DTM_ls", "DTM_kgh" }, combo.Items.Cast<string>());

            // Value 2 is l/s, which the limits allow, so the notice must show it.
            values[Handle("QvUnit")] = 2;
            view.NotifyChanged(Handle("QvUnit"), false, (int)StateInfo.DataChange, 0);
            Assert.Equal("DTM_ls", combo.Text);
        }

        [Fact]
        public void ARegistrationOffTheUiThreadFillsTheComboOnTheUiThread()
        {
            // Called only for its setups and seeded items; the combo it registers is discarded.
            EnumeratedCombo(5);   // the host's items
            DTGLblCmbUnit combo = new DTGLblCmbUnit { ObjectNameCombo = "QvUnit" };
            // Creating the handle on the test thread makes this thread the combo's UI thread.
            combo.CreateControl();
            int ui = System.Threading.Thread.CurrentThread.ManagedThreadId, filledOn = 0;
            combo.SelectedIndexChanged += (s, e) => filledOn = System.Threading.Thread.CurrentThread.ManagedThreadId;
            // Registration runs on a second thread, away from the combo's UI thread.
            System.Threading.Thread registration = new System.Threading.Thread(() => ((IRegUnregister)combo).Register(host.Object, screen.Object));
            registration.Start();
            // Pumping messages here lets work the control marshals to the UI thread run while the
            // registration thread is alive.
            while (registration.IsAlive)
                Application.DoEvents();
            // filledOn stays 0 unless SelectedIndexChanged fired, and then it must hold the test
            // thread's id.
            Assert.Equal(ui, filledOn);
        }
    }
}
