/*
 * Tests the record-error filters of the sequence manager CM and the status bar against a host kept
 * in memory. The nested Host keeps item names, handles and values and registers views. On each Set
 * it calls NotifyChanged on every view registered at that item, so the code under test reacts as
 * it would to the device. A DDManager mock serves a small device description: one sequence Seq
 * holding one record Rec. RecordFails plays a failed record read, and the tests then read what CM
 * wrote back or which errors it raised.
 */
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DRAVEVIO.DTM500.Library;
using Moq;
using Xunit;

namespace DTM500.Tests
{
    public class StatusAndFilterTests
    {
        /// <summary>The runtime as the views meet it: items by name, values by handle, registered views told of each change.</summary>
        private sealed class Host
        {
            internal readonly Mock<IAppletItemManager> Mock = new Mock<IAppletItemManager>();
            /// <summary>
            /// Text values are kept by item name and returned by both string reads.
            /// </summary>
            internal readonly Dictionary<string, string> Texts = new Dictionary<string, string>();
            /// <summary>
            /// The record's response octets; each read gets a copy, so a later change affects only
            /// the next read.
            /// </summary>
            internal readonly int[] Octets = new int[252];
            /// <summary>
            /// Item names in order of first use; an item's handle is its index plus one.
            /// </summary>
            private readonly List<string> names = new List<string>();
            private readonly Dictionary<int, double> values = new Dictionary<int, double>();
            private readonly List<IView> views = new List<IView>();
            /// <summary>
            /// Each entry holds the handle, view number and user value given at registration, which
            /// Set uses to notify the view.
            /// </summary>
            private readonly List<int[]> registrations = new List<int[]>();

            private delegate GeneralCodes Reg(string name, bool shadow, int view, ref int handle, int user, short cycle);
            private delegate GeneralCodes Get<T>(int handle, ref T value);
            private delegate GeneralCodes GetText(int handle, ref string value, bool shadow);
            private delegate GeneralCodes ByName(string name, out int handle);
            private delegate GeneralCodes ByHandle(int handle, out string name);

