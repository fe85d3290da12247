/*
 * Drives Prime's start-up end to end. One test runs the splash screen's database work in-process
 * against a throw-away database, then logs in through the login form. The other launches the built
 * program under Mono as a child process and clicks its wizard with xdotool. Both touch state that
 * outlives a test: the connection's database name, files on disk, and a separate process. Each
 * puts that state back, or removes it, in a finally block.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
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
    /// <summary>
    /// Tests in one xUnit collection never run in parallel, which matters here because the database
    /// name set below is global.
    /// </summary>
    [Collection("db")]
    public class StartTests
    {
        [Fact]
        public void Splash_CreatesAndPatchesTheDatabase_ThenLoginRefusesAWrongPasswordAndOpensMain()
        {
            var dbName = PrimeDatabase.Name + "_start";
            File.WriteAllText(MyInformation.MySqlBinPath, "/usr/bin");
            // The database is dropped first, so the splash work always creates and patches it from
            // nothing.
            MyConnection.ExecuteQuery(MyConnection.ConString(false), $"DROP DATABASE IF EXISTS `{dbName}`");
            MyConnection.DbName = dbName;
            try
            {
                using (var splash = new FrmSplash())
                {
                    // The handler is private, so it is found by reflection and called with a null
                    // sender; the empty result of Ui.Run means nothing was shown while it ran.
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
                    // The wrong password must leave an error on the password box and open no main
                    // form.
                    Ui.Click(login, "btnLogin_Click");
                    Assert.Equal(Resources.msg_WrongPassword, Ui.Field<ErrorProvider>(login, "errorProvider1").GetError(password));
                    Assert.Empty(Application.OpenForms.OfType<FrmMain>());

                    password.Text = "12345";
                    Ui.Run(() => Ui.Click(login, "btnLogin_Click"));
                    Assert.Equal("admin", MyInformation.User.Username);
                    Assert.False(MyInformation.IsRegistered);
                    // Single fails if the login opened no main form or several. Disposing it keeps
                    // it out of Application.OpenForms for later tests.
                    var main = Application.OpenForms.OfType<FrmMain>().Single();
                    Assert.True(main.Visible);
                    main.Dispose();
                }
            }
            finally
            {
                // This runs even after a failed assert, so later tests in the collection work on
                // the main database again.
                MyConnection.DbName = PrimeDatabase.Name;
                MyConfigManager.ModifyConfigurationManager();
                MyDb.LoadStartUpData();
            }
        }

        /// <summary>
        /// Prime.exe started where its settings name a port with no server opens the connection wizard; Finish
        /// and No to "Restart now?" end the process (Mono left it running in the splash's dialog loop).
        /// </summary>
        [Fact]
        public void Wizard_FinishAndNoToRestart_EndsTheProcess()
        {
            // The Debug build is looked for four levels up from the test output. Copying it to a
            // fresh temp folder keeps the settings files written below out of the build.
            var built = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../002_Prime/bin/Debug"));
            var dir = Path.Combine(Path.GetTempPath(), "prime-wizard-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            foreach (var file in Directory.GetFiles(built)) File.Copy(file, Path.Combine(dir, Path.GetFileName(file)));
            File.WriteAllText(Path.Combine(dir, "mysql.txt"), "/usr/bin");
            // Both files are written before launch so the program reads them on start.
            File.WriteAllText(Path.Combine(dir, "MyGeneral.xml"), "<MyGeneral><DbPassword>cm9vdA==</DbPassword><DbPort>3307</DbPort>" +
                "<IsAutomatic>false</IsAutomatic><IsPrimary>false</IsPrimary><MySqlAsService>false</MySqlAsService></MyGeneral>");
            var start = new ProcessStartInfo("mono", "Prime.exe") { WorkingDirectory = dir, UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (var prime = Process.Start(start))
            {
                try
                {
                    // The titles are anchored regexes, so only windows named exactly Finish and No
                    // match.
                    Click("^Finish$");
                    Click("^No$");
                    // The wait is bounded at 30000 ms; a process still alive then fails the test.
                    Assert.True(prime.WaitForExit(30000), "Prime is still running after No to the restart");
                }
                finally
                {
                    // A stray process is killed before its folder is deleted.
                    if (!prime.HasExited) prime.Kill();
                    Directory.Delete(dir, true);
                }
            }
        }

        /// <summary>Clicks the visible window (a Mono control) whose name matches, waiting up to a minute for it.</summary>
        private static void Click(string name)
        {
            // timeout ends xdotool after 60 seconds. --sync makes the search wait for a matching
            // visible window, and the first output line is that window's id.
            var search = Process.Start(new ProcessStartInfo("timeout", $"60 xdotool search --sync --onlyvisible --name \"{name}\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            var window = search.StandardOutput.ReadLine();
            search.WaitForExit();
            // An empty line means no window matched before the timeout.
            Assert.False(string.IsNullOrEmpty(window), name + " not shown");
            // The one-second pause gives the window time to be ready for input.
            System.Threading.Thread.Sleep(1000);
            // Moves the pointer 5,5 pixels inside the window and clicks button 1.
            Process.Start("xdotool", $"mousemove --window {window} 5 5 click 1").WaitForExit();
        }
    }
}
