using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.List;

public partial class FrmOthers : Office2010Form
{
    private DbContext _ctx;

    /// <summary>
    /// ID of the last row this form saved as new, 0 when none, so the caller can select it.
    /// </summary>
    public int LastId { get; private set; }

    /// <summary>
    /// Name of that same row, for the lists that keep the name (units, colours).
    /// </summary>
    public string LastName { get; private set; }

    /// <summary>
    /// Lists the rows of the others table of one type (type_others: units, colours, categories,
    /// jobs, asset categories); the box on the tool strip switches to another type.
    /// </summary>
    public FrmOthers(MyTypes.TypeOthers type)
    {
        InitializeComponent();
        cbxType.Items.AddRange(Enum.GetNames(typeof(MyTypes.TypeOthers)));
        cbxType.SelectedIndex = (int)type - 1;
        MyStyles.Office2010FormStyle(this, false, false, true);
        MyStyles.DataGridViewStyle(dataGridView1, "Others", true, true);
    }

    private int SelectedType => cbxType.SelectedIndex + 1;

    private void FrmOthers_Load(object sender, EventArgs e) => LoadData();

    private void cbxType_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (_ctx != null) LoadData();
    }

    private void LoadData()
    {
        try
        {
            // Plain entities, no proxies: the grid reads every row, loaded or added here, as one type.
            _ctx = new DbContext();
            _ctx.Configuration.ProxyCreationEnabled = false;
            var type = SelectedType;
            // The built-in rows with negative IDs stand for "none" and stay out of the list.
            _ctx.others.Where(s => s.Type == type && s.ID > 0).Load();
            bindingSource1.DataSource = _ctx.others.Local.ToBindingList();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlAdd_Click(object sender, EventArgs e)
    {
        bindingSource1.Position = bindingSource1.IndexOf(_ctx.others.Add(new others { Type = SelectedType, Name = "", Description = "" }));
        dataGridView1.CurrentCell = dataGridView1.CurrentRow?.Cells[colName.Index];
    }

    /// <summary>
    /// A saved row is deleted at once through its own context. Only asset categories are guarded by
    /// a foreign key (stock.AssetGroupId); rows that named another deleted row show it blank.
    /// </summary>
    private void tlDelete_Click(object sender, EventArgs e)
    {
        if (!(bindingSource1.Current is others row)) return;
        if (_ctx.Entry(row).State == EntityState.Added)
        {
            bindingSource1.RemoveCurrent();
            return;
        }
        // The item form opens this list to add units and colours without the other-tables privilege.
        if (!MyFunctions.HavePrivilege(MyPrivileges.P7Other.OtherTables)) return;
        if (!MyFunctions.CheckRegistration()) return;
        if (MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " " + row.Name) != DialogResult.Yes) return;
        try
        {
            using (var db = new DbContext())
            {
                db.others.Remove(db.others.Find(row.ID));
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
            if (_ctx.others.Local.Any(s => string.IsNullOrEmpty(s.Name)))
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_FillRequired);
                return;
            }
            var added = _ctx.ChangeTracker.Entries<others>().Where(s => s.State == EntityState.Added).Select(s => s.Entity).ToList();
            _ctx.SaveChanges();
            if (added.Count > 0)
            {
                LastId = added.Last().ID;
                LastName = added.Last().Name;
            }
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

    private void FrmOthers_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
    }
}
