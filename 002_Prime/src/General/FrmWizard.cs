/*
 * Setup wizard form that loads the shared MyInformation.SettingsGeneral values and the saved MySQL
 * bin path into its controls, then lets the user pick Automatic or Manual configuration. The path
 * box can be filled by an installed-application search or by a folder dialog. Finish checks the
 * input and, for a primary server, saves the bin path file, starts or creates the "MySQL" service
 * and can change the root password. It then writes the settings XML and restarts or exits the
 * application. All results go through the static MyInformation state, which the rest of the
 * program reads after the restart.
 */
#region

using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using NorviLin;
using Prime.Properties;
using Prime.Tools;
using static Prime.Tools.MyInformation;
using Syncfusion.WinForms.Core.Utils;

#endregion

namespace Prime.General;

public class FrmWizard : Form
{
    /// <summary>
    /// Read only by FrmWizard_FormClosing, so it decides whether closing this form ends the
    /// application.
    /// </summary>
    private readonly bool _exitOnClose;
    private GroupBox grpServer;
    private TableLayoutPanel tblHeader;
    private Label lblTitle;
    private PictureBox imgLogo;
    private TextBox txtServer;
    private TableLayoutPanel tblBottom;
    private Button btnCancel;
    private GroupBox grpMySQLBinPath;
    private Button btnBrowseMySQLAutomatic;
    private RichTextBox rtxMySQLPath;
    private Button btnBrowseMySQLManual;
    private CheckBox chkIsPrimaryServer;
    private ErrorProvider errorProvider1;
    private Button btnFinish;
    private Button btnAbout;
    private GroupBox grpMain;
    private RadioButton radManual;
    private RadioButton radAutomatic;
    private Label lblConfiguration;
    private CheckBox chkMySQLService;
    private Button BtnTestConnection;
    private CheckBox chkMySqlChangePassword;
    private Label lblMySqlNewPassword;
    private Label lblMySqlOldPassword;
    private TextBox txtMySqlNewPassword;
    private TextBox txtlblMySqlOldPassword;
    private Button btnMySqlChangePassword;
    private Label lblPort;
    private TextBox txtPort;
    /// <summary>
    /// Owns errorProvider1, so Dispose releases it with the form.
    /// </summary>
    private IContainer components = null;

    /// <summary>
    /// startUp defaults to true, so closing the wizard ends the whole application unless false
    /// is passed.
    /// </summary>
    public FrmWizard(bool startUp = true)
    {
        InitializeComponent();
        _exitOnClose = startUp;
    }

    /// <summary>
    ///     Set MySql Path
    /// </summary>
    private bool GetMySqlPath()
    {
        // The indicator and wait cursor are reset in finally, so every return path restores them,
        // including the not-installed path that also resets them itself.
        BusyIndicator busyIndicator1 = new BusyIndicator();

        Cursor.Current = Cursors.WaitCursor;
        try
        {
            busyIndicator1.Show(this);
            // Only the third out value, the install folder, is used; it matters only for
            // non-administrators.
            var isExist = MyFindApp.IsApplicationInstalled(out _, out _, out var path, "MySql Server", false);
            if (!isExist)
            {
                Msg.ShowWarningMessage("MySQL not installed!! Please install first");
                busyIndicator1.Hide();
                Cursor.Current = Cursors.Default;
                return false;
            }

            // Administrators get the path from ElveVoFunctions; other users get the install
            // folder found above plus "\bin".
            rtxMySQLPath.Text = MyFunctions.IsAdministrator()
                ? ElveVoFunctions.GetMySqlBinPath()
                : path + "\\bin";
            // An empty path from either branch is treated the same as no MySQL install.
            if (!string.IsNullOrEmpty(rtxMySQLPath.Text))
                return true;
            Msg.ShowWarningMessage("MySQL not installed!! Please install first");
            return false;
        }
        catch (Exception ex)
        {
            Msg.ShowErrorMessageWithLog(ex, true);
            return false;
        }
        finally
        {
            busyIndicator1.Hide();
            Cursor.Current = Cursors.Default;
        }
    }

