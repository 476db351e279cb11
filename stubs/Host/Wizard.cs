// Stand-in for the frame's Easy Setup wizard (no frame can be had here): one window that shows the DTM's Easy Setup
// pages one at a time. Each page is told that it runs in the wizard (IResource.IsLaunchedFromEasySetUp) and is opened
// through IDtmActiveXControl.Init like any screen; it stays open until the wizard closes. Next asks the page for the
// index of the page that follows (IResource.NextClickedinEasySetup; the default is the next index): a page that answers
// with its own index stays, a page that reports an error stays, the page that says it is the last ends the wizard.
// Back returns to the page shown before. Finish, or Next on the last page, has the start-always view download the Easy
// Setup data set (the frame's ParameterDownload_EasySetup request) and closes the wizard when the download is done.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;

namespace DTM500.Host
{
    public sealed class Wizard : Form
    {
        /// <summary>The name the start takes for the wizard instead of a screen class.</summary>
        public const string NAME = "EasySetup";

        /// <summary>The pages by wizard index, as the pages' own Next answers lead: language 2, volume-flow unit 3,
        /// Qv max 4, totalizer unit 5, DO1 function 6 (pulse), 8 (frequency) or 9 (off, logic), pulses per unit 7,
        /// pulse width 9, upper frequency 9, damping 10 ... system zero is the last. No page leads to index 1, the only
        /// index left: the DO1 output value page, which leads on to the same pages as the DO1 function page.</summary>
        public static readonly string[] Pages =
        {
            "EasySetupLanguage", "EasySetupDo1OutputValue", "EasySetupUnitVolumeFlowQv", "EasySetupQvMax",
            "EasySetupUnitVolumeTotalizer", "EasySetupDo1Function", "EasySetupPulsesPerUnit", "EasySetupPulseWidth",
            "EasySetupUpperFrequency", "EasySetupDamping", "EasySetup_Iout_for_Alarm_31_32", "EasySetup_Low_Alarm_31_32",
            "EasySetup_High_Alarm_31_32", "EasySetupSystemZero",
        };

        private readonly FdtManager frame;
        private readonly Control[] pages = new Control[Pages.Length];
        private readonly Stack<int> shown = new Stack<int>();
        private readonly Panel place = new Panel { Dock = DockStyle.Fill };
        private readonly Button back, next, finish;
        private bool closing;

        public Wizard(FdtManager frame)
        {
            this.frame = frame;
            IResource text = (IResource)frame.AlwaysView;
            // The frame's buttons take the focus when clicked: a field being edited leaves (and writes its value) first.
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, AutoSize = true };
            finish = Add(buttons, text.GetTextFromResource("EASYSETUP_FINISH"), Finish);
            next = Add(buttons, text.GetTextFromResource("EASYSETUP_NEXT"), Next);
            back = Add(buttons, text.GetTextFromResource("EASYSETUP_BACK"), Back);
            Controls.Add(place);
            Controls.Add(buttons);
            Text = text.GetTextFromResource("EASYSETUP");
            ClientSize = new Size(788, 714 + buttons.Height);
            Load += delegate { Go(0); };
            // A page asks to be closed (the frame releases it): the wizard closes; the pages it releases itself ask too.
            frame.CloseRequested += view =>
            {
                if (!closing && view == Page as IView)
                    BeginInvoke((MethodInvoker)Close);
            };
            FormClosing += delegate
            {
                closing = true;
                foreach (Control page in pages)
                    if (page != null)
                        ((IDtmActiveXControl)page).PrepareToRelease();
            };
        }

        /// <summary>The index of the page shown.</summary>
        public int Index { get; private set; }

        public Control Page { get { return pages[Index]; } }

        /// <summary>Null until the Easy Setup download ends; then whether it succeeded.</summary>
        public bool? Downloaded { get; private set; }

        private static Button Add(FlowLayoutPanel buttons, string text, Action click)
        {
            Button button = new Button { Text = text, AutoSize = true };
            button.Click += delegate { click(); };
            buttons.Controls.Add(button);
            return button;
        }

        /// <summary>Shows the page of that index, opening it the first time; false when there is no such page or it did not open.</summary>
        private bool Go(int index)
        {
            if (index < 0 || index >= Pages.Length)
                return false;
            foreach (Control page in place.Controls)
                page.Visible = false;
            Control shownBefore = pages[Index];
            if (pages[index] == null)
            {
                Control page = (Control)Activator.CreateInstance(Type.GetType("BRINOTOR.Src.EasySetup." + Pages[index] + ", BRINOTOR", true));
                page.Dock = DockStyle.Fill;
                place.Controls.Add(page);
                ((IResource)page).IsLaunchedFromEasySetUp();
                if (!((IDtmActiveXControl)page).Init(Guid.NewGuid().ToString(), string.Empty, frame))
                {
                    Console.Error.WriteLine("DTM500Host: the Easy Setup page " + Pages[index] + " did not open");
                    place.Controls.Remove(page);
                    if (shownBefore != null)
                        shownBefore.Visible = true;
                    return false;
                }
                pages[index] = page;
                frame.Store.DeliverFirstNotifications();
            }
            pages[index].Visible = true;
            Index = index;
            back.Enabled = shown.Count > 0;
            return true;
        }

        public void Next()
        {
            int from = Index, to = Index + 1;
            bool last = false, error = false;
            ((IResource)Page).NextClickedinEasySetup(ref to, ref last, ref error);
            if (error)
                return;
            if (last)
                Finish();
            else if (to != from && Go(to))
                shown.Push(from);
            back.Enabled = shown.Count > 0;
        }

        public void Back()
        {
            if (shown.Count > 0)
                Go(shown.Pop());
            back.Enabled = shown.Count > 0;
        }

        public void Finish()
        {
            back.Enabled = next.Enabled = finish.Enabled = false;
            ((IUploadDownloadHandlingByDriver)frame.AlwaysView).Do(OnlineParameterizeRequest.ParameterDownload_EasySetup, ok =>
            {
                Downloaded = ok;
                BeginInvoke((MethodInvoker)Close);
            }, null);
        }
    }
}
