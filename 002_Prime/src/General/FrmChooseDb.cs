using System;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using MySql.Data.MySqlClient;
using Prime.Tools;

namespace Prime.General
{
    /// <summary>
    /// Lists the server's Prime databases (those holding the retail_shop table). With selectOnly the choice is
    /// only handed back through cbxDatabases; otherwise it becomes the program's database, a new name may be
    /// typed (AllowAddDb; the splash then creates it) and one may be deleted (AllowDeleteDb).
    /// </summary>
    public partial class FrmChooseDb : Syncfusion.Windows.Forms.Office2010Form
    {
        private readonly bool _selectOnly;

        public FrmChooseDb(bool selectOnly)
        {
            InitializeComponent();
            _selectOnly = selectOnly;
        }

        private void FrmChooseDb_Load(object sender, EventArgs e)
        {
            try
            {
                using (var connection = new MySqlConnection(MyConnection.ConString(false)))
                {
                    cbxDatabases.DataSource = connection.Query<string>("SELECT TABLE_SCHEMA FROM information_schema.TABLES WHERE TABLE_NAME = 'retail_shop' ORDER BY TABLE_SCHEMA").ToList();
                }
                if (!_selectOnly && MyInformation.SettingsOptions.AllowAddDb) cbxDatabases.DropDownStyle = ComboBoxStyle.DropDown;
                btnDelete.Visible = !_selectOnly && MyInformation.SettingsOptions.AllowDeleteDb;
                cbxDatabases.Text = MyConnection.DbName;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cbxDatabases.Text)) return;
            if (!_selectOnly)
            {
                MyConnection.DbName = cbxDatabases.Text;
                MyConfigManager.ModifyConfigurationManager();
            }
            DialogResult = DialogResult.OK;
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var db = cbxDatabases.SelectedItem as string;
            if (db == null || MyInformation.Msg.ShowQuestionMessage($"Delete the database {db} with all its data?") != DialogResult.Yes) return;
            MyConnection.ExecuteQuery(MyConnection.ConString(false), $"DROP DATABASE `{db.Replace("`", "``")}`");
            FrmChooseDb_Load(sender, e);
        }
    }
}
