using System;
using System.Linq;
using System.Windows.Forms;
using Dapper;
using MySql.Data.MySqlClient;
using Prime.Tools;

namespace Prime.General
{
    /// <summary>
    /// Lists the server's databases. With selectOnly the choice is only handed back through cbxDatabases;
    /// otherwise it becomes the program's database.
    /// </summary>
    public partial class FrmChooseDb : Syncfusion.Windows.Forms.Office2010Form
    {
        private static readonly string[] SystemDatabases = { "information_schema", "mysql", "performance_schema", "sys" };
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
                    cbxDatabases.DataSource = connection.Query<string>("SHOW DATABASES").Except(SystemDatabases).ToList();
                }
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
    }
}
