// Stand-in for the third-party DataGridViewPrintControl, which no registry serves: prints the rows
// that a DataGridView shows now, as a table under a page header, with a footer and page numbers.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace Teroid.DataGridViewPrintControl
{
    public class DataGridViewPrintControl : Component
    {
        private List<DataGridViewColumn> columns;
        private List<DataGridViewRow> rows;
        private float dpi, rowHeight;
        private int rowsPerPage, pageCount, page;

        public DataGridView DataGridView { get; set; }
        public bool Landscape { get; set; }
        public string PageHeader { get; set; }
        public Color PageHeaderColor { get; set; }
        public Font PageHeaderFont { get; set; }
        public string PageFooter { get; set; }
        public Color PageFooterColor { get; set; }
        public Font PageFooterFont { get; set; }
        public Color PageNumberColor { get; set; }
        public Font PageNumberFont { get; set; }
        /// <summary>
        /// The first # is the page's number, the second the count of pages.
        /// </summary>
        public string PageNumberFormat { get; set; }

        public void Print()
        {
            using (PrintDocument document = CreateDocument())
            {
                document.Print();
            }
        }

        public void PrintPreview()
        {
            using (PrintDocument document = CreateDocument())
            using (PrintPreviewDialog dialog = new PrintPreviewDialog())
            {
                // Mono's preview draws every page on the paper as it stands, whatever the
                // orientation, so a landscape page is previewed on the paper turned.
                PageSettings settings = document.DefaultPageSettings;
                if (settings.Landscape)
                {
                    PaperSize paper = settings.PaperSize;
                    settings.PaperSize = new PaperSize(paper.PaperName, paper.Height, paper.Width);
                    settings.Landscape = false;
                }
                dialog.Document = document;
                dialog.ShowDialog();
            }
        }

        private PrintDocument CreateDocument()
        {
            PrintDocument document = new PrintDocument();
            document.DocumentName = PageHeader;
            document.DefaultPageSettings.Landscape = Landscape;
            document.BeginPrint += Document_BeginPrint;
            document.PrintPage += Document_PrintPage;
            return document;
        }

        /// <summary>
        /// Lays the rows out into pages before the first page is drawn, so that every page knows the
        /// count of pages. Under Mono, text lands in the drawing surface's own unit whatever the page
        /// unit, so pages are drawn in points on paper and in hundredths of an inch in the preview.
        /// </summary>
        private void Document_BeginPrint(object sender, PrintEventArgs e)
        {
            PrintDocument document = (PrintDocument)sender;
            dpi = document.PrintController.IsPreview ? 100 : 72;
            PageSettings settings = document.DefaultPageSettings;
            float height = (settings.Landscape ? settings.PaperSize.Width : settings.PaperSize.Height) - settings.Margins.Top - settings.Margins.Bottom;
            height = height * dpi / 100;
            columns = DataGridView.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).ToList();
            rows = DataGridView.Rows.Cast<DataGridViewRow>().Where(r => r.Visible && !r.IsNewRow).ToList();
            rowHeight = DataGridView.Font.GetHeight(dpi) * 1.5f;
            height -= 2 * HeaderFont.GetHeight(dpi) + 2 * FooterFont.GetHeight(dpi) + NumberFont.GetHeight(dpi);
            rowsPerPage = Math.Max(1, (int)(height / rowHeight) - 1);
            pageCount = Math.Max(1, (rows.Count + rowsPerPage - 1) / rowsPerPage);
            page = 0;
        }

        private void Document_PrintPage(object sender, PrintPageEventArgs e)
        {
            Graphics g = e.Graphics;
            g.PageUnit = dpi == 72 ? GraphicsUnit.Point : GraphicsUnit.Display;
            Rectangle margins = e.MarginBounds;
            RectangleF area = new RectangleF(margins.X * dpi / 100, margins.Y * dpi / 100, margins.Width * dpi / 100, margins.Height * dpi / 100);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.FormatFlags = StringFormatFlags.NoWrap;
            if (DataGridView.RightToLeft == RightToLeft.Yes)
            {
                format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            }

            float top = area.Top;
            float height = 2 * HeaderFont.GetHeight(dpi);
            DrawText(g, PageHeader, HeaderFont, PageHeaderColor, new RectangleF(area.Left, top, area.Width, height), format);
            top += height;

            float total = columns.Sum(c => (float)c.Width);
            float[] widths = columns.Select(c => c.Width * area.Width / total).ToArray();
            DrawRow(g, columns.Select(c => c.HeaderText).ToList(), widths, area, top, format, true);
            top += rowHeight;
            foreach (DataGridViewRow row in rows.Skip(page * rowsPerPage).Take(rowsPerPage))
            {
                DrawRow(g, columns.Select(c => Convert.ToString(row.Cells[c.Index].FormattedValue)).ToList(), widths, area, top, format, false);
                top += rowHeight;
            }

            page++;
            height = NumberFont.GetHeight(dpi);
            float bottom = area.Bottom - height;
            DrawText(g, PageNumber(), NumberFont, PageNumberColor, new RectangleF(area.Left, bottom, area.Width, height), format);
            height = 2 * FooterFont.GetHeight(dpi);
            DrawText(g, PageFooter, FooterFont, PageFooterColor, new RectangleF(area.Left, bottom - height, area.Width, height), format);
            e.HasMorePages = page < pageCount;
        }

        /// <summary>
        /// Draws one line of the table; with a right-to-left grid the first column is at the right.
        /// </summary>
        private void DrawRow(Graphics g, List<string> texts, float[] widths, RectangleF area, float top, StringFormat format, bool header)
        {
            float left = DataGridView.RightToLeft == RightToLeft.Yes ? area.Right : area.Left;
            for (int i = 0; i < texts.Count; i++)
            {
                if (DataGridView.RightToLeft == RightToLeft.Yes)
                {
                    left -= widths[i];
                }
                RectangleF cell = new RectangleF(left, top, widths[i], rowHeight);
                if (header)
                {
                    g.FillRectangle(Brushes.Gainsboro, cell);
                }
                g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                g.DrawString(texts[i], DataGridView.Font, Brushes.Black, cell, format);
                if (DataGridView.RightToLeft != RightToLeft.Yes)
                {
                    left += widths[i];
                }
            }
        }

        private static void DrawText(Graphics g, string text, Font font, Color color, RectangleF place, StringFormat format)
        {
            if (!string.IsNullOrEmpty(text))
            {
                using (SolidBrush brush = new SolidBrush(color))
                {
                    g.DrawString(text, font, brush, place, format);
                }
            }
        }

        private string PageNumber()
        {
            string text = PageNumberFormat ?? "";
            foreach (int number in new[] { page, pageCount })
            {
                int at = text.IndexOf('#');
                if (at >= 0)
                {
                    text = text.Remove(at, 1).Insert(at, number.ToString());
                }
            }
            return text;
        }

        private Font HeaderFont { get { return PageHeaderFont ?? DataGridView.Font; } }
        private Font FooterFont { get { return PageFooterFont ?? DataGridView.Font; } }
        private Font NumberFont { get { return PageNumberFont ?? DataGridView.Font; } }
    }
}
