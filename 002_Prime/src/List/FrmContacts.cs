using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.List;

public partial class FrmContacts : Office2010Form
{
    private DbContext _ctx;

    /// <summary>
    /// ID of the last contact this form saved as new, 0 when none, so the caller can select it.
    /// </summary>
    public int LastId { get; private set; }

    public FrmContacts()
    {
        InitializeComponent();
        MyStyles.Office2010FormStyle(this, false, false, true);
        MyStyles.DataGridViewStyle(dataGridView1, "Contacts", true, true);
    }

    private void FrmContacts_Load(object sender, EventArgs e) => LoadData();

    private void LoadData()
    {
        try
        {
            // Plain entities, no proxies: the grid reads every row, loaded or added here, as one type.
            _ctx = new DbContext();
            _ctx.Configuration.ProxyCreationEnabled = false;
            // The built-in rows with negative IDs stand for "none" and stay out of the list.
            _ctx.contacts.Where(s => s.ID > 0).Load();
            bindingSource1.DataSource = _ctx.contacts.Local.ToBindingList();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlAdd_Click(object sender, EventArgs e)
    {
        bindingSource1.Position = bindingSource1.IndexOf(_ctx.contacts.Add(new contact { Name = "", Address = "", Notes = "" }));
        dataGridView1.CurrentCell = dataGridView1.CurrentRow?.Cells[colName.Index];
    }

    /// <summary>
    /// A saved row is deleted at once through its own context. No foreign key guards it: rows that
    /// named it show it blank.
    /// </summary>
    private void tlDelete_Click(object sender, EventArgs e)
    {
        if (!(bindingSource1.Current is contact row)) return;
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
                db.contacts.Remove(db.contacts.Find(row.ID));
                db.SaveChanges();
            }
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
            Validate();
            dataGridView1.EndEdit();
            bindingSource1.EndEdit();
            if (_ctx.contacts.Local.Any(s => string.IsNullOrEmpty(s.Name)))
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_FillRequired);
                return;
            }
            var added = _ctx.ChangeTracker.Entries<contact>().Where(s => s.State == EntityState.Added).Select(s => s.Entity).ToList();
            _ctx.SaveChanges();
            if (added.Count > 0) LastId = added.Last().ID;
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
        dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
    }

    private void FrmContacts_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
    }
}