            internal Host()
            {
                // A registered view gets its position in the list as its view number, starting at
                // 1, and receives the host reference at once.
                Mock.Setup(h => h.fncRegisterView(It.IsAny<IView>())).Returns((IView v) =>
                {
                    views.Add(v);
                    v.SetAppletItemManagRef(views.Count, Mock.Object);
                    return GeneralCodes.OK;
                });
                Mock.Setup(h => h.fncRegisterViewAtAppletItem(It.IsAny<string>(), It.IsAny<bool>(), It.IsAny<int>(), ref It.Ref<int>.IsAny, It.IsAny<int>(), It.IsAny<short>()))
                    .Returns(new Reg((string n, bool s, int v, ref int h, int u, short c) =>
                    {
                        h = Handle(n);
                        registrations.Add(new[] { h, v, u });
                        return GeneralCodes.OK;
                    }));
                // Removes the registrations of that view at that handle; the view argument arrives
                // as object and is read as the view number.
                Mock.Setup(h => h.fncUnRegisterViewAtAppletItem(It.IsAny<object>(), It.IsAny<int>(), It.IsAny<bool>()))
                    .Callback((object v, int h, bool b) => registrations.RemoveAll(r => r[0] == h && r[1] == (int)v));
                // Numeric reads all come from values, cast to int where the call asks for one.
                Mock.Setup(h => h.fncGetUIntValue(It.IsAny<int>(), ref It.Ref<double>.IsAny)).Returns(new Get<double>((int h, ref double v) => { v = values[h]; return GeneralCodes.OK; }));
                Mock.Setup(h => h.GetUIntValue(It.IsAny<int>(), ref It.Ref<int>.IsAny)).Returns(new Get<int>((int h, ref int v) => { v = (int)values[h]; return GeneralCodes.OK; }));
                Mock.Setup(h => h.fncGetIntValue(It.IsAny<int>(), ref It.Ref<int>.IsAny)).Returns(new Get<int>((int h, ref int v) => { v = (int)values[h]; return GeneralCodes.OK; }));
                Mock.Setup(h => h.fncGetOctetsValue(It.IsAny<int>(), ref It.Ref<int[]>.IsAny)).Returns(new Get<int[]>((int h, ref int[] v) => { v = (int[])Octets.Clone(); return GeneralCodes.OK; }));
                // Text reads look up Texts under the item's name, so a test must set the text
                // before the code reads it.
                Mock.Setup(h => h.fncGetStringValue(It.IsAny<int>(), ref It.Ref<string>.IsAny)).Returns(new Get<string>((int h, ref string v) => { v = Texts[names[h - 1]]; return GeneralCodes.OK; }));
                Mock.Setup(h => h.fncGetAsString(It.IsAny<int>(), ref It.Ref<string>.IsAny, It.IsAny<bool>())).Returns(new GetText((int h, ref string v, bool s) => { v = Texts[names[h - 1]]; return GeneralCodes.OK; }));
                // Writes store the value under the handle, where Value reads it back.
                Mock.Setup(h => h.fncPutUIntValue(It.IsAny<int>(), It.IsAny<double>())).Callback((int h, double v) => values[h] = v);
                Mock.Setup(h => h.PutUIntValue(It.IsAny<int>(), It.IsAny<int>(), It.IsAny<bool>())).Callback((int h, int v, bool c) => values[h] = v);
                Mock.Setup(h => h.GetItemHandle(It.IsAny<string>(), out It.Ref<int>.IsAny)).Returns(new ByName((string n, out int h) => { h = Handle(n); return GeneralCodes.OK; }));
                Mock.Setup(h => h.GetItemName(It.IsAny<int>(), out It.Ref<string>.IsAny)).Returns(new ByHandle((int h, out string n) => { n = names[h - 1]; return GeneralCodes.OK; }));

                // The device description: one sequence "Seq" with one record "Rec".
                Mock<IDDManager> dd = new Mock<IDDManager>();
                string seq = "Seq";
                DirectionTypeId dir;
                string[] records = { "Rec" };
                int count = 1, first = 1;
                // Moq hands back the out values held at setup: sequence Seq with the single record
                // Rec, and one entry with handle 1 named Seq.
                dd.Setup(d => d.GetSequenceObjects("Seq", out seq, out dir, out records)).Returns(GeneralCodes.OK);
                dd.Setup(d => d.NumberOfEntries("SEQUENCE", out count)).Returns(GeneralCodes.OK);
                dd.Setup(d => d.GetFirstEntryHandle("SEQUENCE", out first)).Returns(GeneralCodes.OK);
                dd.Setup(d => d.GetEntryName(1, out seq)).Returns(GeneralCodes.OK);
                Mock.Setup(h => h.DDManagInst).Returns(dd.Object);
            }

            internal int Handle(string name)
            {
                // A fresh host gives the first new name handle 1 and the second handle 2, each
                // starting at value 0; asking again for a name returns the same handle.
                if (!names.Contains(name))
                {
                    names.Add(name);
                    values[names.Count] = 0;
                }
                return names.IndexOf(name) + 1;
            }

            internal double Value(string name)
            {
                return values[Handle(name)];
            }

            /// <summary>Writes an item as the device would and notifies every view registered at it.</summary>
            internal void Set(string name, double value)
            {
                int handle = Handle(name);
                values[handle] = value;
                // The list is copied with ToList because a notified view may register or
                // unregister while the loop runs.
                foreach (int[] r in registrations.Where(r => r[0] == handle).ToList())
                    views[r[1] - 1].NotifyChanged(handle, false, 0, r[2]);
            }

            /// <summary>Starts the sequence as the device does and answers its record with the response octets 2, x, 5.</summary>
            internal void RecordFails(int x)
            {
                // The order matters: the connection is set, the sequence enters read request and
                // the octets are in place before the record state change that makes the listener
                // read them.
                Set("&&private&&Connect", 2);
                Set("&&Sequence_State&&Seq", (double)Sequence.SEQUENCE_STATE_READ_REQUEST);
                Octets[0] = 2;
                Octets[1] = x;
                Octets[2] = 5;
                Set("&&Record_State&&Rec", (double)RecordStateCode.ReadRequestError);
            }
        }

