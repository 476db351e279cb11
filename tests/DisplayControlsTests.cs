/*
 * Drives three display controls and a status icon through an AppletItemManager built from a small
 * device description, then checks what they paint pixel by pixel. Each test builds a control and
 * passes it to Show. Show adds it to the shared form, registers it with the store and a resource
 * mock, and delivers the first notifications. DeviceSends then pushes a new Qv as if it were read
 * from the device. Drawn paints the control's drawing area into a bitmap, and the assertions
 * compare pixels at computed positions against the named colours.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;
using Moq;
using Xunit;

namespace DTM500.Tests
{
    /// <summary>libgdiplus draws text through fontconfig, which is not thread-safe: tests that paint run after the others, alone.</summary>
    [CollectionDefinition("Painting", DisableParallelization = true)]
    public class PaintingCollection { }

    /// <summary>The bar graph (023), the digital display (004) and the analog gauge (029) bound to the host stand-in's items.</summary>
    [Collection("Painting")]
    public class DisplayControlsTests : IDisposable
    {
        /// <summary>
        /// Qv lies in 0..1000 with its low and high limits at 200 and 800; the pixel arithmetic in
        /// the tests divides by 1000 because of QvMax here.
        /// </summary>
        private const string DEVICE = "<Device><Object Name='Qv' Type='Float' Value='250' /><Object Name='QvMin' Type='Float' Value='0' />"
            + "<Object Name='QvMax' Type='Float' Value='1000' /><Object Name='QvLo' Type='Float' Value='200' /><Object Name='QvHi' Type='Float' Value='800' /></Device>";
        /// <summary>
        /// Compared through ToArgb; BEAM is also the colour the analog gauge test expects its
        /// needle to be drawn in.
        /// </summary>
        private static readonly Color BEAM = Color.FromArgb(51, 51, 51), GREEN = Color.FromArgb(0, 255, 0), ORANGE = Color.FromArgb(255, 153, 0);
        /// <summary>
        /// xUnit constructs this class afresh for each test, so each test gets its own store and
        /// values set by one never reach another.
        /// </summary>
        private readonly AppletItemManager store;
        /// <summary>
        /// A fixed 700 by 400 form gives the controls the same size on every run; Dispose releases
        /// it.
        /// </summary>
        private readonly Form screen = new Form { Size = new Size(700, 400) };

        public DisplayControlsTests()
        {
            Install.Use();
            // DeviceDescription reads from a file, so the XML is written to a temporary file that
            // is deleted as soon as the store has been built from it.
            string file = Path.GetTempFileName();
            File.WriteAllText(file, DEVICE);
            store = new AppletItemManager(new DeviceDescription(file));
            File.Delete(file);
            // Seeds the private items the controls read when they register: country code before
            // Connect, then user level and the two flags.
            store.Set("&&private&&CountryCode", 1033.0);
            store.Applet.Connect();
            store.Set("&&private&&UserLevel", (double)SV4USER.PLANNINGENGINEER);
            store.Set("&&private&&OEM_ACCESS", false);
            store.Set("&&private&&ImportActive", false);
        }

        public void Dispose() { screen.Dispose(); }

        private T Show<T>(T control) where T : Control, IRegUnregister
        {
            Mock<IResource> resource = new Mock<IResource>();
            // The mock returns each resource id as its own text, so any label lookup gives the id
            // back instead of failing.
            resource.Setup(r => r.GetTextFromResource(It.IsAny<string>())).Returns((string id) => id);
            screen.Controls.Add(control);
            screen.Show();
            Assert.Equal(GeneralCodes.OK, ((IRegUnregister)control).Register(store, resource.Object));
            store.DeliverFirstNotifications();
            Application.DoEvents();
            return control;
        }

        private void DeviceSends(double qv)
        {
            // ReadFromDevice stores qv as a value arriving from the device, which notifies the
            // registered control; DoEvents then lets it process the update.
            store.ReadFromDevice(store.Find("Qv"), qv);
            Application.DoEvents();
        }

        /// <summary>The control's drawing area (in its group box: the gauge, or the largest picture box), painted into a bitmap.</summary>
        private static Bitmap Drawn(Control control)
        {
            Control area = Area(control);
            Bitmap bitmap = new Bitmap(area.Width, area.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                // Clearing to the area's back colour first means any pixel the paint does not
                // touch reads as background, never as BEAM.
                g.Clear(area.BackColor);
                // OnPaint is protected, so it is invoked by reflection with PaintEventArgs over
                // the bitmap's Graphics, making the area paint into the bitmap instead of the
                // screen.
                typeof(Control).GetMethod("OnPaint", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(area, new object[] { new PaintEventArgs(g, area.ClientRectangle) });
            }
            return bitmap;
        }

        private static Control Area(Control control)
        {
            // Controls[0] is the group box. Concat puts any analog gauge ahead of the picture
            // boxes, which are sorted widest first, so First returns the gauge if present, else
            // the widest picture box, and throws if there is neither.
            Control.ControlCollection inner = control.Controls[0].Controls;
            return inner.OfType<DTGAnalogBase>().Cast<Control>().Concat(inner.OfType<PictureBox>().OrderByDescending(p => p.Width)).First();
        }

        [Fact]
        public void TheBarGraphsBeamEndsWhereTheValueLiesInTheRange()
        {
            DTGBarGraph bar = Show(new DTGBarGraph { CycleTimeValue = 1, ObjectNameValue = "Qv", ObjectNameMin = "QvMin", ObjectNameMax = "QvMax", ObjectNameUnit = "" });
            foreach (double qv in new[] { 250.0, 750.0 })
            {
                DeviceSends(qv);
                Bitmap drawn = Drawn(bar);
                // the bar runs from x = 30 to 30 pixels before the right edge, 10 px down, half the height
                float end = 30 + (float)(qv / 1000) * (drawn.Width - 60);
                int y = 10 + drawn.Height / 4;
                Assert.Equal(BEAM.ToArgb(), drawn.GetPixel((int)end - 3, y).ToArgb());
                Assert.NotEqual(BEAM.ToArgb(), drawn.GetPixel((int)end + 3, y).ToArgb());
            }
        }

        [Fact]
        public void TheDigitalDisplayShowsTheHostsValueAndColoursTheLimitZoneItLiesIn()
        {
            DTGDigital digital = Show(new DTGDigital { CycleTimeValue = 1, ObjectNameValue = "Qv", ObjectNameMin = "QvMin", ObjectNameMax = "QvMax",
                ObjectNameLoLim = "QvLo", ObjectNameHiLim = "QvHi", ObjectNameUnit = "" });
            foreach (double qv in new[] { 250.0, 100.0 })
            {
                DeviceSends(qv);
                Assert.Equal(qv.ToString(), digital.Value);
                Bitmap drawn = Drawn(digital);
                // the limit band: its top ninth; between Lo (200) and Hi (800) green, below Lo orange
                Color zone = drawn.GetPixel(30 + (int)(qv / 1000 * (drawn.Width - 60)), 12);
                Assert.Equal((qv > 200 ? GREEN : ORANGE).ToArgb(), zone.ToArgb());
            }
        }

        [Fact]
        public void TheAnalogGaugesNeedleFollowsTheHostsValue()
        {
            DTGAnalog analog = Show(new DTGAnalog { CycleTimeValue = 1, ObjectNameValue = "Qv", ObjectNameMin = "QvMin", ObjectNameMax = "QvMax", ObjectNameUnit = "" });
            foreach (double qv in new[] { 500.0, 250.0 })
            {
                DeviceSends(qv);
                Assert.Equal(qv.ToString(), analog.Value);
                Bitmap drawn = Drawn(analog);
                // the scale sweeps 270 degrees clockwise from lower left; the middle of the range points straight up
                double angle = (135 + 270 * qv / 1000) * Math.PI / 180;
                float x = drawn.Width / 2f, y = drawn.Height / 2f, r = Math.Min(drawn.Width, drawn.Height) / 4f;
                Assert.Equal(BEAM.ToArgb(), drawn.GetPixel((int)(x + r * Math.Cos(angle)), (int)(y + r * Math.Sin(angle))).ToArgb());
                // The point straight up must be needle-coloured only for 500, which also proves
                // the needle left it at 250.
                Assert.Equal(qv == 500, drawn.GetPixel((int)x, (int)(y - r)).ToArgb() == BEAM.ToArgb());
            }
        }

        [Fact]
        public void TheStatusIconShowsTheCondensedFailureStatus79()
        {
            // The status is stored before the control exists, so it reaches the icon through the
            // first notifications that Show delivers.
            store.Set("QvStatus", 79.0);
            DTGStatus status = Show(new DTGStatus { ObjectNameStatus = "QvStatus", StatusType = enmStatusType.CONDENSED });
            // Single also fails the test unless the status control holds exactly one picture box.
            Assert.True(status.Controls.OfType<PictureBox>().Single().Visible);
        }

        [Fact]
        public void ARangeTheDeviceSendsWhileTheBarGraphIsZoomedIsItsRangeAfterZoomOff()
        {
            DTGBarGraph bar = Show(new DTGBarGraph { CycleTimeValue = 1, ObjectNameValue = "Qv", ObjectNameMin = "QvMin", ObjectNameMax = "QvMax", ObjectNameUnit = "" });
            Drawn(bar);
            // zoomed to 200..600 as the zoom dialog does it; meanwhile the device's maximum becomes 500
            bar.ZoomMinValue = "200";
            bar.ZoomMaxValue = "600";
            bar.ZoomState = true;
            // The new maximum arrives while the zoom range is in force; the test expects it to
            // take effect once zoom is switched off.
            store.ReadFromDevice(store.Find("QvMax"), 500.0);
            Application.DoEvents();
            // OnClick is protected, so the zoom-off picture box's click is raised by reflection;
            // Find searches all nested children and Single requires exactly one match.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(bar.Controls.Find("pbxZoomOff", true).Single(), new object[] { EventArgs.Empty });

            // Qv 250 of 0..500: the beam ends half way along the bar
            Bitmap drawn = Drawn(bar);
            // Worked example: on a 400 px wide area, end = 30 + 340 / 2 = 200, the half-way point
            // for 250 of 0..500.
            int end = 30 + (drawn.Width - 60) / 2, y = 10 + drawn.Height / 4;
            Assert.Equal(BEAM.ToArgb(), drawn.GetPixel(end - 3, y).ToArgb());
            Assert.NotEqual(BEAM.ToArgb(), drawn.GetPixel(end + 3, y).ToArgb());
        }

        [Fact]
        public void ABarGraphRegisteredTwiceWithAStatusNoLongerFollowsTheHostsValueOnceUnregistered()
        {
            // Show is applied twice to the same bar, so it is registered twice with the store
            // before the single UnRegister below.
            DTGBarGraph bar = Show(Show(new DTGBarGraph { CycleTimeValue = 1, ObjectNameValue = "Qv", ObjectNameMin = "QvMin", ObjectNameMax = "QvMax",
                ObjectNameUnit = "", ObjectNameStatus = "QvStatus" }));
            ((IRegUnregister)bar).UnRegister();

            DeviceSends(750);

            // The cycle value label must still read the 250 from registration, showing the 750
            // sent after UnRegister reached neither registration.
            Assert.Equal("250", bar.Controls.Find("dtgLTUcycleValue", true).Single().Text);
        }
    }
}
