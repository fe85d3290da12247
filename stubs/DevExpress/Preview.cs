// Stands in for DevExpress's ribbon print preview of a grid: a plain window with the page header, the grid's rows as
// shown and the page footer, whose Print button prints them as text pages with the printing system's page settings.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.XtraPrinting
{
    internal class PreviewForm : Form
    {
        private const string Pages = "[Page # of Pages #]";
        private readonly List<string[]> _rows;
        private readonly XtraPageSettingsBase _settings;
        private readonly PageHeaderFooter _page;
        private readonly Font _font = new Font(FontFamily.GenericSansSerif, 8);
        private List<float> _widths;
        private int _next, _number;

        /// <summary>rows: the column titles, then each row's texts.</summary>
        public PreviewForm(List<string[]> rows, XtraPageSettingsBase settings, PageHeaderFooter page)
        {
            _rows = rows;
            _settings = settings ?? new XtraPageSettingsBase();
            _page = page ?? new PageHeaderFooter();
            Text = "Print preview - " + _page.Header.Content.FirstOrDefault();
            Width = 900; Height = 600; StartPosition = FormStartPosition.CenterScreen;
            var grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false };
            foreach (var title in rows[0]) grid.Columns.Add("", title);
            foreach (var row in rows.Skip(1)) grid.Rows.Add(row);
            var print = new Button { Text = "Print", Dock = DockStyle.Right };
            print.Click += (s, e) => Print();
            var close = new Button { Text = "Close", Dock = DockStyle.Right };
            close.Click += (s, e) => Close();
            CancelButton = close;
            var top = new Panel { Dock = DockStyle.Top, Height = 28 };
            top.Controls.Add(new Label { Text = Line(_page.Header), Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft });
            top.Controls.Add(print);
            top.Controls.Add(close);
            Controls.Add(grid);
            Controls.Add(top);
            // Unlike DevExpress's preview, which fills the page-count placeholder with numbers,
            // this window shows the footer with the placeholder removed; page numbers appear only
            // on printed pages.
            Controls.Add(new Label { Text = Line(_page.Footer).Replace(Pages, ""), Dock = DockStyle.Bottom, Height = 24 });
        }

        private static string Line(PageArea area) => string.Join("    ", area.Content.Where(t => t != ""));

        private void Print()
        {
            using (var document = new PrintDocument())
            {
                var page = document.DefaultPageSettings;
                page.Landscape = _settings.Landscape;
                page.PaperSize = document.PrinterSettings.PaperSizes.Cast<PaperSize>().FirstOrDefault(p => p.Kind == _settings.PaperKind) ?? page.PaperSize;
                page.Margins = new Margins(_settings.LeftMargin, _settings.RightMargin, _settings.TopMargin, _settings.BottomMargin);
                _next = 1;
                _number = 0;
                _widths = null;
                document.PrintPage += PrintPage;
                document.Print();
            }
        }

        // Header, column titles, as many rows as fit, footer; units are hundredths of an inch.
        private void PrintPage(object sender, PrintPageEventArgs e)
        {
            var g = e.Graphics;
            // Mono's printer places text in points rather than hundredths of an inch (and lines in neither: none are drawn)
            if (Type.GetType("Mono.Runtime") != null && !(sender as PrintDocument).PrintController.IsPreview) g.ScaleTransform(0.72f, 0.72f);
            var box = e.MarginBounds;
            var height = (int)_font.GetHeight(g) + 4;
            var perPage = Math.Max(1, box.Height / height - 4);
            var count = Math.Max(1, (_rows.Count - 2) / perPage + 1);
            _number++;
            if (_widths == null)
            {
                var widths = Enumerable.Range(0, _rows[0].Length).Select(c => _rows.Max(r => g.MeasureString(r[c] ?? "", _font).Width) + 8).ToList();
                var scale = Math.Min(1f, box.Width / Math.Max(1f, widths.Sum()));
                _widths = widths.Select(w => w * scale).ToList();
            }
            var format = new StringFormat { FormatFlags = StringFormatFlags.NoWrap | StringFormatFlags.NoClip, Trimming = StringTrimming.EllipsisCharacter };
            void Row(IList<string> texts, int y, IList<float> w)
            {
                float x = box.Left;
                for (var c = 0; c < texts.Count; c++)
                {
                    g.DrawString(texts[c] ?? "", _font, Brushes.Black, new RectangleF(x, y, w[c], height), format);
                    x += w[c];
                }
            }
            List<float> Even(int n) => Enumerable.Repeat(box.Width / (float)Math.Max(1, n), n).ToList();
            // Each header or footer string gets an equal-width, left-aligned cell and
            // LineAlignment is ignored, while DevExpress places the parts of a page area at the
            // left, center and right.
            Row(_page.Header.Content, box.Top, Even(_page.Header.Content.Count));
            var y = box.Top + height * 2;
            Row(_rows[0], y, _widths);
            for (var i = 0; i < perPage && _next < _rows.Count; i++, _next++)
                Row(_rows[_next], y += height, _widths);
            Row(_page.Footer.Content.Select(t => t.Replace(Pages, $"Page {_number} of {count}")).ToList(), box.Bottom - height, Even(_page.Footer.Content.Count));
            e.HasMorePages = _next < _rows.Count;
        }
    }
}
