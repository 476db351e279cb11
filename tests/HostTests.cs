/*
 * Exercises the host: the start that brings up the AlwaysView, value exchange between views
 * through an AppletItemManager, and downloads and forced sequences that advance one Applet.Tick at
 * a time. It also covers progress shown in the frame and how the CM class handles a record error
 * and a disable after its sequence is destroyed. View registers a mocked IView with a store,
 * captures the handle the store passes back to it, and wraps that handle in a DTGSVItems. A test
 * can then register items and read or write them as that view. Device-side results are read from
 * Applet.Device.
 */
using System;
using System.IO;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;
using GARSATRO.Src;
using Moq;
using Xunit;

namespace DTM500.Tests
{
    public class HostTests
    {
        /// <summary>
        /// Float item written through a view in the tests below.
        /// </summary>
        private const string QV_MAX = "FrontendCalcs_QvMax1_value";

        private static AppletItemManager Store()
        {
            return new AppletItemManager(new DeviceDescription(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Device.xml")));
        }

        private static DTGSVItems View(AppletItemManager store, Mock<IView> view)
        {
            // The handle is known only when the store calls SetAppletItemManagRef on the view
            // during registration, so the mock's Callback stores it here before DTGSVItems is
            // built from it.
            int handle = 0;
            view.Setup(v => v.SetAppletItemManagRef(It.IsAny<int>(), store))
                .Callback<int, IAppletItemManager>((h, m) => handle = h).Returns(ViewResult.OK);
            Assert.Equal(GeneralCodes.OK, store.fncRegisterView(view.Object));
            return new DTGSVItems(store, handle);
        }

        [Fact]
        public void TheStartBringsUpTheAlwaysViewConnectedInTheSeededCountryAndUserLevel()
        {
            IAlwaysView view = (IAlwaysView)Program.Start(AppDomain.CurrentDomain.BaseDirectory).AlwaysView;

            Assert.True(view.IsConnected);
            Assert.True(view.IsCommunicationSet());
            Assert.Equal(1033, view.GetCountryCode);
            Assert.Equal(SV4USER.MAINTENANCE, view.UserLevel);
        }

        [Fact]
        public void AFullDownloadThroughTheAlwaysViewWritesTheDataSetToTheDeviceAndCallsBack()
        {
            FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
            DTGSVItems items = View(frame.Store, new Mock<IView>());
            items.Register(DataTypeId.FLOAT, QV_MAX, false, DTGSVItemType.OBJECT);
            // The value is changed through a view first, so the download has this value to write
            // to the device.
            Assert.Equal(GeneralCodes.OK, items.PutItemValue(QV_MAX, 42.5f));
            bool? done = null;

            // Do starts the download and returns at once: the sequence state becomes write-active
            // and the callback has not yet run, so done stays null.
            Assert.Equal(GeneralCodes.OK, ((IUploadDownloadHandlingByDriver)frame.AlwaysView).Do(OnlineParameterizeRequest.ParameterDownload, ok => done = ok, null));
            Assert.Equal((double)Sequence.SEQUENCE_STATE_WRITE_ACTIVE, frame.Store.Find("&&Sequence_State&&Download").Current);
            Assert.Null(done);
            // Four ticks carry the download to the device and to its end, after which the callback
            // has received true.
            for (int tick = 0; tick < 4; tick++)
                frame.Store.Applet.Tick();

            Assert.Equal(42.5, frame.Store.Applet.Device[QV_MAX]);
            Assert.True(done);
        }

        [Fact]
        public void AValueWrittenThroughOneViewReachesTheStoreAndTheOtherView()
        {
            AppletItemManager store = Store();
            Mock<IView> other = new Mock<IView>();
            DTGSVItems writer = View(store, new Mock<IView>());
            DTGSVItems reader = View(store, other);
            writer.Register(DataTypeId.FLOAT, QV_MAX, false, DTGSVItemType.OBJECT);
            DTGSVItem item = reader.Register(DataTypeId.FLOAT, QV_MAX, false, DTGSVItemType.OBJECT);

            Assert.Equal(GeneralCodes.OK, writer.PutItemValue(QV_MAX, 42.5f));

            Assert.Equal(42.5, store.Find(QV_MAX).Current);
            Assert.Equal(42.5f, reader.GetItemCurrentValue(item));
            // The other view must be notified exactly once, with the LocalUpdate bit set in its
            // state flags.
            other.Verify(v => v.NotifyChanged(item.ItemHandle, false, It.Is<int>(s => (s & (int)StateInfo.LocalUpdate) != 0), 0), Times.Once());
        }

        [Fact]
        public void SequencesForcedTogetherRunOneAtATimeInTheOrderForced()
        {
            FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
            string[] forced = { "WRITEDIAGINTERVAL", "WRITEDIAGCOIL", "Download_AlarmLimits" };
            foreach (string name in forced)
                Assert.Equal(GeneralCodes.OK, ((IAlwaysView)frame.AlwaysView).ForceSequence(name));
            System.Collections.Generic.List<string> ran = new System.Collections.Generic.List<string>();

            // Twelve ticks give the three sequences room to run in turn. At every tick at most one
            // may be active, and a name is appended only when the active sequence changes, so ran
            // ends up holding the order they ran in.
            for (int tick = 0; tick < 12; tick++)
            {
                // A sequence counts as active while its state item is nonzero.
                string[] active = Array.FindAll(forced, name => (double)frame.Store.Find("&&Sequence_State&&" + name).Current != 0);
                Assert.True(active.Length <= 1);
                if (active.Length == 1 && (ran.Count == 0 || ran[ran.Count - 1] != active[0]))
                    ran.Add(active[0]);
                frame.Store.Applet.Tick();
            }

            Assert.Equal(forced, ran);
        }

        [Fact]
        public void TheFrameFollowsTheProgressOfADownloadThroughShowProgressInFrame()
        {
            FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
            System.Collections.Generic.List<int> shown = new System.Collections.Generic.List<int>();
            // ShowProgressInFrame is registered as a view that records each progress value; the
            // values from the first notifications are cleared, so only the download's progress is
            // counted.
            frame.Store.fncRegisterView(new ShowProgressInFrame(() => ViewResult.OK, shown.Add));
            frame.Store.DeliverFirstNotifications();
            shown.Clear();

            ((IUploadDownloadHandlingByDriver)frame.AlwaysView).Do(OnlineParameterizeRequest.ParameterDownload, ok => { }, null);
            for (int tick = 0; tick < 6; tick++)
                frame.Store.Applet.Tick();

            // Progress must pass through 50 and end at 100.
            Assert.Contains(50, shown);
            Assert.Equal(100, shown[shown.Count - 1]);
        }

        [Fact]
        public void ARecordErrorWithAShortResponseIsAnsweredWithTheErrorAction()
        {
            FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
            CM cm = new CM();
            Assert.Equal(GeneralCodes.Ok, cm.Initialize(frame.Store, "Identify_Upload", string.Empty, false));
            // The sequence is put into its read request state, and TAG gets a three-element
            // response before its record state becomes a read request error; CM must answer by
            // setting the response control to 4.
            frame.Store.Set("&&Sequence_State&&Identify_Upload", (double)Sequence.SEQUENCE_STATE_READ_REQUEST);
            frame.Store.Set("&&Record_Response&&TAG", new[] { 2, 7, 5 });
            frame.Store.Set("&&Record_State&&TAG", (double)RecordStateCode.ReadRequestError);

            Assert.Equal(4.0, frame.Store.Find("&&Record_Response_Control&&TAG").Current);
        }

        [Fact]
        public void DisablingACMWhoseSequenceWasDestroyedKeepsItEnabledAndReportsTheFailure()
        {
            FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
            CM cm = new CM();
            System.Collections.Generic.List<SequenceState> states = new System.Collections.Generic.List<SequenceState>();
            cm.SequenceStateEvent += (s, e) => states.Add(e.State);
            Assert.Equal(GeneralCodes.Ok, cm.Initialize(frame.Store, "Identify_Upload", string.Empty, false));
            // Destroying the instance before the disable is what makes the disable fail.
            cm.Instance_Destroy();

            cm.Enabled = false;

            // The setter leaves Enabled true and raises SequenceStateEvent exactly once, with the
            // initialisation failure.
            Assert.True(cm.Enabled);
            Assert.Equal(SequenceState.EnmInitialisationFailed, Assert.Single(states));
        }
    }
}
