using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.List;

/// <summary>
/// The main account types (type_acc): each type numbers its accounts from GenID and belongs to
/// an account group.
/// </summary>
public partial class FrmMainAccounts : Office2010Form
{
    private DbContext _ctx;
    private readonly List<MyClasses.ClsAccountGroup> _groups = MySeeds.ListAccountGroups();

    public FrmMainAccounts()
    {
        InitializeComponent();
        MyStyles.Office2010FormStyle(this, false, false, true);
        MyStyles.DataGridViewStyle(dataGridView1, "MainAccounts", true, true);
    }

    private void FrmMainAccounts_Load(object sender, EventArgs e) => LoadData();

    private void LoadData()
    {
        try
        {
            // Plain entities, no proxies: the grid reads every row, loaded or added here, as one type.
            _ctx = new DbContext();
            _ctx.Configuration.ProxyCreationEnabled = false;
            _ctx.type_acc.Load();
            // The groups come first: Mono gives the column's list only to the rows made after it.
            colGroup.DataSource = _groups;
            bindingSource1.DataSource = _ctx.type_acc.Local.ToBindingList();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlAdd_Click(object sender, EventArgs e)
    {
        bindingSource1.Position = bindingSource1.IndexOf(_ctx.type_acc.Add(new type_acc { Name = "", NameAr = "" }));
        dataGridView1.CurrentCell = dataGridView1.CurrentRow?.Cells[colId.Index];
    }

    /// <summary>
    /// A saved row is deleted at once through its own context; rows still in use are refused by
    /// the database and stay.
    /// </summary>
    private void tlDelete_Click(object sender, EventArgs e)
    {
        if (!(bindingSource1.Current is type_acc row)) return;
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
                db.type_acc.Remove(db.type_acc.Find(row.TID));
                db.SaveChanges();
            }
            _ctx.Entry(row).State = EntityState.Detached;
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
            Validate();
            dataGridView1.EndEdit();
            bindingSource1.EndEdit();
            var rows = _ctx.type_acc.Local.ToList();
            if (rows.Any(s => string.IsNullOrEmpty(s.Name) || s.TID <= 0))
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_FillRequired);
                return;
            }
            if (rows.GroupBy(s => s.TID).Any(s => s.Count() > 1))
            {
                MyInformation.Msg.ShowWarningMessage(colId.HeaderText + " " + Resources.msg_Exists);
                return;
            }
            // A new type with no GenID numbers its accounts like the seeded ones: 401 gives 4010001.
            foreach (var s in rows.Where(s => s.GenID == 0)) s.GenID = s.TID * 10000 + 1;
            _ctx.SaveChanges();
            Close();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    /// <summary>
    /// TID is the key, so it is typed only on a row not saved yet.
    /// </summary>
    private void dataGridView1_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
    {
        if (e.ColumnIndex == colId.Index && dataGridView1.Rows[e.RowIndex].DataBoundItem is type_acc row)
            e.Cancel = _ctx.Entry(row).State != EntityState.Added;
    }

    /// <summary>
    /// The group column shows the name also where the grid would show the number (Mono).
    /// </summary>
    private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
    {
        if (e.ColumnIndex != colGroup.Index || !(e.Value is int id)) return;
        e.Value = _groups.FirstOrDefault(s => s.Id == id)?.Name;
        e.FormattingApplied = true;
    }

    /// <summary>
    /// Mono parses the picked group's name as the number itself: the group's id is set on the row
    /// instead, and the edit ends.
    /// </summary>
    private void dataGridView1_DataError(object sender, DataGridViewDataErrorEventArgs e)
    {
        var group = _groups.FirstOrDefault(s => e.ColumnIndex == colGroup.Index && s.Name == dataGridView1.EditingControl?.Text);
        if (group == null || !(dataGridView1.Rows[e.RowIndex].DataBoundItem is type_acc row))
        {
            dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
            return;
        }
        row.AccountGroupId = group.Id;
        dataGridView1.CancelEdit();
    }

    /// <summary>
    /// Mono's group editor opens on the group picked last (or the first): it is set to the row's
    /// own group, so leaving the cell without a pick keeps it.
    /// </summary>
    private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
        if (e.Control is ComboBox combo && dataGridView1.CurrentCell.ColumnIndex == colGroup.Index) combo.SelectedValue = dataGridView1.CurrentCell.Value;
    }

    private void FrmMainAccounts_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
    }
}
