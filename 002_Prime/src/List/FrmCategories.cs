using System;
using System.Data.Entity;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Properties;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.List;

public partial class FrmCategories : Office2010Form
{
    private readonly MyTypes.TypeCategory _level;
    private DbContext _ctx;

    /// <summary>
    /// ID of the last category this form saved as new, 0 when none, so the caller can select it.
    /// </summary>
    public int LastId { get; private set; }

    /// <summary>
    /// Lists the categories of one level (categories.Type: 1 category, 2 and 3 subcategories).
    /// </summary>
    public FrmCategories(MyTypes.TypeCategory level)
    {
        _level = level;
        InitializeComponent();
        Text = level == MyTypes.TypeCategory.Cat ? "Categories" : "Subcategories " + ((int)level - 1);
        MyStyles.Office2010FormStyle(this, false, false, true);
        MyStyles.DataGridViewStyle(dataGridView1, "Categories", true, true);
    }

    private void FrmCategories_Load(object sender, EventArgs e) => LoadData();

    private void LoadData()
    {
        try
        {
            // Plain entities, no proxies: the grid reads every row, loaded or added here, as one type.
            _ctx = new DbContext();
            _ctx.Configuration.ProxyCreationEnabled = false;
            // The built-in rows with negative IDs stand for "none" and stay out of the list.
            _ctx.categories.Where(s => s.Type == (int)_level && s.CatID > 0).Load();
            bindingSource1.DataSource = _ctx.categories.Local.ToBindingList();
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void tlAdd_Click(object sender, EventArgs e)
    {
        bindingSource1.Position = bindingSource1.IndexOf(_ctx.categories.Add(new category { CatName = "", CatDescription = "", Printer_Number = "2", Show_In_Pos = 1, Show_In_Invoice = 1, Show_In_Stock = 1, Type = (int)_level }));
        dataGridView1.CurrentCell = dataGridView1.CurrentRow?.Cells[colName.Index];
    }

    /// <summary>
    /// A saved row is deleted at once through its own context. Stock keeps the category under a
    /// foreign key, so the database refuses it while in use; the subcategories have no key and are
    /// checked here.
    /// </summary>
    private void tlDelete_Click(object sender, EventArgs e)
    {
        if (!(bindingSource1.Current is category row)) return;
        if (_ctx.Entry(row).State == EntityState.Added)
        {
            bindingSource1.RemoveCurrent();
            return;
        }
        if (!MyFunctions.CheckRegistration()) return;
        if (MyInformation.Msg.ShowQuestionMessage(Resources.msg_ConfirmDelete + " " + row.CatName) != DialogResult.Yes) return;
        try
        {
            using (var db = new DbContext())
            {
                if (_level != MyTypes.TypeCategory.Cat && db.stocks.Any(s => s.SubCat1_ID == row.CatID || s.SubCat2_ID == row.CatID))
                {
                    MyInformation.Msg.ShowWarningMessage(Resources.msg_CannotBeDeleted);
                    return;
                }
                db.categories.Remove(db.categories.Find(row.CatID));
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
            if (_ctx.categories.Local.Any(s => string.IsNullOrEmpty(s.CatName)))
            {
                MyInformation.Msg.ShowWarningMessage(Resources.msg_FillRequired);
                return;
            }
            var added = _ctx.ChangeTracker.Entries<category>().Where(s => s.State == EntityState.Added).Select(s => s.Entity).ToList();
            _ctx.SaveChanges();
            if (added.Count > 0) LastId = added.Last().CatID;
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

    private void FrmCategories_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
    }
}
