using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.Others
{
    /// <summary>
    /// Moves accounts to another main account type (and so to its group). Each moved account takes
    /// the next free number of the new type through UpdateAid; the keys that point at accounts
    /// follow it by ON UPDATE CASCADE.
    /// </summary>
    public partial class FrmChangeGroup : Office2010Form
    {
        public FrmChangeGroup()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
            MyStyles.DataGridViewStyle(dataGridView1, "ChangeGroup", false, true);
        }

        private void FrmChangeGroup_Load(object sender, EventArgs e)
        {
            try
            {
                using (var db = new DbContext())
                {
                    // Two lists, so the two boxes keep separate selections.
                    cbxFrom.DataSource = db.type_acc.AsNoTracking().OrderBy(s => s.TID).ToList();
                    cbxTo.DataSource = db.type_acc.AsNoTracking().OrderBy(s => s.TID).ToList();
                }
                cbxFrom.DisplayMember = cbxTo.DisplayMember = "Display";
                cbxFrom.ValueMember = cbxTo.ValueMember = "TID";
                LoadAccounts(sender, e);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void LoadAccounts(object sender, EventArgs e)
        {
            if (!(cbxFrom.SelectedValue is int tid)) return;
            using (var db = new DbContext())
            {
                // Plain entities, no proxies, as the grid binds one type.
                db.Configuration.ProxyCreationEnabled = false;
                bindingSource1.DataSource = db.accounts.AsNoTracking().Where(s => s.TID == tid).OrderBy(s => s.AID).ToList();
            }
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(cbxTo.SelectedValue is int toTid) || Equals(cbxFrom.SelectedValue, toTid)) return;
                var moving = dataGridView1.SelectedRows.Cast<DataGridViewRow>().Select(s => s.DataBoundItem as account)
                    .Where(s => s != null).OrderBy(s => s.AID).ToList();
                if (moving.Count == 0 || MyInformation.Msg.ShowQuestionMessage($"Move {moving.Count} accounts to {cbxTo.Text}?") != DialogResult.Yes) return;
                Cursor.Current = Cursors.WaitCursor;
                using (var db = new DbContext())
                using (var transaction = db.Database.BeginTransaction())
                {
                    // As for a new account: after the highest number of the type, or its GenID.
                    var last = db.accounts.Where(s => s.TID == toTid).OrderByDescending(s => s.AID).FirstOrDefault();
                    var next = last?.AID + 1 ?? db.type_acc.First(s => s.TID == toTid).GenID;
                    foreach (var account in moving)
                    {
                        while (db.accounts.Any(s => s.AID == next)) next++;
                        db.UpdateAid(account.AID, next++, toTid);
                    }
                    transaction.Commit();
                }
                MyDb.LoadStartUpData();
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowOkMessage();
                LoadAccounts(sender, e);
            }
            catch (Exception ex)
            {
                Cursor.Current = Cursors.Default;
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
