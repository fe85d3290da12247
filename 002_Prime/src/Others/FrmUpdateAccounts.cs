/*
 * Imports account rows from an Excel sheet into a grid bound to _accounts, then writes them in a
 * single DbContext. A row whose number already exists updates that account with its non-empty
 * cells; any other row adds an account of the type selected in cbxType. Load fills cbxType with
 * the account types, and Save does nothing until an import has filled the list and a type is
 * selected. Clear, also run after a successful save, binds a new empty list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using NorviLin;
using Prime.Data;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.Others
{
    /// <summary>
    /// Adds and updates accounts from a spreadsheet, like FrmUpdateStock does for items.
    /// </summary>
    public partial class FrmUpdateAccounts : Office2010Form
    {
        /// <summary>
        /// Rows shown in the grid and read by Save; it is replaced, never cleared in place, so each
        /// assignment rebinds the grid.
        /// </summary>
        private List<account> _accounts = new List<account>();

        public FrmUpdateAccounts()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, true, false, true);
            MyStyles.DataGridViewStyle(dataGridView1, "UpdateAccounts", true, true);
            lblNote.Text = "Row 1 is not imported. An account number that exists updates that account with the cells that are not empty; "
                           + "any other row adds an account of the type chosen, numbered after the last one of the type when the number is empty.";
        }

        private void FrmUpdateAccounts_Load(object sender, EventArgs e)
        {
            try
            {
                // ToList reads the types before the context is disposed, so the combo box holds
                // plain objects, ordered by TID.
                using (var db = new DbContext())
                    cbxType.DataSource = db.type_acc.OrderBy(s => s.TID).ToList();
                cbxType.DisplayMember = "Display";
                cbxType.ValueMember = "TID";
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Reads a sheet whose columns follow the grid's column order and shows its rows.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            try
            {
                // Every column is typed string, so an empty cell arrives as DBNull, which the as
                // casts below turn into null; Save treats null as "keep the stored value".
                var dt = new DataTable();
                foreach (DataGridViewColumn column in dataGridView1.Columns)
                    dt.Columns.Add(column.DataPropertyName, typeof(string));
                MyFunctions.ImportExcel(dt);
                // An empty sheet keeps the current list and grid.
                if (dt.Rows.Count == 0) return;
                _accounts = dt.Rows.Cast<DataRow>().Select(r => new account
                {
                    AID = CodeTecNumbers.GetIntegerNumber(r["AID"]),
                    Name = r["Name"] as string,
                    Phone = r["Phone"] as string,
                    Address = r["Address"] as string,
                    Email = r["Email"] as string,
                    Notes = r["Notes"] as string
                }).ToList();
                dataGridView1.DataSource = _accounts;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The pattern match needs SelectedValue to be a boxed int TID; with no type
                // selected, nothing is saved.
                if (_accounts.Count == 0 || !(cbxType.SelectedValue is int tid)) return;
                Cursor.Current = Cursors.WaitCursor;
                using (var db = new DbContext())
                {
                    // A row that adds an account needs a name; one that updates may leave it empty.
                    var numbers = new HashSet<int>(db.accounts.Select(s => s.AID));
                    // Checked against all stored numbers before any change, so one nameless new
                    // row stops the whole save; a nameless row with an existing number is fine.
                    if (_accounts.Any(s => string.IsNullOrWhiteSpace(s.Name) && !numbers.Contains(s.AID)))
                    {
                        Cursor.Current = Cursors.Default;
                        MyInformation.Msg.ShowWarningMessage("Name is empty");
                        return;
                    }
                    var last = db.accounts.Where(s => s.TID == tid).OrderByDescending(s => s.AID).FirstOrDefault();
                    // The next free number is the highest AID of this type plus one, e.g. 1205
                    // gives 1206; a type with no accounts starts at its GenID. First throws if the
                    // TID is missing, which the catch reports.
                    var next = last?.AID + 1 ?? db.type_acc.First(s => s.TID == tid).GenID;
                    foreach (var row in _accounts)
                    {
                        var aid = row.AID;
                        // Find also sees the accounts added by earlier rows.
                        var account = numbers.Contains(aid) ? db.accounts.Find(aid) : null;
                        if (account == null)
                        {
                            // A number of 0 or less takes next, skipping any number already stored
                            // or given earlier in this import, e.g. 1206 taken gives 1207. A
                            // positive new number is kept and added to the set, so a later row
                            // with the same number updates this account instead of adding a
                            // second.
                            if (aid <= 0)
                                while (!numbers.Add(aid = next++)) { }
                            else
                                numbers.Add(aid);
                            // A new account starts with empty text and fixed defaults; the
                            // non-empty cells below then fill it.
                            account = db.accounts.Add(new account
                            {
                                AID = aid, TID = tid, Name = "", Phone = "", Address = "", Email = "", Notes = "",
                                Active = 1, CurId = 1, Dept_ID = -1, Contact_ID = -1,
                                Category_ID = MyTypes.TypesDefaults.Categories, Job_ID = MyTypes.TypesDefaults.Job
                            });
                        }
                        // Empty cells leave the stored values as they are.
                        if (!string.IsNullOrWhiteSpace(row.Name)) account.Name = row.Name.Trim();
                        if (!string.IsNullOrWhiteSpace(row.Phone)) account.Phone = row.Phone;
                        if (!string.IsNullOrWhiteSpace(row.Address)) account.Address = row.Address;
                        if (!string.IsNullOrWhiteSpace(row.Email)) account.Email = row.Email;
                        if (!string.IsNullOrWhiteSpace(row.Notes)) account.Notes = row.Notes;
                        // The current user is stamped on every row, whether updated or added.
                        account.UID = MyInformation.User.UID;
                    }
                    // One SaveChanges: all rows are stored or none.
                    db.SaveChanges();
                }
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowOkMessage();
                // Binding the empty list makes a second click of Save return at once instead of
                // storing the rows again.
                btnClear_Click(sender, e);
            }
            catch (Exception ex)
            {
                // An exception skips the reset above; the list is kept, so the same rows can be
                // saved again.
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            CodeTecFunctions.OpenInExcel(dataGridView1);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            _accounts = new List<account>();
            dataGridView1.DataSource = _accounts;
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event stops the grid's default error dialog; the message shows on the
            // row instead.
            dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }
    }
}
