using System;
using System.Data.Entity;
using System.Windows.Forms;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.List;

/// <summary>
/// The transaction types (type_tranx): names, letters and the next numbers. The types are fixed
/// codes of the program, so rows are edited only, never added or deleted.
/// </summary>
public partial class FrmTransactions : Office2010Form
{
    private DbContext _ctx;

    public FrmTransactions()
    {
        InitializeComponent();
        MyStyles.Office2010FormStyle(this, false, false, true);
        MyStyles.DataGridViewStyle(dataGridView1, "Transactions", true, true);
    }

    private void FrmTransactions_Load(object sender, EventArgs e)
    {
        try
        {
            // Plain entities, no proxies: the grid reads every row, loaded or added here, as one type.
            _ctx = new DbContext();
            _ctx.Configuration.ProxyCreationEnabled = false;
            _ctx.type_tranx.Load();
            bindingSource1.DataSource = _ctx.type_tranx.Local.ToBindingList();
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
            bindingSource1.EndEdit();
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
        dataGridView1.Rows[e.RowIndex].ErrorText = e.Exception.Message;
    }

    private void FrmTransactions_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.Control && e.KeyCode == Keys.S) tlSave_Click(sender, e);
    }
}
