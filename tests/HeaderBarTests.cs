/*
 * Tests the header bar control IxteBex. Registering it fills its pictures and its device labels.
 * Its HART read-only menu reports a choice through an event, DTMHelper switches its device
 * buttons, and unregistering removes it from the store's views. The first test builds its own
 * store from Device.xml beside the test assembly after Install.Use. Two tests register against the
 * frame returned by Program.Start, and two use the bar unregistered.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BRINOTOR.Src;
using DRAVEVIO.DTM500.Library;
using DTM500.Host;
using Moq;
using Xunit;

namespace DTM500.Tests
{
    public class HeaderBarTests
    {
        private static T Find<T>(Control bar, string name) where T : Control
        {
            // Searches nested children and takes the first match; a missing name throws on the
            // index, and a control of another type throws on the cast.
            return (T)bar.Controls.Find(name, true)[0];
        }

        [Fact]
        public void RegisteredWithTheStartTheHeaderBarShowsTheVendorLogoAndTheDevicePicture()
        {
            Install.Use();
            AppletItemManager store = new AppletItemManager(new DeviceDescription(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Device.xml")));
            store.Set("&&private&&CountryCode", 1033.0);
            using (IxteBex bar = new IxteBex())
            {
                Assert.Equal(GeneralCodes.OK, ((IRegUnregister)bar).Register(store, new Mock<IResource>().Object));
                // Only that each picture box has an image is checked, not which image.
                Assert.NotNull(Find<PictureBox>(bar, "picBoxDRAVEVIO").Image);
                Assert.NotNull(Find<PictureBox>(bar, "picBoxDTM").Image);
            }
        }

        [Fact]
        public void TheHeaderBarShowsTheDevicesTypeTagAndDescriptionItIdentifies()
        {
            FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
            using (IxteBex bar = new IxteBex())
            {
                Assert.Equal(GeneralCodes.OK, ((IRegUnregister)bar).Register(frame.Store, (IResource)frame.AlwaysView));
                // The device, tag and description labels are filled by the first notifications, so
                // they are read only after this call.
                frame.Store.DeliverFirstNotifications();

                Assert.Equal("17", Find<Label>(bar, "lblDevVal").Text);
                Assert.Equal("FT-100", Find<Label>(bar, "lblTagVal").Text);
                Assert.Equal("Flow meter", Find<Label>(bar, "lblDesVal").Text);
            }
        }

        [Fact]
        public void TheHartReadOnlyChoiceReportsOneForEnabledZeroForDisabledAndUnchecksTheOther()
        {
            using (IxteBex bar = new IxteBex())
            {
                ToolStripMenuItem menu = (ToolStripMenuItem)bar.HeaderBarMenuStrip.Items["HARTReadOnlyToolStripMenuItem"];
                ToolStripMenuItem enabled = (ToolStripMenuItem)menu.DropDownItems["enabledToolStripMenuItem"];
                ToolStripMenuItem disabled = (ToolStripMenuItem)menu.DropDownItems["disabledToolStripMenuItem"];
                // -1 marks no report yet, so an event that never fires fails the first assertion.
                int reported = -1;
                bar.HARTReadOnlyMenuClick += (sender, e) => reported = e.Value;
                // The menu is made visible before its items are clicked.
                bar.ShowHideHARTReadOnlyMenu(true);

                enabled.PerformClick();
                Assert.Equal(1, reported);
                Assert.False(disabled.Checked);

                disabled.PerformClick();
                Assert.Equal(0, reported);
                Assert.False(enabled.Checked);
            }
        }

        [Fact]
        public void WithoutAConnectionTheHeaderBarsDeviceButtonsAreOff()
        {
            using (IxteBex bar = new IxteBex())
            {
                DTMHelper.EnableDisableHeaderButton(false, bar);
                // Without a connection none of the three buttons may be enabled; with one, all
                // three must be.
                Assert.False(bar.EnableButtonDevice || bar.EnableFromDeviceButton || bar.EnableToDeviceButton);

                DTMHelper.EnableDisableHeaderButton(true, bar);
                Assert.True(bar.EnableButtonDevice && bar.EnableFromDeviceButton && bar.EnableToDeviceButton);
            }
        }

        [Fact]
        public void AnUnregisteredHeaderBarIsNoLongerAViewOfTheHost()
        {
            FdtManager frame = Program.Start(AppDomain.CurrentDomain.BaseDirectory);
            using (IxteBex bar = new IxteBex())
            {
                ((IRegUnregister)bar).Register(frame.Store, (IResource)frame.AlwaysView);
                Assert.Equal(GeneralCodes.OK, ((IRegUnregister)bar).UnRegister());
                // Unregistering the same bar again through the store must fail, which shows the
                // first UnRegister already removed it from the store's views.
                Assert.NotEqual(GeneralCodes.OK, frame.Store.fncUnRegisterView(bar));
            }
        }
    }
}
