using System.Collections.Generic;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;
using Moq;
using Xunit;

namespace DTM500.Tests
{
    /// <summary>AlwaysView against a Moq item manager that keeps item values and notifies as the host does.</summary>
    public class AlwaysViewTests
    {
        private delegate GeneralCodes RegisterCall(string name, bool shadow, int view, ref int handle, int user, short interval);
        private delegate GeneralCodes HandleCall(string name, out int handle);
        private delegate GeneralCodes GetCall<T>(int handle, ref T value, bool shadow);

        private readonly Dictionary<string, int> handles = new Dictionary<string, int>();
        private readonly Dictionary<int, double> values = new Dictionary<int, double>();
        private readonly Mock<IApplet> applet = new Mock<IApplet>();
        private readonly AlwaysView view;

        public AlwaysViewTests()
        {
            Install.Use();
            view = new AlwaysView();
            Mock<IAppletItemManager> aim = new Mock<IAppletItemManager>();
            aim.Setup(a => a.fncRegisterViewAtAppletItem(It.IsAny<string>(), It.IsAny<bool>(), It.IsAny<int>(), ref It.Ref<int>.IsAny, It.IsAny<int>(), It.IsAny<short>()))
                .Returns(new RegisterCall((string n, bool s, int v, ref int h, int u, short i) => { h = Handle(n); return GeneralCodes.OK; }));
            aim.Setup(a => a.GetItemHandle(It.IsAny<string>(), out It.Ref<int>.IsAny))
                .Returns(new HandleCall((string n, out int h) => { h = Handle(n); return GeneralCodes.OK; }));
            aim.Setup(a => a.fncGetUInt(It.IsAny<int>(), ref It.Ref<double>.IsAny, It.IsAny<bool>()))
                .Returns(new GetCall<double>((int h, ref double v, bool s) => { v = Value(h); return GeneralCodes.OK; }));
            aim.Setup(a => a.GetUInt(It.IsAny<int>(), ref It.Ref<int>.IsAny, It.IsAny<bool>()))
                .Returns(new GetCall<int>((int h, ref int v, bool s) => { v = (int)Value(h); return GeneralCodes.OK; }));
            aim.Setup(a => a.fncGetBoolean(It.IsAny<int>(), ref It.Ref<bool>.IsAny, It.IsAny<bool>()))
                .Returns(new GetCall<bool>((int h, ref bool v, bool s) => { v = Value(h) != 0; return GeneralCodes.OK; }));
            aim.Setup(a => a.fncPutUIntValue(It.IsAny<int>(), It.IsAny<double>())).Returns((int h, double v) => Put(h, v));
            aim.Setup(a => a.PutUIntValue(It.IsAny<int>(), It.IsAny<int>(), It.IsAny<bool>())).Returns((int h, int v, bool c) => Put(h, v));
            aim.Setup(a => a.DDManagInst).Returns(new Mock<IDDManager>().Object);
            aim.Setup(a => a.prpApplet).Returns(applet.Object);

            // The start a host makes: seed the private items, initialise, register, first notifications.
            values[Handle("&&private&&Connect")] = 2;
            values[Handle("&&Menu_State&&Connect")] = 3;
            ((IDTMStartAlwaysCallback)view).Initialize(new Mock<IFDTManagerCallback>().Object);
            Assert.Equal(0, (int)((IView)view).SetAppletItemManagRef(1, aim.Object));
            Notify("&&private&&CountryCode", 1033);
            Notify("&&Menu_State&&Connect", 3);
        }

        private int Handle(string name)
        {
            int h;
            if (!handles.TryGetValue(name, out h))
                handles[name] = h = handles.Count + 1;
            return h;
        }

        private double Value(int handle)
        {
            double v;
            return values.TryGetValue(handle, out v) ? v : 0;
        }

        private GeneralCodes Put(int handle, double value)
        {
            values[handle] = value;
            return GeneralCodes.OK;
        }

        private void Notify(string name, double value)
        {
            values[Handle(name)] = value;
            ((IView)view).NotifyChanged(Handle(name), false, 0, 0);
        }

        [Fact]
        public void AFullUploadCallsBackWhenItsSequenceIsIdleAgain()
        {
            bool? done = null;
            Assert.Equal(GeneralCodes.OK, view.Do(OnlineParameterizeRequest.ParameterUpload, ok => done = ok, null));
            applet.Verify(a => a.ForceSequence("Upload"));

            Notify("&&Sequence_State&&Upload", (int)Sequence.SEQUENCE_STATE_READ_ACTIVE);
            Assert.Null(done);
            Notify("&&Sequence_State&&Upload", (int)Sequence.SEQUENCE_STATE_READY);
            Assert.True(done);
        }

        [Fact]
        public void ACancelAbortsTheRunningSequenceAndCallsBack()
        {
            view.Do(OnlineParameterizeRequest.ParameterDownload, ok => { }, null);
            Notify("&&Sequence_State&&Download", (int)Sequence.SEQUENCE_STATE_WRITE_ACTIVE);

            bool? cancelled = null;
            view.Do(OnlineParameterizeRequest.UploadDownloadCancel, ok => cancelled = ok, null);
            Assert.True(cancelled);
            Assert.Equal((double)Sequence.SEQUENCE_ACTION_ABORT, Value(Handle("&&Sequence_Control&&Download")));
        }

        [Fact]
        public void AUserLevelChangeIsReported()
        {
            int raised = 0;
            view.UserLevelUpdate += (s, e) => raised++;
            Notify("&&private&&UserLevel", (int)SV4USER.OPERATOR);
            Assert.Equal(1, raised);
            Assert.Equal(SV4USER.OPERATOR, ((IAlwaysView)view).UserLevel);
        }

        [Fact]
        public void AnFdtLockIsReported()
        {
            int state = -1;
            view.FDTLockStatus += (s, e) => state = e.GetValue;
            Notify("&&private_Fdt&&Locked", 1);
            Assert.Equal(1, state);
            Assert.True(((IAlwaysView)view).GetFDTLockStatus);
        }

        [Fact]
        public void ALanguageChangeReachesASubscribedScreenOnce()
        {
            IAlwaysView screenSide = view;
            int heard = 0;
            screenSide.OnCultureChanged += (s, e) => heard++;
            Notify("&&private&&CountryCode", 1031);
            Assert.Equal(1, heard);
            Assert.Equal(1031, screenSide.GetCountryCode);
        }
    }
}