        [Fact]
        public void AFilteredResponseIsIgnoredAndAnUnfilteredOneRaisesTheRecordError()
        {
            Install.Use();
            Host host = new Host();
            // This text is what ResponseCode returns later; the filter itself is matched against
            // the octets.
            host.Texts["&&Record_Response&&Rec"] = "2 7 6";
            CM cm = new CM();
            List<RecordStateCode> errors = new List<RecordStateCode>();
            cm.RecordError += (s, e) => errors.Add(e.ErrorCode);
            // The fourth argument is empty here; the file test below passes a name, which ties the
            // filters to a file.
            Assert.Equal(GeneralCodes.Ok, cm.Initialize(host.Mock.Object, "Seq", string.Empty, false));
            // The pattern 2,*,5 with ignore matches the octets 2 9 5, because the star stands for
            // any second octet.
            Assert.Equal(GeneralCodes.Ok, cm.AddFilter2Record("Rec", "2,*,5", RecordStateCode.ReadRequestError, EnmErrorActionCode.EnmIgnore, false));

            host.RecordFails(9);
            // Ignoring the failed record is expected to write 1 to the sequence control and 2 to
            // the record response control, and to raise nothing.
            Assert.Equal(1, host.Value("&&Sequence_Control&&Seq"));
            Assert.Equal(2, host.Value("&&Record_Response_Control&&Rec"));
            Assert.Empty(errors);

            // The octets become 2 9 6, which the pattern does not match, so the same error is now
            // raised and 4 is written instead.
            host.Octets[2] = 6;
            host.Set("&&Record_State&&Rec", (double)RecordStateCode.ReadRequestError);
            Assert.Equal(4, host.Value("&&Record_Response_Control&&Rec"));
            Assert.Equal(RecordStateCode.ReadRequestError, Assert.Single(errors));
            // ResponseCode gives the host's response text, not the octets.
            Assert.Equal("2 7 6", cm.ResponseCode);
        }

        [Fact]
        public void AFilterSavedToTheFilterFileIsLoadedBackByTheNextSequence()
        {
            Install.Use();
            // A fresh folder under the temp path; the host's SVDPath text points CM at it.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            Host host = new Host();
            host.Texts["&&private_PM&&SVDPath"] = folder;
            host.Texts["&&Record_Response&&Rec"] = "2 7 5";
            CM first = new CM();
            Assert.Equal(GeneralCodes.Ok, first.Initialize(host.Mock.Object, "Seq", "Flow", false));
            // With the final true the filter is saved, and the file is read only after
            // Instance_Destroy.
            Assert.Equal(GeneralCodes.Ok, first.AddFilter2Record("Rec", "2,*,5", RecordStateCode.ReadRequestError, EnmErrorActionCode.EnmIgnore, true));
            first.Instance_Destroy();

            CMHelp help = new CMHelp();
            ArrayList filters = new ArrayList();
            // The file is named after the name given to Initialize: Flow.flt.
            Assert.True(help.OpenXML(Path.Combine(folder, "Flow.flt")));
            Assert.True(help.GetFilterFromFile("Rec", filters));
            CMFilterItem filter = Assert.IsType<CMFilterItem>(Assert.Single(filters));
            Assert.Equal("2,*,5", filter.ResponseCode);
            Assert.Equal((int)RecordStateCode.ReadRequestError, filter.ErrorCode);
            Assert.Equal((int)EnmErrorActionCode.EnmIgnore, filter.ErrorActionCode);

            CM next = new CM();
            int errors = 0;
            next.RecordError += (s, e) => errors++;
            // No filter is added here, so the one matched below comes from the file.
            Assert.Equal(GeneralCodes.Ok, next.Initialize(host.Mock.Object, "Seq", "Flow", false));
            // The octets 2 7 5 match the loaded pattern, so the record is ignored, the control
            // becomes 2 and no error is raised.
            host.RecordFails(7);
            Assert.Equal(2, host.Value("&&Record_Response_Control&&Rec"));
            Assert.Equal(0, errors);
        }

