// The start: stands in for the field-device frame that loads this DTM and opens one of its screens (no frame can be
// had here). Usage: DTM500Host <screen class>, e.g. BRINOTOR.Src.Parameterize.Parameterize, or a library control;
// DTM500Host EasySetup runs the Easy Setup pages as the frame's wizard (Wizard.cs).
// It points the DTM at its shipped config, seeds the private items, starts the start-always view, and opens the
// screen in a window: a screen with IDtmActiveXControl through Init, a control through Register, a panel as the
// screen that holds it sets it up (OpenPanel). The window's menu runs the frame's commands (Commands); after it closes
// the runtime ticks on until the sequences then running have ended.
using System;
using System.Globalization;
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
                // The runtime goes on until the sequences running or waiting when the window closed (Simulation's closing
                // download) end.
                string[] running = store.Description.Sequences.Keys.Where(store.Applet.IsPending).ToArray();
                while (running.Any(store.Applet.IsPending))
                {
                    System.Threading.Thread.Sleep(device.Interval);
                    store.Applet.Tick();
                }
            }
            if (frame.AlwaysView != null)
                ((IView)frame.AlwaysView).Destroy();
            return 0;
        }

        /// <summary>The window of one screen: it opens the screen when it loads, releases it when it closes and closes
        /// when the screen asks the frame to close it; above the screen it offers the frame's commands, below it a
        /// status line shows the progress of the DTM's sequences and the result of the last command.</summary>
        private static Form Window(Type type, FdtManager frame)
        {
            Control screen = (Control)Activator.CreateInstance(type);
            // The frame's own progress display: the library's ShowProgressInFrame follows every sequence's progress.
            ToolStripProgressBar progress = new ToolStripProgressBar();
            ToolStripStatusLabel result = new ToolStripStatusLabel();
            StatusStrip status = new StatusStrip { SizingGrip = false };
            status.Items.AddRange(new ToolStripItem[] { progress, result });
            ShowProgressInFrame shown = new ShowProgressInFrame(() => ViewResult.OK,
                value => progress.Value = Math.Max(progress.Minimum, Math.Min(progress.Maximum, value)));
            MenuStrip menu = new MenuStrip();
            menu.Items.Add(Commands(frame, shown, text => result.Text = text));
            Form form = new Form { Text = type.FullName, MainMenuStrip = menu };
            form.ClientSize = new System.Drawing.Size(screen.Width, screen.Height + menu.Height + status.Height);
            screen.Dock = DockStyle.Fill;
            form.Controls.Add(screen);
            form.Controls.Add(menu);
            form.Controls.Add(status);
            form.Load += delegate
            {
                frame.Store.fncRegisterView(shown);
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

        /// <summary>The frame's commands: Upload, Download and Cancel go to the start-always view (Do), which reports
        /// the end through the callback to show; Connect, Disconnect, Lock, the user level and the language set their
        /// items as the frame does (a new user level told as UserLevelChanged, a new language as a DataChange), and the
        /// screens follow through their own NotifyChanged. A setting is checked while its item holds it.</summary>
        internal static ToolStripMenuItem Commands(FdtManager frame, IFrameProgress progress, Action<string> show)
        {
            const string CONNECT = "&&private&&Connect", LOCKED = "&&private_Fdt&&Locked", LEVEL = "&&private&&UserLevel", LANGUAGE = "&&private&&CountryCode";
            AppletItemManager store = frame.Store;
            ToolStripMenuItem menu = new ToolStripMenuItem("Frame");
            foreach (string text in new[] { "Upload", "Download", "Cancel" })
            {
                OnlineParameterizeRequest request = (OnlineParameterizeRequest)Enum.Parse(typeof(OnlineParameterizeRequest), text);
                menu.DropDownItems.Add(text, null, delegate
                {
                    show(text + " ...");
                    GeneralCodes code = ((IUploadDownloadHandlingByDriver)frame.AlwaysView).Do(request, ok => show(text + (ok ? " done" : " failed")), progress);
                    if (code != GeneralCodes.OK)
                        show(text + ": " + code);
                });
            }
            menu.DropDownItems.Add(new ToolStripSeparator());
            Setting(menu, "Connect", store, CONNECT, (double)ConnectionState.Connected, () => store.Applet.Connect());
            Setting(menu, "Disconnect", store, CONNECT, (double)ConnectionState.Disconnected, () => store.Applet.Disconnect());
            Setting(menu, "Lock", store, LOCKED, true, () => store.Set(LOCKED, !true.Equals(store.Find(LOCKED).Current)));
            ToolStripMenuItem level = new ToolStripMenuItem("User level"), language = new ToolStripMenuItem("Language");
            menu.DropDownItems.AddRange(new ToolStripItem[] { level, language });
            string[] levels = { "Observer", "Operator", "Maintenance", "Planning engineer" };
            for (int user = (int)SV4USER.OBSERVER; user <= (int)SV4USER.PLANNINGENGINEER; user++)
            {
                double value = user;
                Setting(level, levels[user], store, LEVEL, value, () => store.Set(LEVEL, value, StateInfo.UserLevelChanged));
            }
            foreach (double code in new[] { 1033.0, 1031.0 })
                Setting(language, new CultureInfo((int)code).Name + " (" + code + ")", store, LANGUAGE, code, () => store.Set(LANGUAGE, code, StateInfo.DataChange));
            return menu;
        }

        private static void Setting(ToolStripMenuItem menu, string text, AppletItemManager store, string item, object value, Action set)
        {
            ToolStripMenuItem command = new ToolStripMenuItem(text);
            command.Click += delegate { set(); };
            menu.DropDownOpening += delegate { command.Checked = AppletItemManager.Same(store.Find(item).Current, value); };
            menu.DropDownItems.Add(command);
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
