// Stand-in for GemBox.Spreadsheet's ExcelFile, ExcelWorksheet and ExtractToDataTable: the sheets of an
// xls, xlsx or csv file are read with ExcelDataReader, then copied by position into a DataTable.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using ExcelDataReader;

namespace GemBox.Spreadsheet
{
    public class ExcelFile
    {
        // A csv file without a byte order mark is read as UTF-8.
        private static readonly ExcelReaderConfiguration Utf8Csv = new ExcelReaderConfiguration { FallbackEncoding = Encoding.UTF8 };

        public List<ExcelWorksheet> Worksheets { get; } = new List<ExcelWorksheet>();

        /// <summary>
        /// This stub needs no license to load a file. GemBox.Spreadsheet expects
        /// SpreadsheetInfo.SetLicense to have been called before ExcelFile.Load is used.
        /// </summary>
        public static ExcelFile Load(string path)
        {
            var file = new ExcelFile();
            using (var stream = File.OpenRead(path))
            {
                var ext = Path.GetExtension(path).ToLowerInvariant();
                using (var reader = ext == ".csv" || ext == ".tsv" ? ExcelReaderFactory.CreateCsvReader(stream, Utf8Csv) : ExcelReaderFactory.CreateReader(stream))
                {
                    do
                    {
                        var sheet = new ExcelWorksheet();
                        while (reader.Read())
                        {
                            var row = new ExcelCell[reader.FieldCount];
                            for (int i = 0; i < row.Length; i++) row[i] = new ExcelCell { Value = reader.GetValue(i) };
                            sheet.Rows.Add(row);
                        }
                        file.Worksheets.Add(sheet);
                    } while (reader.NextResult());
                }
            }
            return file;
        }
    }

    public class ExcelCell
    {
        public object Value { get; set; }
    }

    public class ExcelWorksheet
    {
        public List<ExcelCell[]> Rows { get; } = new List<ExcelCell[]>();

        public void ExtractToDataTable(DataTable dataTable, ExtractToDataTableOptions options)
        {
            int end = Math.Min(Rows.Count, options.StartRow + options.NumberOfRows);
            for (int r = options.StartRow; r < end; r++)
            {
                var cells = Rows[r];
                if (options.ExtractDataOptions == ExtractDataOptions.StopAtFirstEmptyRow
                    && Array.TrueForAll(cells, c => c.Value == null || c.Value is string s && s.Length == 0)) break;
                var row = dataTable.NewRow();
                for (int i = 0; i < dataTable.Columns.Count; i++)
                {
                    int col = options.StartColumn + i;
                    var cell = col < cells.Length ? cells[col] : new ExcelCell();
                    var e = new ExcelCellToDataTableCellConvertingEventArgs { ExcelCell = cell, DataTableValue = DBNull.Value };
                    try
                    {
                        if (cell.Value != null) e.DataTableValue = Convert.ChangeType(cell.Value, dataTable.Columns[i].DataType, CultureInfo.CurrentCulture);
                        e.IsDataTableValueValid = true;
                    }
                    catch (Exception) { e.Action = ExtractDataEventAction.ThrowException; }
                    options.OnConverting(e);
                    if (e.Action == ExtractDataEventAction.ThrowException)
                        throw new InvalidCastException($"Cell in row {r + 1}, column {col + 1} does not fit column '{dataTable.Columns[i].ColumnName}'.");
                    row[i] = e.DataTableValue ?? DBNull.Value;
                }
                dataTable.Rows.Add(row);
            }
        }
    }

    public enum ExtractDataOptions { None, StopAtFirstEmptyRow }

    public enum ExtractDataEventAction { Continue, ThrowException }

    public class ExtractToDataTableOptions
    {
        public ExtractToDataTableOptions(int startRow, int startColumn, int numberOfRows)
        {
            StartRow = startRow; StartColumn = startColumn; NumberOfRows = numberOfRows;
        }

        public int StartRow { get; }
        public int StartColumn { get; }
        public int NumberOfRows { get; }
        public ExtractDataOptions ExtractDataOptions { get; set; }
        public event EventHandler<ExcelCellToDataTableCellConvertingEventArgs> ExcelCellToDataTableCellConverting;

        internal void OnConverting(ExcelCellToDataTableCellConvertingEventArgs e) => ExcelCellToDataTableCellConverting?.Invoke(this, e);
    }

    public class ExcelCellToDataTableCellConvertingEventArgs : EventArgs
    {
        public ExcelCell ExcelCell { get; internal set; }
        public bool IsDataTableValueValid { get; internal set; }
        public object DataTableValue { get; set; }
        public ExtractDataEventAction Action { get; set; }
    }
}
