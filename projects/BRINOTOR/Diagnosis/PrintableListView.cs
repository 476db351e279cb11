/*
 * Prints the list's contents. Print resets the row cursor whenever printing begins and hands
 * PrintPage to a print document. PrintPage draws a bold header line, then rows until the bottom
 * margin, and the next page resumes where the previous one stopped.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace BRINOTOR.Src.Diagnosis
{
    /// <summary>
    /// A list view that prints its columns and rows: Print asks for the printer and prints one
    /// line per row, page after page.
    /// </summary>
    public class PrintableListView : ListView
    {
        /// <summary>
        /// Index of the next row to print; it persists between PrintPage calls so each page
        /// continues from the last.
        /// </summary>
        private int nextRow;

        public void Print()
        {
            using (PrintDocument document = new PrintDocument())
            using (PrintDialog dialog = new PrintDialog { Document = document, UseEXDialog = true })
            {
                // Resetting when printing begins makes every run start at the first row.
                document.BeginPrint += delegate { nextRow = 0; };
                document.PrintPage += PrintPage;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    document.Print();
            }
        }

        /// <summary>Draws the header and as many rows as fit on the page.</summary>
        internal void PrintPage(object sender, PrintPageEventArgs e)
        {
            float y = e.MarginBounds.Top;
            // Four extra units per line keep rows from touching.
            float lineHeight = Font.GetHeight(e.Graphics) + 4;
            PrintLine(e, ref y, lineHeight, Columns.Count, i => Columns[i].Text, true);
            // A row is drawn only if a whole line still fits above the bottom margin.
            while (nextRow < Items.Count && y + lineHeight <= e.MarginBounds.Bottom)
            {
                ListViewItem row = Items[nextRow++];
                PrintLine(e, ref y, lineHeight, row.SubItems.Count, i => row.SubItems[i].Text, false);
            }
            // Another page is requested while rows remain; each page repeats the header.
            e.HasMorePages = nextRow < Items.Count;
        }

        private void PrintLine(PrintPageEventArgs e, ref float y, float lineHeight, int cells, System.Func<int, string> text, bool bold)
        {
            float x = e.MarginBounds.Left;
            // A bold or regular copy of the list font is made per line and disposed after it.
            // Cells past the column count are skipped, and each cell is clipped to its column
            // width: with widths 100 and 80, the second cell starts at the left margin plus 100.
            using (Font font = new Font(Font, bold ? FontStyle.Bold : FontStyle.Regular))
                for (int i = 0; i < cells && i < Columns.Count; i++)
                {
                    e.Graphics.DrawString(text(i), font, Brushes.Black, new RectangleF(x, y, Columns[i].Width, lineHeight));
                    x += Columns[i].Width;
                }
            y += lineHeight;
        }
    }
}