    /// <summary>
    /// With startUp false the wizard closes alone and the application keeps running.
    /// </summary>
    private void FrmWizard_FormClosing(object sender, FormClosingEventArgs e)
    {
        // Application.Exit and Restart raise this event again
        if (_exitOnClose && e.CloseReason != CloseReason.ApplicationExitCall)
            Application.Exit();
    }

    private void FrmWizard_Load(object sender, EventArgs e)
    {
        try
        {
            // Setting the radios fires their CheckedChanged handlers, and grpMain visibility is
            // also set directly below.
            radAutomatic.Checked = MyInformation.SettingsGeneral.IsAutomatic;
            radManual.Checked = !MyInformation.SettingsGeneral.IsAutomatic;
            grpMain.Visible = !MyInformation.SettingsGeneral.IsAutomatic;
            // This fires ChkIsPrimaryServer_CheckedChanged only when the value differs from the
            // designer default of true; with IsPrimary false it hides the path group and unchecks
            // chkMySQLService.
            chkIsPrimaryServer.Checked = MyInformation.SettingsGeneral.IsPrimary;
            grpMySQLBinPath.Visible = MyInformation.SettingsGeneral.IsPrimary;
            txtServer.Text = MyInformation.SettingsGeneral.Server;
            txtPort.Text = MyInformation.SettingsGeneral.DbPort.ToString();
            // Only the first line is used, matching the single line Finish writes; if the file is
            // missing the exception is shown, but the controls above are already filled.
            var mySqlPath = File.ReadLines(MyInformation.MySqlBinPath).FirstOrDefault();
            if (!string.IsNullOrEmpty(mySqlPath)) rtxMySQLPath.Text = mySqlPath;
        }
        catch (Exception ex)
        {
            Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    /// <summary>
    ///     Set MYSQL password
    /// </summary>
    /// <param name="withMsg"></param>
    private void SaveMySqlPassword(bool withMsg = false)
    {
        // The root user is updated on the server first, so the stored password and
        // MyInformation.DbPassword change only if UpdateUser does not throw. Errors are shown and
        // logged, not rethrown, so a caller such as Finish goes on.
        try
        {
            MyFunctions.UpdateUser(txtlblMySqlOldPassword.Text, txtMySqlNewPassword.Text, MyInformation.MySqlPath, "*", "root");
            MyInformation.SettingsGeneral.DbPassword = ElveVoCodec.Base64Encode(txtMySqlNewPassword.Text);
            MyFunctions.XmlWrite(MyInformation.SettingsGeneral);
            MyInformation.DbPassword = txtMySqlNewPassword.Text;
            // Only the Change button passes true; Finish saves silently.
            if (withMsg) Msg.ShowOkMessage();
        }
        catch (Exception ex)
        {
            Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void BtnAbout_Click(object sender, EventArgs e)
    {
        FrmAbout frm = new FrmAbout();
        frm.ShowDialog();
    }

    private void BtnBrowseMySQLAutomatic_Click(object sender, EventArgs e)
    {
        // The bool result is ignored here; only Finish uses it to stop.
        GetMySqlPath();
    }

    private void BtnBrowseMySQLManual_Click(object sender, EventArgs e)
    {
        string selectedPath = "";
        FolderBrowserDialog dialog = new FolderBrowserDialog();

        // The dialog runs on its own thread, and Join blocks the UI thread until it closes.
        // Cancelling leaves selectedPath empty, which clears rtxMySQLPath.
        Thread thread = new Thread(() =>
        {
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                selectedPath = dialog.SelectedPath;
            }
        });

        // STA is needed for proper interaction with the dialog
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        thread.Join();

        rtxMySQLPath.Text = selectedPath;
    }

    private void BtnCancel_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void BtnFinish_Click(object sender, EventArgs e)
    {
        try
        {
            // Clears earlier markers so only the current failure is shown.
            errorProvider1.Clear();

            if (string.IsNullOrEmpty(txtServer.Text))
            {
                Msg.ShowWarningMessage("Server is required. Default is 127.0.0.1");
                errorProvider1.SetError(txtServer, Resources.msg_Required);
                txtServer.Focus();
                return;
            }

            // In Automatic mode grpMain is hidden, so the checkboxes are set in code rather than
            // by the user.
            if (radAutomatic.Checked)
            {
                // Automatic mode stops here if no MySQL install is found, and it always turns the
                // primary and service options on.
                if (!GetMySqlPath()) return;
                chkIsPrimaryServer.Checked = true;
                chkMySQLService.Checked = true;
            }

            if (chkIsPrimaryServer.Checked)
            {
                if (MyInformation.SettingsGeneral.Server != "localhost" &&
                    MyInformation.SettingsGeneral.Server != "127.0.0.1")
                {
                    txtServer.Text = "127.0.0.1";
                }

                if (string.IsNullOrEmpty(rtxMySQLPath.Text.Trim()))
                {
                    errorProvider1.SetError(rtxMySQLPath, Resources.msg_Required);
                    rtxMySQLPath.Focus();
                    return;
                }

                // Overwrites the file with one line, which FrmWizard_Load reads back on the next
                // start.
                using (StreamWriter sw = new StreamWriter(MyInformation.MySqlBinPath))
                {
                    sw.WriteLine(rtxMySQLPath.Text);
                    sw.Close();
                }

                // Must be set before SaveMySqlPassword, which passes MySqlPath to UpdateUser.
                MyInformation.MySqlPath = rtxMySQLPath.Text;
                if (chkMySQLService.Checked)
                {
                    // An existing service is started only if stopped. A missing one is created
                    // from the chosen bin path and started after a one-second pause.
                    if (ElveVoMySQLService.ServiceExists("MySQL"))
                    {
                        if (!ElveVoMySQLService.ServiceIsRunning("MySQL")) ElveVoMySQLService.StartService("MySQL");
                    }
                    else
                    {
                        ElveVoMySQLService.CreateMySQLService(rtxMySQLPath.Text);
                        Thread.Sleep(1000);
                        ElveVoMySQLService.StartService("MySQL");
                    }

                    Thread.Sleep(1000);
                    // The password is changed only on this path, that is, for a primary server
                    // with the service option checked.
                    if (chkMySqlChangePassword.Checked)
                    {
                        SaveMySqlPassword();
                    }
                }
            }


            // Example: Manual with Primary unchecked and Service checked saves IsPrimary false and
            // MySqlAsService true; checking Primary always saves MySqlAsService true.
            MyInformation.SettingsGeneral.IsAutomatic = radAutomatic.Checked;
            MyInformation.SettingsGeneral.IsPrimary = chkIsPrimaryServer.Checked || radAutomatic.Checked;
            MyInformation.SettingsGeneral.MySqlAsService = chkMySQLService.Checked || chkIsPrimaryServer.Checked;
            MyInformation.SettingsGeneral.Server = txtServer.Text;
            MyInformation.SettingsGeneral.DbPort = ElveVoNumbers.GetIntegerNumber(txtPort.Text ?? "3306");

            MyFunctions.XmlWrite(MyInformation.SettingsGeneral);

            // Settings are already written, so either answer keeps them; both calls pass through
            // FrmWizard_FormClosing.
            var result = Msg.ShowQuestionMessage(Resources.msg_RestartApp, MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
                Application.Restart();
            else
                Application.Exit();
        }
        catch (Exception ex)
        {
            Msg.ShowErrorMessageWithLog(ex, true);
        }
    }

    private void BtnMySqlChangePassword_Click(object sender, EventArgs e)
    {
        SaveMySqlPassword(true);
    }

    private void BtnTestConnection_Click(object sender, EventArgs e)
    {
        var port = ElveVoNumbers.GetIntegerNumber(txtPort.Text);

        // The new-password box is used as the password, so a test can be run before changing it.
        if (MyConnection.TestConnection(false, txtServer.Text, port, txtMySqlNewPassword.Text)) Msg.ShowOkMessage();
    }

    private void ChkIsPrimaryServer_CheckedChanged(object sender, EventArgs e)
    {
        // Non-primary setups hide the path and password group and turn off the service option.
        grpMySQLBinPath.Visible = chkIsPrimaryServer.Checked;
        chkMySQLService.Checked = chkIsPrimaryServer.Checked;
    }

    private void RadAutomatic_CheckedChanged(object sender, EventArgs e)
    {
        // Both radios change together, so this and RadManual_CheckedChanged always set the same
        // visibility.
        grpMain.Visible = !radAutomatic.Checked;
    }

    private void RadManual_CheckedChanged(object sender, EventArgs e)
    {
        grpMain.Visible = radManual.Checked;
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmWizard));
        grpServer = new GroupBox();
        lblPort = new Label();
        txtServer = new TextBox();
        txtPort = new TextBox();
        tblHeader = new TableLayoutPanel();
        lblTitle = new Label();
        imgLogo = new PictureBox();
        tblBottom = new TableLayoutPanel();
        btnAbout = new Button();
        btnFinish = new Button();
        btnCancel = new Button();
        grpMySQLBinPath = new GroupBox();
        lblMySqlNewPassword = new Label();
        lblMySqlOldPassword = new Label();
        txtMySqlNewPassword = new TextBox();
        txtlblMySqlOldPassword = new TextBox();
        chkMySqlChangePassword = new CheckBox();
        BtnTestConnection = new Button();
        btnBrowseMySQLAutomatic = new Button();
        rtxMySQLPath = new RichTextBox();
        btnMySqlChangePassword = new Button();
        btnBrowseMySQLManual = new Button();
        chkMySQLService = new CheckBox();
        chkIsPrimaryServer = new CheckBox();
        errorProvider1 = new ErrorProvider(components);
        grpMain = new GroupBox();
        radAutomatic = new RadioButton();
        radManual = new RadioButton();
        lblConfiguration = new Label();
        grpServer.SuspendLayout();
        tblHeader.SuspendLayout();
        ((ISupportInitialize)imgLogo).BeginInit();
        tblBottom.SuspendLayout();
        grpMySQLBinPath.SuspendLayout();
        ((ISupportInitialize)errorProvider1).BeginInit();
        grpMain.SuspendLayout();
        SuspendLayout();
        //
        // grpServer
        //
        grpServer.Controls.Add(lblPort);
        grpServer.Controls.Add(txtServer);
        grpServer.Controls.Add(txtPort);
        grpServer.Location = new Point(8, 17);
        grpServer.Margin = new Padding(3, 2, 3, 2);
        grpServer.Name = "grpServer";
        grpServer.Padding = new Padding(3, 2, 3, 2);
        grpServer.Size = new Size(399, 56);
        grpServer.TabIndex = 0;
        grpServer.TabStop = false;
        grpServer.Text = "Server";
        //
        // lblPort
        //
        lblPort.AutoSize = true;
        lblPort.Location = new Point(188, 32);
        lblPort.Name = "lblPort";
        lblPort.Size = new Size(27, 13);
        lblPort.TabIndex = 22;
        lblPort.Text = "Port";
        //
        // txtServer
        //
        txtServer.Font = new Font("Microsoft Sans Serif", 9f);
        txtServer.Location = new Point(4, 27);
        txtServer.Margin = new Padding(3, 2, 3, 2);
        txtServer.Name = "txtServer";
        txtServer.Size = new Size(150, 21);
        txtServer.TabIndex = 2;
        txtServer.Text = "127.0.0.1";
        //
        // txtPort
        //
        txtPort.Location = new Point(221, 29);
        txtPort.Name = "txtPort";
        txtPort.Size = new Size(113, 20);
        txtPort.TabIndex = 21;
        //
        // tblHeader
        //
        tblHeader.CellBorderStyle = TableLayoutPanelCellBorderStyle.Single;
        tblHeader.ColumnCount = 2;
        tblHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        tblHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 86f));
        tblHeader.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 15f));
        tblHeader.Controls.Add(lblTitle, 0, 0);
        tblHeader.Controls.Add(imgLogo, 1, 0);
        tblHeader.Dock = DockStyle.Top;
        tblHeader.Location = new Point(0, 0);
        tblHeader.Margin = new Padding(3, 2, 3, 2);
        tblHeader.Name = "tblHeader";
        tblHeader.RowCount = 1;
        tblHeader.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tblHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 80f));
        tblHeader.RowStyles.Add(new RowStyle(SizeType.Absolute, 80f));
        tblHeader.Size = new Size(436, 81);
        tblHeader.TabIndex = 1;
        //
        // lblTitle
        //
        lblTitle.Anchor = AnchorStyles.Left | AnchorStyles.Right;
        lblTitle.AutoSize = true;
        lblTitle.Font = new Font("Microsoft Sans Serif", 10.2f, FontStyle.Bold, GraphicsUnit.Point, 0);
        lblTitle.ForeColor = Color.FromArgb(192, 0, 0);
        lblTitle.Location = new Point(4, 32);
        lblTitle.Name = "lblTitle";
        lblTitle.Padding = new Padding(8, 0, 0, 0);
        lblTitle.Size = new Size(341, 17);
        lblTitle.TabIndex = 2;
        lblTitle.Text = "Welcome to Prime";
        //
        // imgLogo
        //
        imgLogo.Dock = DockStyle.Fill;
        imgLogo.Image = Resources.default1;
        imgLogo.Location = new Point(352, 3);
        imgLogo.Margin = new Padding(3, 2, 3, 2);
        imgLogo.Name = "imgLogo";
        imgLogo.Size = new Size(80, 75);
        imgLogo.SizeMode = PictureBoxSizeMode.Zoom;
        imgLogo.TabIndex = 1;
        imgLogo.TabStop = false;
        //
        // tblBottom
        //
        tblBottom.ColumnCount = 5;
        tblBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 98f));
        tblBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
        tblBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 30f));
        tblBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 98f));
        tblBottom.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 98f));
        tblBottom.Controls.Add(btnAbout, 3, 0);
        tblBottom.Controls.Add(btnFinish, 4, 0);
        tblBottom.Controls.Add(btnCancel, 0, 0);
        tblBottom.Dock = DockStyle.Bottom;
        tblBottom.Location = new Point(0, 390);
        tblBottom.Margin = new Padding(3, 2, 3, 2);
        tblBottom.Name = "tblBottom";
        tblBottom.RowCount = 1;
        tblBottom.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
        tblBottom.Size = new Size(436, 49);
        tblBottom.TabIndex = 16;
        //
        // btnAbout
        //
        btnAbout.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        btnAbout.Image = Resources.img_About;
        btnAbout.Location = new Point(243, 2);
        btnAbout.Margin = new Padding(3, 2, 3, 2);
        btnAbout.Name = "btnAbout";
        btnAbout.Size = new Size(92, 45);
        btnAbout.TabIndex = 19;
        btnAbout.Text = "About";
        btnAbout.TextAlign = ContentAlignment.MiddleRight;
        btnAbout.TextImageRelation = TextImageRelation.ImageBeforeText;
        btnAbout.UseVisualStyleBackColor = true;
        btnAbout.Click += BtnAbout_Click;
        //
        // btnFinish
        //
        btnFinish.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        btnFinish.Image = Resources.img_Ok;
        btnFinish.Location = new Point(341, 2);
        btnFinish.Margin = new Padding(3, 2, 3, 2);
        btnFinish.Name = "btnFinish";
        btnFinish.Size = new Size(92, 45);
        btnFinish.TabIndex = 19;
        btnFinish.Text = "Finish";
        btnFinish.TextAlign = ContentAlignment.MiddleRight;
        btnFinish.TextImageRelation = TextImageRelation.ImageBeforeText;
        btnFinish.UseVisualStyleBackColor = true;
        btnFinish.Click += BtnFinish_Click;
        //
        // btnCancel
        //
        btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        btnCancel.Image = Resources.cancel;
        btnCancel.Location = new Point(3, 2);
        btnCancel.Margin = new Padding(3, 2, 3, 2);
        btnCancel.Name = "btnCancel";
        btnCancel.Size = new Size(92, 45);
        btnCancel.TabIndex = 15;
        btnCancel.Text = "Cancel";
        btnCancel.TextAlign = ContentAlignment.MiddleRight;
        btnCancel.TextImageRelation = TextImageRelation.ImageBeforeText;
        btnCancel.UseVisualStyleBackColor = true;
        btnCancel.Click += BtnCancel_Click;
        //
        // grpMySQLBinPath
        //
        grpMySQLBinPath.Controls.Add(lblMySqlNewPassword);
        grpMySQLBinPath.Controls.Add(lblMySqlOldPassword);
        grpMySQLBinPath.Controls.Add(txtMySqlNewPassword);
        grpMySQLBinPath.Controls.Add(txtlblMySqlOldPassword);
        grpMySQLBinPath.Controls.Add(chkMySqlChangePassword);
        grpMySQLBinPath.Controls.Add(BtnTestConnection);
        grpMySQLBinPath.Controls.Add(btnBrowseMySQLAutomatic);
        grpMySQLBinPath.Controls.Add(rtxMySQLPath);
        grpMySQLBinPath.Controls.Add(btnMySqlChangePassword);
        grpMySQLBinPath.Controls.Add(btnBrowseMySQLManual);
        grpMySQLBinPath.Location = new Point(8, 100);
        grpMySQLBinPath.Margin = new Padding(3, 2, 3, 2);
        grpMySQLBinPath.Name = "grpMySQLBinPath";
        grpMySQLBinPath.Padding = new Padding(3, 2, 3, 2);
        grpMySQLBinPath.Size = new Size(399, 168);
        grpMySQLBinPath.TabIndex = 17;
        grpMySQLBinPath.TabStop = false;
        grpMySQLBinPath.Text = "MySQL Bin Path";
        //
        // lblMySqlNewPassword
        //
        lblMySqlNewPassword.AutoSize = true;
        lblMySqlNewPassword.Location = new Point(177, 140);
        lblMySqlNewPassword.Name = "lblMySqlNewPassword";
        lblMySqlNewPassword.Size = new Size(28, 13);
        lblMySqlNewPassword.TabIndex = 22;
        lblMySqlNewPassword.Text = "New";
        //
        // lblMySqlOldPassword
        //
        lblMySqlOldPassword.AutoSize = true;
        lblMySqlOldPassword.Location = new Point(6, 140);
        lblMySqlOldPassword.Name = "lblMySqlOldPassword";
        lblMySqlOldPassword.Size = new Size(23, 13);
        lblMySqlOldPassword.TabIndex = 22;
        lblMySqlOldPassword.Text = "Old";
        //
        // txtMySqlNewPassword
        //
        txtMySqlNewPassword.Location = new Point(211, 137);
        txtMySqlNewPassword.Name = "txtMySqlNewPassword";
        txtMySqlNewPassword.Size = new Size(113, 20);
        txtMySqlNewPassword.TabIndex = 21;
        txtMySqlNewPassword.UseSystemPasswordChar = true;
        //
        // txtlblMySqlOldPassword
        //
        txtlblMySqlOldPassword.Location = new Point(52, 137);
        txtlblMySqlOldPassword.Name = "txtlblMySqlOldPassword";
        txtlblMySqlOldPassword.Size = new Size(119, 20);
        txtlblMySqlOldPassword.TabIndex = 20;
        txtlblMySqlOldPassword.UseSystemPasswordChar = true;
        //
        // chkMySqlChangePassword
        //
        chkMySqlChangePassword.AutoSize = true;
        chkMySqlChangePassword.Location = new Point(6, 115);
        chkMySqlChangePassword.Margin = new Padding(3, 2, 3, 2);
        chkMySqlChangePassword.Name = "chkMySqlChangePassword";
        chkMySqlChangePassword.Size = new Size(148, 17);
        chkMySqlChangePassword.TabIndex = 19;
        chkMySqlChangePassword.Text = "Change MySQL Password";
        chkMySqlChangePassword.UseVisualStyleBackColor = true;
        //
        // BtnTestConnection
        //
        BtnTestConnection.Location = new Point(4, 73);
        BtnTestConnection.Margin = new Padding(3, 2, 3, 2);
        BtnTestConnection.Name = "BtnTestConnection";
        BtnTestConnection.Size = new Size(111, 29);
        BtnTestConnection.TabIndex = 8;
        BtnTestConnection.Text = "Test Connection";
        BtnTestConnection.UseVisualStyleBackColor = true;
        BtnTestConnection.Click += BtnTestConnection_Click;
        //
        // btnBrowseMySQLAutomatic
        //
        btnBrowseMySQLAutomatic.Location = new Point(165, 73);
        btnBrowseMySQLAutomatic.Margin = new Padding(3, 2, 3, 2);
        btnBrowseMySQLAutomatic.Name = "btnBrowseMySQLAutomatic";
        btnBrowseMySQLAutomatic.Size = new Size(111, 29);
        btnBrowseMySQLAutomatic.TabIndex = 8;
        btnBrowseMySQLAutomatic.Text = "Browse Automatic";
        btnBrowseMySQLAutomatic.UseVisualStyleBackColor = true;
        btnBrowseMySQLAutomatic.Click += BtnBrowseMySQLAutomatic_Click;
        //
        // rtxMySQLPath
        //
        rtxMySQLPath.Location = new Point(4, 17);
        rtxMySQLPath.Margin = new Padding(3, 2, 3, 2);
        rtxMySQLPath.Name = "rtxMySQLPath";
        rtxMySQLPath.Size = new Size(389, 52);
        rtxMySQLPath.TabIndex = 7;
        rtxMySQLPath.Text = "";
        //
        // btnMySqlChangePassword
        //
        btnMySqlChangePassword.Location = new Point(330, 106);
        btnMySqlChangePassword.Margin = new Padding(3, 2, 3, 2);
        btnMySqlChangePassword.Name = "btnMySqlChangePassword";
        btnMySqlChangePassword.Size = new Size(63, 51);
        btnMySqlChangePassword.TabIndex = 6;
        btnMySqlChangePassword.Text = "Change";
        btnMySqlChangePassword.UseVisualStyleBackColor = true;
        btnMySqlChangePassword.Click += BtnMySqlChangePassword_Click;
        //
        // btnBrowseMySQLManual
        //
        btnBrowseMySQLManual.Location = new Point(282, 73);
        btnBrowseMySQLManual.Margin = new Padding(3, 2, 3, 2);
        btnBrowseMySQLManual.Name = "btnBrowseMySQLManual";
        btnBrowseMySQLManual.Size = new Size(111, 29);
        btnBrowseMySQLManual.TabIndex = 6;
        btnBrowseMySQLManual.Text = "Browse Manual";
        btnBrowseMySQLManual.UseVisualStyleBackColor = true;
        btnBrowseMySQLManual.Click += BtnBrowseMySQLManual_Click;
        //
        // chkMySQLService
        //
        chkMySQLService.AutoSize = true;
        chkMySQLService.Checked = true;
        chkMySQLService.CheckState = CheckState.Checked;
        chkMySQLService.Location = new Point(119, 79);
        chkMySQLService.Margin = new Padding(3, 2, 3, 2);
        chkMySQLService.Name = "chkMySQLService";
        chkMySQLService.Size = new Size(133, 17);
        chkMySQLService.TabIndex = 19;
        chkMySQLService.Text = "Run MySQL as Service";
        chkMySQLService.UseVisualStyleBackColor = true;
        //
        // chkIsPrimaryServer
        //
        chkIsPrimaryServer.AutoSize = true;
        chkIsPrimaryServer.Checked = true;
        chkIsPrimaryServer.CheckState = CheckState.Checked;
        chkIsPrimaryServer.Location = new Point(8, 78);
        chkIsPrimaryServer.Margin = new Padding(3, 2, 3, 2);
        chkIsPrimaryServer.Name = "chkIsPrimaryServer";
        chkIsPrimaryServer.Size = new Size(97, 17);
        chkIsPrimaryServer.TabIndex = 18;
        chkIsPrimaryServer.Text = "Primary Server";
        chkIsPrimaryServer.UseVisualStyleBackColor = true;
        chkIsPrimaryServer.CheckedChanged += ChkIsPrimaryServer_CheckedChanged;
        //
        // errorProvider1
        //
        errorProvider1.ContainerControl = this;
        //
        // grpMain
        //
        grpMain.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        grpMain.Controls.Add(chkIsPrimaryServer);
        grpMain.Controls.Add(grpMySQLBinPath);
        grpMain.Controls.Add(chkMySQLService);
        grpMain.Controls.Add(grpServer);
        grpMain.Location = new Point(9, 112);
        grpMain.Margin = new Padding(3, 2, 3, 2);
        grpMain.Name = "grpMain";
        grpMain.Padding = new Padding(3, 2, 3, 2);
        grpMain.Size = new Size(418, 273);
        grpMain.TabIndex = 19;
        grpMain.TabStop = false;
        grpMain.Text = "Options";
        //
        // radAutomatic
        //
        radAutomatic.AutoSize = true;
        radAutomatic.Checked = true;
        radAutomatic.Location = new Point(188, 90);
        radAutomatic.Margin = new Padding(3, 2, 3, 2);
        radAutomatic.Name = "radAutomatic";
        radAutomatic.Size = new Size(73, 17);
        radAutomatic.TabIndex = 19;
        radAutomatic.TabStop = true;
        radAutomatic.Text = "Automatic";
        radAutomatic.UseVisualStyleBackColor = true;
        radAutomatic.CheckedChanged += RadAutomatic_CheckedChanged;
        //
        // radManual
        //
        radManual.AutoSize = true;
        radManual.Location = new Point(293, 90);
        radManual.Margin = new Padding(3, 2, 3, 2);
        radManual.Name = "radManual";
        radManual.Size = new Size(59, 17);
        radManual.TabIndex = 20;
        radManual.Text = "Manual";
        radManual.UseVisualStyleBackColor = true;
        radManual.CheckedChanged += RadManual_CheckedChanged;
        //
        // lblConfiguration
        //
        lblConfiguration.AutoSize = true;
        lblConfiguration.Location = new Point(9, 92);
        lblConfiguration.Name = "lblConfiguration";
        lblConfiguration.Size = new Size(154, 13);
        lblConfiguration.TabIndex = 21;
        lblConfiguration.Text = "Choose type of configuration :";
        //
        // FrmWizard
        //
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(436, 439);
        Controls.Add(radManual);
        Controls.Add(radAutomatic);
        Controls.Add(grpMain);
        Controls.Add(tblBottom);
        Controls.Add(lblConfiguration);
        Controls.Add(tblHeader);
        Icon = (Icon)resources.GetObject("$this.Icon");
        Margin = new Padding(3, 2, 3, 2);
        Name = "FrmWizard";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Prime";
        FormClosing += FrmWizard_FormClosing;
        Load += FrmWizard_Load;
        grpServer.ResumeLayout(false);
        grpServer.PerformLayout();
        tblHeader.ResumeLayout(false);
        tblHeader.PerformLayout();
        ((ISupportInitialize)imgLogo).EndInit();
        tblBottom.ResumeLayout(false);
        grpMySQLBinPath.ResumeLayout(false);
        grpMySQLBinPath.PerformLayout();
        ((ISupportInitialize)errorProvider1).EndInit();
        grpMain.ResumeLayout(false);
        grpMain.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
