/*
 * Lets the user edit shifts in a grid bound to the local cache of one context that the form keeps
 * open. Load fills that context, Add puts new entities into it, and Save checks every Name, writes
 * all pending inserts and updates in one call, reloads startup data and closes. Deleting a saved
 * row does not wait for Save: it commits at once through a short-lived second context. Ctrl+S runs
 * the same path as the Save button.
 */
using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.List;

public partial class FrmShifts : Office2010Form
{
    /// <summary>
    /// Created in LoadData and used by Add, Delete and Save; it stays null if Load has not run.
    /// </summary>
    private DbContext _ctx;

    public FrmShifts()
    {
        InitializeComponent();
        MyStyles.Office2010FormStyle(this, false, false, true);
        MyStyles.DataGridViewStyle(dataGridView1, "Shifts", true, true);
    }

    private void FrmShifts_Load(object sender, EventArgs e) => LoadData();

    private void LoadData()
    {
        try
        {
            // Plain entities, no proxies: the grid reads every row, loaded or added here, as one type.
            _ctx = new DbContext();
            _ctx.Configuration.ProxyCreationEnabled = false;
            _ctx.shifts.Load();
            // The binding list stays in step with Local, so entities added to or detached from
            // _ctx show up in the grid or leave it without rebinding.
            bindingSource1.DataSource = _ctx.shifts.Local.ToBindingList();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlAdd_Click(object sender, EventArgs e)
    {
        // Add returns the entity it was given, which the synced list now holds, so IndexOf finds
        // the new row; an empty Name blocks Save until it is filled.
        bindingSource1.Position = bindingSource1.IndexOf(_ctx.shifts.Add(new shift { Name = "", Note = "" }));
        // The null check covers the case where there is no current row.
        dataGridView1.CurrentCell = dataGridView1.CurrentRow?.Cells[colName.Index];
    }

    /// <summary>
    /// A saved row is deleted at once through its own context; rows still in use are refused by
    /// the database and stay.
    /// </summary>
    private void tlDelete_Click(object sender, EventArgs e)
    {
        if (!(bindingSource1.Current is shift row)) return;
        // An unsaved row is not in the database yet, so taking it out of the list only cancels its
        // pending insert.
        if (_ctx.Entry(row).State == EntityState.Added)
        {
            bindingSource1.RemoveCurrent();
            return;
        }
        if (!MyFunctions.CheckRegistration()) return;
        if (MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " " + row.Name) != DialogResult.Yes) return;
        try
        {
            using (var db = new DbContext())
            {
                db.shifts.Remove(db.shifts.Find(row.ID));
                db.SaveChanges();
            }
            // Detaching rather than marking it Deleted keeps the later SaveChanges from deleting
            // it a second time.
            _ctx.Entry(row).State = EntityState.Detached;
            MyDb.LoadStartUpData();
        }
        catch (Exception)
        {
            MyInformation.Msg.ShowWarningMessage(Resources.msg_CannotBeDeleted);
        }
    }

    private void tlSave_Click(object sender, EventArgs e)
    {
        try
        {
            // The cell being edited is committed first, so a Name still being typed reaches the
            // entity before the check below.
            Validate();
            dataGridView1.EndEdit();
            bindingSource1.EndEdit();
            if (_ctx.shifts.Local.Any(s => string.IsNullOrEmpty(s.Name)))
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_FillRequired);
                return;
            }
            _ctx.SaveChanges();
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
        // Handling the event shows a value that would not convert (for example an unparsable time)
        // on the row instead of the grid's default error dialog.
        dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
    }

    private void FrmShifts_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
    }
}