        [Fact]
        public void TheStatusBarShowsTheConnectionStateUserLevelAndProgressTheHostReports()
        {
            Install.Use();
            Host host = new Host();
            Mock<IResource> screen = new Mock<IResource>();
            // The resource mock returns each key as its own text, so the user role reads as the
            // key UserLevel2.
            screen.Setup(s => s.GetTextFromResource(It.IsAny<string>())).Returns((string key) => key);
            DTGStatusBar bar = new DTGStatusBar();
            // Registering subscribes the bar to the host's items, and from then on every Set
            // notifies it.
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)bar).Register(host.Mock.Object, screen.Object));

            host.Set("&&private&&Connect", 2);
            host.Set("&&private&&UserLevel", 2);
            // Two progress updates in a row; the bar must show the last one, 50, and report
            // communication in progress.
            host.Set("&&Sequence_Progress&&Seq", 1);
            host.Set("&&Sequence_Progress&&Seq", 50);
            Assert.Equal(ConnectionState.Connected, bar.ConnectionState);
            Assert.Equal("UserLevel2", bar.UserRole);
            Assert.Equal(50, bar.ProgressBarValue);
            Assert.True(bar.CommunicationInProgress);

            // A connection lost with a communication error cause shows as disturbed and drops the progress.
            host.Texts["&&private&&CommErrorCause"] = "timeout";
            // The cause item is notified before the connection drops, and its text is already in
            // Texts.
            host.Set("&&private&&CommErrorCause", 0);
            host.Set("&&private&&Connect", 0);
            Assert.Equal(ConnectionState.Disconnected_Disturbed, bar.ConnectionState);
            Assert.Equal(DeviceDiagnosisStatus.DiagnosisDEActivated, bar.DeviceDiagnosisStatus);
            Assert.Equal(0, bar.ProgressBarValue);
        }

        /// <summary>
        /// A ref-parameter delegate, so the setup below can move the entry handle forward.
        /// </summary>
        private delegate GeneralCodes NextHandle(ref int handle);

        [Fact]
        public void TheStatusBarShowsTheProgressOfASequenceThatFollowsOneWhoseNameCannotBeRead()
        {
            Install.Use();
            Host host = new Host();
            // Mock.Get recovers the description mock from the host; the setups below replace the
            // earlier ones for the same arguments, since Moq uses the latest matching setup.
            Mock<IDDManager> dd = Mock.Get(host.Mock.Object.DDManagInst);
            int count = 2;
            string none = null, seq = "Seq";
            dd.Setup(d => d.NumberOfEntries("SEQUENCE", out count)).Returns(GeneralCodes.OK);
            // Entry 1 now fails to give its name, so the bar must go on to entry 2, reached
            // through GetNextEntryHandle, and find Seq there.
            dd.Setup(d => d.GetEntryName(1, out none)).Returns(GeneralCodes.E_FAIL);
            dd.Setup(d => d.GetNextEntryHandle(ref It.Ref<int>.IsAny)).Returns(new NextHandle((ref int h) => { h = 2; return GeneralCodes.OK; }));
            dd.Setup(d => d.GetEntryName(2, out seq)).Returns(GeneralCodes.OK);
            Mock<IResource> screen = new Mock<IResource>();
            screen.Setup(s => s.GetTextFromResource(It.IsAny<string>())).Returns((string key) => key);
            DTGStatusBar bar = new DTGStatusBar();
            ((IRegUnregister)bar).Register(host.Mock.Object, screen.Object);

            host.Set("&&private&&Connect", 2);
            host.Set("&&Sequence_Progress&&Seq", 1);
            host.Set("&&Sequence_Progress&&Seq", 50);
            // Seq's progress still reaches the bar, so the failed first entry did not stop the bar
            // from finding the sequence.
            Assert.Equal(50, bar.ProgressBarValue);
        }
    }
}
