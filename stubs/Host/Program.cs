// The start: stands in for the field-device frame that loads this DTM and opens one of its screens (no frame can be
// had here). Usage: DTM500Host <screen class>, e.g. BRINOTOR.Src.Parameterize.Parameterize, or a library control;
// DTM500Host EasySetup runs the Easy Setup pages as the frame's wizard (Wizard.cs).
// It points the DTM at its shipped config, seeds the private items, starts the start-always view, and opens the
// screen in a window: a screen with IDtmActiveXControl through Init, a control through Register, a panel as the
// screen that holds it sets it up (OpenPanel).
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml;
using BRINOTOR.Src;
using DRAVEVIO.DTM500.Library;
using GARSATRO.Src;
using Jigfdt.Fdt100;

// The tests and the library's example go through the start as it is.
[assembly: InternalsVisibleTo("DTM500.Tests")]
[assembly: InternalsVisibleTo("Controls")]

namespace DTM500.Host
{
    public static class Program
    {
        // The assemblies a screen class may live in.
        private static readonly string[] ASSEMBLIES = { "BRINOTOR", "GARSATRO", "DRAVEVIO.DTM500.Library" };

        [STAThread]
        public static int Main(string[] args)
        {
            bool wizard = args.Length == 1 && args[0] == Wizard.NAME;
            Type type = args.Length == 1 && !wizard ? FindType(args[0]) : null;
            if (!wizard && (type == null || !typeof(Control).IsAssignableFrom(type)))
            {
                Console.Error.WriteLine("usage: DTM500Host <screen class> | " + Wizard.NAME + "; no control class " + string.Join(" ", args));
                return 2;
            }
            Application.EnableVisualStyles();
            FdtManager frame = Start(AppDomain.CurrentDomain.BaseDirectory);
            AppletItemManager store = frame.Store;
            Form form = wizard ? new Wizard(frame) : Window(type, frame);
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

        /// <summary>The window of one screen: it opens the screen when it loads, releases it when it closes and closes
        /// when the screen asks the frame to close it; below the screen it shows the progress of the DTM's sequences.</summary>
        private static Form Window(Type type, FdtManager frame)
        {
            Control screen = (Control)Activator.CreateInstance(type);
            // The frame's own progress display: the library's ShowProgressInFrame follows every sequence's progress.
            ProgressBar progress = new ProgressBar { Dock = DockStyle.Bottom, Height = 8 };
            Form form = new Form { Text = type.FullName, ClientSize = new System.Drawing.Size(screen.Width, screen.Height + progress.Height) };
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            form.Controls.Add(progress);
            form.Load += delegate
            {
                frame.Store.fncRegisterView(new ShowProgressInFrame(() => ViewResult.OK,
                    value => progress.Value = Math.Max(progress.Minimum, Math.Min(progress.Maximum, value))));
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
            return form;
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
            store.Set("&&private&&UserLevel", (double)SV4USER.MAINTENANCE);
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
                : OpenPanel(screen, view, frame);
            frame.Store.DeliverFirstNotifications();
            return opened;
        }

        /// <summary>A panel without Init of its own is set up by the screen that holds it (as Parameterize does): the
        /// screen names the runtime and the start-always view to the screens' helper, hands the panel the view
        /// (SetAlwaysView) before it registers, registers it, and its item handler registers the panel's bound controls;
        /// the page shown takes the view's texts (RefreshUI). The start plays that screen.</summary>
        private static bool OpenPanel(Control panel, IView view, FdtManager frame)
        {
            const BindingFlags MEMBER = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            IAlwaysView alwaysView = frame.AlwaysView as IAlwaysView;
            DTMHelper.AppletItemManager = frame.Store;
            DTMHelper.ObjAlwaysView = alwaysView;
            DTMHelper.ObjDlg = Dlg.GetInstance;
            PropertyInfo setAlwaysView = panel.GetType().GetProperty("SetAlwaysView", MEMBER);
            if (setAlwaysView != null)
                setAlwaysView.SetValue(panel, alwaysView);
            DTGCtrlItemHandler handler = new DTGCtrlItemHandler();
            panel.Controls.Add(handler);
            handler.Register(frame.Store, frame.AlwaysView as IResource);
            bool opened = view == null || frame.Store.fncRegisterView(view) == GeneralCodes.OK;
            MethodInfo refreshUI = panel.GetType().GetMethod("RefreshUI", MEMBER, null, new[] { typeof(IAlwaysView) }, null);
            if (refreshUI != null)
                refreshUI.Invoke(panel, new object[] { alwaysView });
            return opened;
        }
    }
}
