// The start: stands in for the field-device frame that loads this DTM and opens one of its screens (no frame can be
// had here). Usage: DTM500Host <screen class>, e.g. BRINOTOR.Src.Parameterize.Parameterize, or a library control.
// It points the DTM at its shipped config, seeds the private items, starts the start-always view, and opens the
// screen in a window: a screen with IDtmActiveXControl through Init, another view through fncRegisterView.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

// The tests go through the start as it is.
[assembly: InternalsVisibleTo("DTM500.Tests")]

namespace DTM500.Host
{
    public static class Program
    {
        // The assemblies a screen class may live in.
        private static readonly string[] ASSEMBLIES = { "BRINOTOR", "GARSATRO", "DRAVEVIO.DTM500.Library" };

        [STAThread]
        public static int Main(string[] args)
        {
            Type type = args.Length == 1 ? FindType(args[0]) : null;
            if (type == null || !typeof(Control).IsAssignableFrom(type))
            {
                Console.Error.WriteLine("usage: DTM500Host <screen class>; no control class " + string.Join(" ", args));
                return 2;
            }
            Application.EnableVisualStyles();
            FdtManager frame = Start(AppDomain.CurrentDomain.BaseDirectory);
            AppletItemManager store = frame.Store;

            Control screen = (Control)Activator.CreateInstance(type);
            Form form = new Form { Text = type.FullName, ClientSize = screen.Size };
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            form.Load += delegate
            {
                if (!Open(screen, frame))
                    Console.Error.WriteLine("DTM500Host: " + type.FullName + " did not open");
            };
            form.FormClosing += delegate
            {
                IDtmActiveXControl activeX = screen as IDtmActiveXControl;
                if (activeX != null)
                    activeX.PrepareToRelease();
            };
            frame.CloseRequested += view => form.BeginInvoke((MethodInvoker)form.Close);
            Application.Idle += delegate { store.DeliverFirstNotifications(); };
            using (Timer device = new Timer { Interval = 250 })
            {
                device.Tick += delegate { store.Applet.Tick(); };
                device.Start();
                Application.Run(form);
            }
            if (frame.AlwaysView != null)
                ((IView)frame.AlwaysView).Destroy();
            return 0;
        }

        private static Type FindType(string name)
        {
            return name.Contains(",") ? Type.GetType(name)
                : ASSEMBLIES.Select(assembly => Type.GetType(name + ", " + assembly)).FirstOrDefault(type => type != null);
        }

        /// <summary>The start up to the screen, from the folder that holds the installation and the device description:
        /// points the DTM at its config, seeds the private items and starts the start-always view.</summary>
        internal static FdtManager Start(string folder)
        {
            Install(folder);
            AppletItemManager store = new AppletItemManager(new DeviceDescription(Path.Combine(folder, "Device.xml")));
            Seed(store);
            FdtManager frame = new FdtManager(store);
            if (!frame.StartAlwaysView())
                Console.Error.WriteLine("DTM500Host: the start-always view " + FdtManager.ALWAYS_VIEW + " did not start");
            return frame;
        }

        /// <summary>Points the DTM at its config in the folder, with the folder as the installation root (as an
        /// installer writes it: the DTM joins file names to it, so it is absolute and ends with a separator).</summary>
        internal static void Install(string folder)
        {
            Environment.CurrentDirectory = folder;
            string config = Path.Combine(folder, "DTM500Config.xml");
            XmlDocument document = new XmlDocument();
            document.Load(config);
            document.DocumentElement["InstalledPath"].InnerText = folder.TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            document.Save(config);
            DTM500Config.UpdateConfigFilePath(config);
        }

        /// <summary>The private items the frame and the runtime set before any view starts.</summary>
        private static void Seed(AppletItemManager store)
        {
            store.Set("&&private&&CountryCode", 1033.0);
            store.Applet.Connect();
            store.Set("&&private&&UserLevel", (double)SV4USER.PLANNINGENGINEER);
            store.Set("&&private_Fdt&&Locked", false);
            store.Set("&&private&&CurrentSource", (double)InstanceDataSet.idsFromDevice);
            store.Set("&&private&&OperationState", (double)OperationState.None);
            store.Set("&&private_PM&&TagName", store.Find("TAG").Current);
            store.Set("&&private&&PreparetoRelease", false);
            store.Set("&&private&&PreparetoReleaseComm", false);
            store.Set("&&private&&CommunicationActive", false);
            store.Set("&&private&&ImportActive", false);
            store.Set("&&private&&UseDefaultSettings", false);
            store.Set("&&private&&OEM_ACCESS", false);
            store.Set("&&private&&SERVICE_ACCESS", false);
            store.Set("&&private_FDT&&FDT_InvokeId", string.Empty);
            store.Set("&&private_FDT&&FDT_Operation", string.Empty);
        }

        internal static bool Open(Control screen, FdtManager frame)
        {
            IDtmActiveXControl activeX = screen as IDtmActiveXControl;
            IView view = screen as IView;
            IRegUnregister control = screen as IRegUnregister;
            // A panel that a screen embeds gets the start-always view from that screen (SetAlwaysView) before it registers.
            MemberInfo setAlwaysView = screen.GetType().GetMember("SetAlwaysView", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).FirstOrDefault();
            if (setAlwaysView is MethodInfo)
                ((MethodInfo)setAlwaysView).Invoke(screen, new object[] { frame.AlwaysView });
            else if (setAlwaysView is PropertyInfo)
                ((PropertyInfo)setAlwaysView).SetValue(screen, frame.AlwaysView);
            bool opened = activeX != null ? activeX.Init(Guid.NewGuid().ToString(), string.Empty, frame)
                : control != null ? control.Register(frame.Store, frame.AlwaysView as IResource) == GeneralCodes.OK
                : view == null || frame.Store.fncRegisterView(view) == GeneralCodes.OK;
            frame.Store.DeliverFirstNotifications();
            return opened;
        }
    }
}
