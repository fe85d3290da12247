/*
 * Edits two tables on one context. Translations rows can be added, deleted and edited, while field
 * rows have read-only keys and can only be edited. Both grids bind to the context's local views,
 * so adds and removals in the binding sources become inserts and deletes at SaveChanges. Save
 * refuses empty or duplicate translation keys, then writes, reloads start-up data and closes.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// Grid captions (translations: English and the other language per column key) and the four
    /// field labels (fields: department, contact, category, job).
    /// </summary>
    public partial class FrmTranslations : Office2010Form
    {
        private DbContext _ctx;

        public FrmTranslations()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this, false, false, true);
            MyStyles.DataGridViewStyle(dgvTranslations, "Translations", true, true);
            MyStyles.DataGridViewStyle(dgvFields, "Fields", true, true);
        }

        private void FrmTranslations_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new DbContext();
                _ctx.translations.OrderBy(t => t.Key).Load();
                _ctx.fields.OrderBy(f => f.ID).Load();
                bdsTranslations.DataSource = _ctx.translations.Local.ToBindingList();
                bdsFields.DataSource = _ctx.fields.Local.ToBindingList();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void tlAdd_Click(object sender, EventArgs e)
        {
            tabMain.SelectedTab = tabTranslations;
            // Add returns the new row's index, and moving Position there makes it the current row
            // so the Key cell can be focused for typing.
            bdsTranslations.Position = bdsTranslations.Add(new translation { Key = "", English = "", Other = "" });
            dgvTranslations.CurrentCell = dgvTranslations.CurrentRow?.Cells[colKey.Index];
        }

        /// <summary>
        /// Removing a row from the bound list marks it deleted; Save writes it.
        /// </summary>
        private void tlDelete_Click(object sender, EventArgs e)
        {
            // Delete acts only on the translations tab, so field rows are never removed.
            if (tabMain.SelectedTab != tabTranslations || !(bdsTranslations.Current is translation row)) return;
            if (MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " " + row.Key) != DialogResult.Yes) return;
            bdsTranslations.RemoveCurrent();
        }

        private void tlSave_Click(object sender, EventArgs e)
        {
            try
            {
                Validate();
                dgvTranslations.EndEdit();
                dgvFields.EndEdit();
                bdsTranslations.EndEdit();
                bdsFields.EndEdit();
                // Keys are compared trimmed and lower-cased, so "Name" and " name" count as
                // duplicates. Rows removed by Delete are no longer in Local and take no part in
                // the check.
                var keys = _ctx.translations.Local.Select(t => (t.Key ?? "").Trim().ToLower()).ToList();
                if (keys.Any(k => k.Length == 0))
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_FillRequired);
                    return;
                }
                if (keys.Distinct().Count() != keys.Count)
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_Exists);
                    return;
                }
                // Null English or Other texts are stored as empty strings.
                foreach (var t in _ctx.translations.Local) { t.English = t.English ?? ""; t.Other = t.Other ?? ""; }
                _ctx.SaveChanges();
                MyDb.LoadStartUpData();
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        /// <summary>
        /// Shared by both grids through sender; the message appears on the row that failed.
        /// </summary>
        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            ((DataGridView)sender).Rows[e.RowIndex].ErrorText = e.Exception.Message;
        }

        private void FrmTranslations_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+S runs the same save as the toolbar button.
            if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
        }
    }
}
