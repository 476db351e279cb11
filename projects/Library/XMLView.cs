/*
 * Shows the html of a print as plain text and prints it. ToText strips the html into lines and
 * tabs. showBrowser puts docString into the text box, while printing renders StringPrint, so both
 * must be set before use. The previous and next buttons only raise PrevButtonClick and
 * NextButtonClick, and NextButton and PreviousButton only enable them. The form keeps no page
 * index, so paging belongs to whoever handles these events.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Preview of a print: shows one page of the transformed document as text, pages with the two
    /// buttons, and prints the whole document (<see cref="StringPrint"/>) through a print preview.
    /// </summary>
    internal sealed class XMLView : Form
    {
        /// <summary>
        /// With WordWrap off, each tab-separated table row stays on one visual line.
        /// </summary>
        private readonly TextBox txtPage = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false, Dock = DockStyle.Fill };
        private readonly Button cmdPrevious = new Button { Text = "<" };
        private readonly Button cmdNext = new Button { Text = ">" };
        private readonly Button cmdPrint = new Button();

        /// <summary>The page shown (html).</summary>
        internal string docString { get; set; }
        /// <summary>The whole document printed (html).</summary>
        internal string StringPrint { get; set; }
        internal IResourceServer ResourceServer { get; set; }
        internal string ResourceServerNameSpace { get; set; }
        internal event EventHandler NextButtonClick;
        internal event EventHandler PrevButtonClick;

        internal bool NextButton
        {
            get { return cmdNext.Enabled; }
            set { cmdNext.Enabled = value; }
        }

        internal bool PreviousButton
        {
            get { return cmdPrevious.Enabled; }
            set { cmdPrevious.Enabled = value; }
        }

        internal XMLView()
        {
            ClientSize = new Size(640, 480);
            StartPosition = FormStartPosition.CenterScreen;
            FlowLayoutPanel pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            pnlButtons.Controls.AddRange(new Control[] { cmdPrevious, cmdNext, cmdPrint });
            Controls.Add(txtPage);
            Controls.Add(pnlButtons);
            // Clicks are forwarded with the form as the sender. When no handler is attached, a
            // click does nothing.
            cmdPrevious.Click += delegate(object sender, EventArgs e) { if (PrevButtonClick != null) PrevButtonClick(this, e); };
            cmdNext.Click += delegate(object sender, EventArgs e) { if (NextButtonClick != null) NextButtonClick(this, e); };
            cmdPrint.Click += cmdPrint_Click;
        }

        internal void showBrowser()
        {
            // ToText yields bare "\n" breaks, and a TextBox breaks lines only on "\r\n".
            txtPage.Text = ToText(docString).Replace("\n", Environment.NewLine);
        }

        protected override void OnLoad(EventArgs e)
        {
            // The window title and the print button share one text. It is loaded on show because
            // the resource properties are set after construction.
            Text = cmdPrint.Text = LoadResString(ResourceServer, ResourceServerNameSpace, "DTM_Print");
            base.OnLoad(e);
        }

        private void cmdPrint_Click(object sender, EventArgs e)
        {
            string[] lines = ToText(StringPrint).Split('\n');
            // line is kept across PrintPage calls and marks where the next page starts.
            int line = 0;
            using (PrintDocument objDocument = new PrintDocument())
            using (PrintPreviewDialog objPreview = new PrintPreviewDialog { Document = objDocument })
            {
                // The counter is reset on BeginPrint because the preview renders the document, and
                // printing from the preview renders it again from the first line.
                objDocument.BeginPrint += delegate { line = 0; };
                objDocument.PrintPage += delegate(object s, PrintPageEventArgs args)
                {
                    float y = args.MarginBounds.Top;
                    float height = Font.GetHeight(args.Graphics);
                    // Example: a margin height of 900 and a line height of 18 give 50 lines per
                    // page, since the 51st would end at 918. With 120 lines, the pages hold 50, 50
                    // and 20 lines.
                    for (; line < lines.Length && y + height <= args.MarginBounds.Bottom; line++, y += height)
                        args.Graphics.DrawString(lines[line], Font, Brushes.Black, args.MarginBounds.Left, y);
                    args.HasMorePages = line < lines.Length;
                };
                objPreview.ShowDialog(this);
            }
        }

        /// <summary>The text of an html document: a line per row, paragraph or break, a tab per cell.</summary>
        internal static string ToText(string html)
        {
            // The head section, CR and LF are removed first, so only tags decide line breaks.
            // Singleline lets the head pattern span several lines.
            string text = Regex.Replace(html ?? string.Empty, "<head.*?</head>|\r|\n", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
            // Example: "<tr><td>A</td><td>B</td></tr>" turns into "A\tB\t\n" after this step, the
            // cell step and the tag removal.
            text = Regex.Replace(text, @"<(br|/p|/tr|/h\d|/div|/table)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            text = Regex.Replace(text, @"</t[dh]>", "\t", RegexOptions.IgnoreCase);
            // Entities are decoded last, so an escaped "&lt;" is not removed as if it were a tag.
            return WebUtility.HtmlDecode(Regex.Replace(text, "<[^>]*>", string.Empty));
        }

        /// <summary>A text from the resource file of the namespace, else from the resource server; the id without a server.</summary>
        internal static string LoadResString(IResourceServer server, string nameSpace, string id)
        {
            if (server == null)
                return id;
            // An answer equal to the id counts as not found in the namespace file, and the
            // server's general strings are asked instead.
            string text = server.GetStringFromFile(id, nameSpace).ToString();
            return text.Equals(id) ? server.GetString(id) : text;
        }
    }
}
