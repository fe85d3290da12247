// Stand-in for the Excel application that NorviLin's OpenInExcel drives (late bound): there is no Excel (nor COM)
// here, so when the program makes it visible it writes each workbook's cells to <temp>/Excel/BookN.csv instead.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Excel
{
    [ProgId("Excel.Application")]
    public class Application
    {
        private static int _books;
        private readonly List<Sheet> _sheets = new List<Sheet>();
        private bool _visible;

        public Application Workbooks => this;

        public bool Visible
        {
            get => _visible;
            set
            {
                _visible = value;
                if (!value) return;
                var folder = Path.Combine(Path.GetTempPath(), "Excel");
                Directory.CreateDirectory(folder);
                foreach (var sheet in _sheets)
                    File.WriteAllText(Path.Combine(folder, $"Book{++_books}.csv"), sheet.ToCsv());
            }
        }

        public Sheet Add(object template)
        {
            var sheet = new Sheet();
            _sheets.Add(sheet);
            return sheet;
        }

    }

    /// <summary>A workbook of one worksheet; it is also its sheets, its cells and its columns.</summary>
    public class Sheet
    {
        private readonly Dictionary<Tuple<int, int>, object> _cells = new Dictionary<Tuple<int, int>, object>();

        public Sheet Worksheets => this;
        public Sheet this[object index] => this;
        public Sheet Cells => this;
        public Sheet Columns => this;

        public object this[object row, object column]
        {
            get => _cells.TryGetValue(Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column)), out var v) ? v : null;
            set => _cells[Tuple.Create(Convert.ToInt32(row), Convert.ToInt32(column))] = value;
        }

        public object AutoFit() => true;

        public string ToCsv()
        {
            if (_cells.Count == 0) return "";
            int rows = _cells.Keys.Max(k => k.Item1), columns = _cells.Keys.Max(k => k.Item2);
            return string.Join(Environment.NewLine, Enumerable.Range(1, rows).Select(r => string.Join(",",
                Enumerable.Range(1, columns).Select(c => "\"" + Convert.ToString(this[r, c]).Replace("\"", "\"\"") + "\""))));
        }
    }
}
