/*
 * Lets the user edit the preferences rows in a grid and save them. Load fills one context and
 * binds the grid to its local view, so grid edits change the tracked entities directly. Save
 * commits any open edits, stamps the changed rows, writes them, reloads start-up data and then
 * closes.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// The values of the preferences rows (read through MyFunctions.GetOption*). Bool
    /// preferences take 1 or 0.
    /// </summary>
    public partial class FrmPreferences : Office2010Form
    {
        /// <summary>
        /// Created in Load and read again by Save, whose change tracker must be the one the grid is
        /// bound to.
        /// </summary>
        private DbContext _ctx;

        public FrmPreferences()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
            MyStyles.DataGridViewStyle(dataGridView1, "Preferences", true, true);
        }

        private void FrmPreferences_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new DbContext();
                _ctx.preferences.OrderBy(p => p.Id).Load();
                bindingSource1.DataSource = _ctx.preferences.Local.ToBindingList();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void tlSave_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();
                dataGridView1.EndEdit();
                // Both EndEdit calls push a cell still being typed into its entity. Without them
                // the change tracker would not yet see the last edit, so that edit would be
                // neither stamped nor saved.
                bindingSource1.EndEdit();
                // Only rows the tracker reports as Modified get the user and time, so untouched
                // rows keep their old stamps.
                foreach (var entry in _ctx.ChangeTracker.Entries<preference>().Where(x => x.State == EntityState.Modified))
                {
                    entry.Entity.UpdatedAt = DateTime.Now;
                    entry.Entity.UpdatedBy = MyInformation.User.Username;
                }
                _ctx.SaveChanges();
                // Reloads MyInformation.Preferences and what depends on them (other currencies).
                MyDb.LoadStartUpData();
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The failing value's message goes on that row's ErrorText, where the user can see
            // which row was rejected.
            dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }

        private void FrmPreferences_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
        }
    }
}
