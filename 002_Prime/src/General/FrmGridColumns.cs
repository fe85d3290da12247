using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Prime.Tools;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid.Grouping;

namespace Prime.General
{
    /// <summary>
    /// Chooses the shown columns of a grouping grid, with its auto-fill and Excel-filter options,
    /// and saves them to Grids\Grid_{file}.xml; MyStyles.HideShowColumns reads the file back and
    /// hides the unchecked columns.
    /// </summary>
    public partial class FrmGridColumns : Office2010Form
    {
        private readonly GridGroupingControl _grid;
        private readonly string _file;
        private MyXml.MyGridColumns _settings;

        public FrmGridColumns(GridGroupingControl grid, string file)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            _grid = grid;
            _file = file;
        }

        private void FrmGridColumns_Load(object sender, EventArgs e)
        {
            try
            {
                Directory.CreateDirectory(Application.StartupPath + "/Grids");
                _settings = MyFunctions.GridReadXml(_file);
                var hidden = _settings.HiddenColumns.Split(',');
                // Every field of the bound rows and every declared column, by mapping name.
                var names = (_grid.DataSource as ITypedList)?.GetItemProperties(null).Cast<PropertyDescriptor>().Select(p => p.Name).ToList() ?? new List<string>();
                names.AddRange(_grid.TableDescriptor.Columns.Select(c => c.MappingName));
                foreach (var name in names.Where(n => !string.IsNullOrEmpty(n)).Distinct(StringComparer.OrdinalIgnoreCase))
                    clbColumns.Items.Add(new KeyValuePair<string, string>(name, _grid.TableDescriptor.Columns[name]?.HeaderText ?? name), !hidden.Contains(name) && Shown(name));
                chkAutoFill.Checked = _settings.AutoFill;
                chkExcelFilter.Checked = _settings.GridExcelFilter;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        // An empty VisibleColumns shows every column.
        private bool Shown(string name) => _grid.TableDescriptor.VisibleColumns.Count == 0
            || _grid.TableDescriptor.VisibleColumns.Any(v => string.Equals(v.Name, name, StringComparison.OrdinalIgnoreCase));

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                var oldHidden = _settings.HiddenColumns.Split(',');
                var items = clbColumns.Items.Cast<KeyValuePair<string, string>>().ToList();
                var shown = clbColumns.CheckedItems.Cast<KeyValuePair<string, string>>().Select(i => i.Key).ToList();
                _settings.HiddenColumns = string.Join(",", items.Select(i => i.Key).Except(shown));
                _settings.AutoFill = chkAutoFill.Checked;
                _settings.GridExcelFilter = chkExcelFilter.Checked;
                MyFunctions.GridWriteXml(_settings, _file);
                // HideShowColumns only removes columns, so the ones shown again (hidden by the file or
                // by the form) are put back here.
                foreach (var name in shown.Where(n => oldHidden.Contains(n) || !Shown(n)))
                    _grid.TableDescriptor.VisibleColumns.Add(new GridVisibleColumnDescriptor(name));
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
