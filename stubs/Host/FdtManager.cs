// Stand-in for the field-device frame and the generic DTM runtime around this DTM (IFDTManagerCallback, and the
// frame's Jigfdt.Fdt100.IDtm that a screen's Init receives), which cannot be had here. It creates the start-always
// view by name, binds each screen to its invoke id and, when a screen writes the close request to
// &&private_FDT&&FDT_Operation, asks the start to close it. It shows the FDT user messages the DTM sends and answers
// them. Members nobody calls throw NotSupportedException.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace DTM500.Host
{
    public sealed class FdtManager : IFDTManagerCallback, IDtm
    {
        /// <summary>The start-always view the runtime creates for the DTM.</summary>
        public const string ALWAYS_VIEW = "GARSATRO.Src.AlwaysView, GARSATRO";
        private const string CLOSE_REQUEST = "IFdtActiveX::CloseActiveXControlRequest";
        private const string USER_MESSAGE = "&&private_Fdt&&UserMessage", RESPONSE = "_RES";
        private readonly Dictionary<string, IView> screens = new Dictionary<string, IView>();

        public FdtManager(AppletItemManager store)
        {
            Store = store;
            store.Written += item =>
            {
                IView screen;
                if (string.Equals(item.Name, "&&private_FDT&&FDT_Operation", StringComparison.OrdinalIgnoreCase)
                    && (item.Current as string) == CLOSE_REQUEST
                    && screens.TryGetValue(Convert.ToString(store.Find("&&private_FDT&&FDT_InvokeId").Current), out screen)
                    && CloseRequested != null)
                    CloseRequested(screen);
            };
            store.Written += ShowUserMessage;
        }

        /// <summary>The DTM wrote the path of an FDT user message file to &&private_Fdt&&UserMessage: the frame shows its
        /// title, text lines and buttons in a message box, writes the button pressed into the file as resultMessage and
        /// answers with the path followed by "_RES".</summary>
        private void ShowUserMessage(Item item)
        {
            string file = item.Current as string;
            if (!string.Equals(item.Name, USER_MESSAGE, StringComparison.OrdinalIgnoreCase) || string.IsNullOrEmpty(file)
                || file.EndsWith(RESPONSE, StringComparison.Ordinal) || !File.Exists(file))
                return;
            XmlDocument document = new XmlDocument();
            document.Load(file);
            XmlElement message = (XmlElement)document.SelectSingleNode("//*[local-name()='FDTUserMessage']");
            string text = string.Join(Environment.NewLine, message.SelectNodes(".//*[local-name()='StringData']/@string").Cast<XmlNode>().Select(n => n.Value));
            // messageButtons "buttonsOkCancel" -> MessageBoxButtons.OKCancel; resultMessage "buttonOk", "buttonCancel"...
            MessageBoxButtons buttons = (MessageBoxButtons)Enum.Parse(typeof(MessageBoxButtons), message.GetAttribute("messageButtons").Replace("buttons", string.Empty), true);
            DialogResult result = MessageBox.Show(text, message.GetAttribute("title"), buttons);
            message.SetAttribute("resultMessage", "button" + (result == DialogResult.OK ? "Ok" : result.ToString()));
            document.Save(file);
            Store.Set(USER_MESSAGE, file + RESPONSE);
        }

        public AppletItemManager Store { get; private set; }

        public IDTMStartAlwaysCallback AlwaysView { get; private set; }

        /// <summary>Raised when a screen asks to be closed; the start then releases it.</summary>
        public event Action<IView> CloseRequested;

        /// <summary>Creates the start-always view, initialises and registers it and sends it its first notifications:
        /// the country code first (the culture every screen takes from it), then the connect menu state (its active bit
        /// makes the view register its sequences and records), the user level and the connect state; false when its
        /// assembly is not there or it did not register.</summary>
        public bool StartAlwaysView()
        {
            Type type = Type.GetType(ALWAYS_VIEW);
            if (type == null)
                return false;
            AlwaysView = (IDTMStartAlwaysCallback)Activator.CreateInstance(type);
            AlwaysView.Initialize(this);
            if (Store.fncRegisterView((IView)AlwaysView) != GeneralCodes.OK)
                return false;
            Store.DeliverFirstNotifications("&&private&&CountryCode", "&&Menu_State&&Connect", "&&private&&UserLevel", "&&private&&Connect");
            return true;
        }

        public bool InvokeSVAppletRegisterView(ref IView sActiveXControlView, string InvokeId, string functionCall)
        {
            screens[InvokeId] = sActiveXControlView;
            return true;
        }

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return AlwaysView;
        }

        public IAppletItemManager FetchAppletItemmanager()
        {
            return Store;
        }

        public bool NormalSequenceRequest(string invokeId, string SequenceName)
        {
            return Store.Applet.ForceSequence(SequenceName) == GeneralCodes.OK;
        }

        public void ProcessAuditTrailVariableEvent(string ParameterName, string ChangedFrom, string ChangedTo)
        {
            Trace.WriteLine("Audit trail: " + ParameterName + ": " + ChangedFrom + " -> " + ChangedTo);
        }

        public bool OnItemListChanged(ItemListtype type)
        {
            return true;
        }

        public bool ReleaseStartAlwaysViewRef()
        {
            AlwaysView = null;
            return true;
        }

        // Not called by the code.
        public void StartAuditTrailTransaction(string EventDescription) { throw new NotSupportedException(); }
        public void EndAuditTrailTransaction() { throw new NotSupportedException(); }
        public bool GetFunctionCallParameters(string functioncall, ref string ComponentName, ref string ViewName) { throw new NotSupportedException(); }
    }
}
