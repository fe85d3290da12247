using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Prime.General;
using Prime.Properties;
using Prime.Tools;
using Xunit;

namespace Prime.Tests
{
    [Collection("db")]
    public class StartTests
    {
        [Fact]
        public void Splash_CreatesAndPatchesTheDatabase_ThenLoginRefusesAWrongPasswordAndOpensMain()
        {
            var dbName = PrimeDatabase.Name + "_start";
            File.WriteAllText(MyInformation.MySqlBinPath, "/usr/bin");
            MyConnection.ExecuteQuery(MyConnection.ConString(false), $"DROP DATABASE IF EXISTS `{dbName}`");
            MyConnection.DbName = dbName;
            try
            {
                using (var splash = new FrmSplash())
                {
                    var work = typeof(FrmSplash).GetMethod("BackgroundWorker1_DoWork", BindingFlags.Instance | BindingFlags.NonPublic);
                    Assert.Empty(Ui.Run(() => work.Invoke(splash, new object[] { null, new DoWorkEventArgs(null) })));
                }
                Assert.True(MyPatches.DbExists(dbName));
                Assert.True(MyDb.LoadStartUpData());

                using (var login = new FrmLogin())
                {
                    var password = Ui.Field<TextBox>(login, "txtPassword");
                    Ui.Field<TextBox>(login, "txtUsername").Text = "admin";
                    password.Text = "wrong";
                    Ui.Click(login, "btnLogin_Click");
                    Assert.Equal(Resources.msg_WrongPassword, Ui.Field<ErrorProvider>(login, "errorProvider1").GetError(password));
                    Assert.Empty(Application.OpenForms.OfType<FrmMain>());

                    password.Text = "12345";
                    Ui.Run(() => Ui.Click(login, "btnLogin_Click"));
                    Assert.Equal("admin", MyInformation.User.Username);
                    Assert.False(MyInformation.IsRegistered);
                    var main = Application.OpenForms.OfType<FrmMain>().Single();
                    Assert.True(main.Visible);
                    main.Dispose();
                }
            }
            finally
            {
                MyConnection.DbName = PrimeDatabase.Name;
                MyConfigManager.ModifyConfigurationManager();
                MyDb.LoadStartUpData();
            }
        }
    }
}
