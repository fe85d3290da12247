/*
 * Builds and shows a trial balance report from the filters chosen on this form. On load, the form
 * fills the account type, department, contact, category and job lists from a DbContext. The radio
 * and check handlers keep only the inputs of the chosen mode enabled. The print handler reads the
 * controls and queries view_saccounts. It groups rows per account and per ticked detail dimension,
 * adds an opening balance per group when a start date is set, and passes the rows, totals,
 * settings and two currency lists to a FastReport template. That template is then previewed or
 * opened in the designer, depending on a settings flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FastReport;
using Prime.Others;
using Prime.Properties;
using Prime.Tools;

namespace Prime.Reports;

public class RptTrialBalance : Syncfusion.Windows.Forms.Office2010Form
{
    private Button btnClose;

    private Button btnPrint;

    private TableLayoutPanel tableLayoutPanel2;

    private TableLayoutPanel tblAccounts;

    private DateTimePicker dteFrom;

    private Label lblFrom;

    private TableLayoutPanel tblBalanceType;

    private RadioButton radAllBalance;

    private RadioButton radZeroBalance;

    private RadioButton radNonZeroBalance;

    private Label lblTo;

    private DateTimePicker dteTo;

    private RadioButton radType;

    private RadioButton radNumberRange;

    private TextBox txtToAcc;

    private Label lblToAcc;

    private Label lblFromAcc;

    private TextBox txtFromAcc;

    private ComboBox cbxJob;

    private ComboBox cbxCon;

    private ComboBox cbxCat;

    private ComboBox cbxDep;

    private CheckBox chkJob;

    private CheckBox chkCon;

    private CheckBox chkDep;

    private CheckBox chkCat;

    /// <summary>
    /// Bound to type_acc with TID as the value; its selected value is the id used by the Account
    /// Type mode.
    /// </summary>
    private Syncfusion.Windows.Forms.Tools.MultiColumnComboBox cbxType;

    private TextBox txtAccountStart1;

    private RadioButton radAccountStart;

    private GroupBox grpDate;

    private TableLayoutPanel tblDate;

    private GroupBox grpAccountRange;

    private TableLayoutPanel tblAccountRange;

    private GroupBox grpDetails;

    private TableLayoutPanel tblDetails;

    private GroupBox grpBalanceType;

    private Label lblOr;

    /// <summary>
    /// Optional second prefix; when it is empty, only txtAccountStart1 is matched.
    /// </summary>
    private TextBox txtAccountStart2;
    private System.Windows.Forms.Label label1;
private System.Windows.Forms.Label label2;

    /// <summary>
    /// Container for designer components, released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// The shared form style is applied after InitializeComponent has built the controls.
    /// </summary>
    public RptTrialBalance()
    {
        InitializeComponent();
        MyStyles.Office2010FormStyle(this);
    }

    /// <summary>
    /// Detail checkbox captions come from FieldLanguage, so they follow the configured field names.
    /// Every list is loaded with ToList inside one context that is disposed at the end, so the
    /// combos hold plain lists rather than live queries. Any exception is logged and shown, and the
    /// form stays open with whatever was bound before the failure.
    /// </summary>
    private void FrmTrialBalance_Load(object sender, EventArgs e)
    {
        try
        {
            chkDep.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Dep);
            chkCon.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Con);
            chkCat.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Cat);
            chkJob.Text = MyFunctions.FieldLanguage(MyTypes.FieldTrans.Job);
            // Syncs the range table with the designer's default, Account Type, so the range boxes
            // start disabled; the default range 1000000 to 9999999 only takes effect once the
            // range mode is picked.
            tblAccounts.Enabled = radNumberRange.Checked;
            txtFromAcc.Text = "1000000";
            txtToAcc.Text = "9999999";
			using (DbContext context = new DbContext())
			{
                cbxType.DataSource = context.type_acc.OrderBy((s) => s.TID).ToList();
                // The account type display column follows the language setting: NameAr unless
                // English translations are on.
                cbxType.DisplayMember = !MyInformation.SettingsOptions.EnglishTranslations ? "NameAr" : "Name";
                cbxType.ValueMember = "TID";
                // Hides the GenID and accounts columns of the multi-column dropdown grid.
                cbxType.ListBox.Grid.Model.Cols.Hidden["GenID"] = true;
                cbxType.ListBox.Grid.Model.Cols.Hidden["accounts"] = true;

                cbxDep.DataSource = context.departments.OrderBy((s) => s.Name).ToList();
                cbxDep.DisplayMember = "Name";
                cbxDep.ValueMember = "ID";

                cbxCon.DataSource = context.contacts.OrderBy((s) => s.Name).ToList();
                cbxCon.DisplayMember = "Name";
                cbxCon.ValueMember = "ID";

                // Categories and jobs both come from the others table, told apart by Type 3 and
                // Type 4 respectively.
                cbxCat.DataSource = context.others.Where((s) => s.Type == 3).OrderBy((s) => s.Name).ToList();
                cbxCat.DisplayMember = "Name";
                cbxCat.ValueMember = "ID";

                cbxJob.DataSource = context.others.Where((s) => s.Type == 4).OrderBy((s) => s.Name).ToList();
                cbxJob.DisplayMember = "Name";
                cbxJob.ValueMember = "ID";
            }
        }
        catch (Exception ex)
        {
            MyInformation.Msg.ShowErrorMessageWithLog(ex);
        }
    }

    /// <summary>
    /// Shared by the three account-mode radios. It reads all three each time, so whether it runs on
    /// an uncheck or a check, only the selected mode's inputs end up enabled.
    /// </summary>
    private void RadSelectedType_CheckedChanged(object sender, EventArgs e)
    {
        cbxType.Enabled = radType.Checked;
        tblAccounts.Enabled = radNumberRange.Checked;
        txtAccountStart1.Enabled = radAccountStart.Checked;
        txtAccountStart2.Enabled = radAccountStart.Checked;
    }

    /// <summary>
    /// Reads every filter, builds the grouped rows, then sets report data and parameters. The wait
    /// cursor is reset before the report window opens and again in the catch, so a failure still
    /// restores it.
    /// </summary>
    private void BtnPrint_Click(object sender, EventArgs e)
    {
        Cursor.Current = Cursors.WaitCursor;
        try
        {
            // Account numbers and combo values go through GetIntegerNumber. Detail combos fall
            // back to 0 when nothing is selected; for example, an empty contact list gives conId
            // 0.
            int fromAid = NorviLin.ElveVoNumbers.GetIntegerNumber(txtFromAcc.Text);
            int toAid = NorviLin.ElveVoNumbers.GetIntegerNumber(txtToAcc.Text);
            int id = NorviLin.ElveVoNumbers.GetIntegerNumber(cbxType.SelectedValue);
            int depId = NorviLin.ElveVoNumbers.GetIntegerNumber(cbxDep.SelectedValue ?? 0);
            int conId = NorviLin.ElveVoNumbers.GetIntegerNumber(cbxCon.SelectedValue ?? 0);
            int catId = NorviLin.ElveVoNumbers.GetIntegerNumber(cbxCat.SelectedValue ?? 0);
            int jobId = NorviLin.ElveVoNumbers.GetIntegerNumber(cbxJob.SelectedValue ?? 0);
            // Currency rows with CurID 1 and 2 are registered later as Cur1 and Cur2.
            var curA = MyInformation.Currencies.Where((s) => s.CurID == 1).ToList();
            var curB = MyInformation.Currencies.Where((s) => s.CurID == 2).ToList();
            using Report report = new Report();
            report.StoreInResources = false;
            report.Load(MyReports.GetReportPath(MyReports.RepTrialBalance));
            using DbContext ctx = new DbContext();
            var setting = ctx.view_settings.ToList();
            // The account filter depends on the mode. Range keeps AIDs from fromAid to toAid
            // inclusive. Start keeps AIDs whose digits begin with the first prefix, or with either
            // prefix when the second box is filled. Type keeps rows whose TID text begins with id,
            // so id 3 matches TID 3 and 31. Date and detail filters apply only when their control
            // is checked, and rows with TranxID 12 or 13 are dropped. The rows are materialized
            // before grouping, so grouping runs in memory.
            var mysaccounts = (from s in (from s in ctx.view_saccounts
                    where
                    radNumberRange.Checked ? s.AID >= fromAid && s.AID <= toAid :
                    radAccountStart.Checked ? 
                        txtAccountStart2.TextLength == 0 ? 
                            s.AID.ToString().StartsWith(txtAccountStart1.Text) :
                            s.AID.ToString().StartsWith(txtAccountStart1.Text)
                            || s.AID.ToString().StartsWith(txtAccountStart2.Text)
                        :
                    s.TID.ToString().StartsWith(id + "")
                    where !dteFrom.Checked || s.Date >= dteFrom.Value.Date
                    where !dteTo.Checked || s.Date <= dteTo.Value.Date
                    where !chkDep.Checked || s.DeptID == depId
                    where !chkCon.Checked || s.Contact_ID == conId
                    where !chkCat.Checked || s.Category_ID == catId
                    where !chkJob.Checked || s.Job_ID == jobId
                    where s.TranxID != 13
                    where s.TranxID != 12
                    select s).ToList()
                group s by new
                {
                    // Unticked dimensions collapse to 0, null or empty text, so their rows merge.
                    // For example, with only Department ticked, rows for account 1101 in
                    // departments 5 and 7 form two groups; with nothing ticked they form one.
                    DeptID = chkDep.Checked ? s.DeptID : 0,
                    Department = chkDep.Checked ? s.Department : null,
                    Contact_ID = chkCon.Checked ? s.Contact_ID : 0,
                    Contact = chkCon.Checked ? s.Contact : "",
                    Category_ID = chkCat.Checked ? s.Category_ID : 0,
                    Category = chkCat.Checked ? s.Category : "",
                    Job_ID = chkJob.Checked ? s.Job_ID : 0,
                    Job = chkJob.Checked ? s.Job : "",
                    s.AID,
                    s.Name
                } into g
                let Debit1 = g.Sum((s) => s.Debit1)
                let Credit1 = g.Sum((s) => s.Credit1)
                let Balance1 = g.Sum((s) => s.Debit1 - s.Credit1)
                let Debit2 = g.Sum((s) => s.Debit2)
                let Credit2 = g.Sum((s) => s.Credit2)
                let Balance2 = g.Sum((s) => s.Debit2 - s.Credit2)
                let Y1 = dteFrom.Checked ? ctx.view_saccounts.Where(s => s.AID == g.Key.AID)
                    .Where(s => s.Date < dteFrom.Value.Date)
                    .Where(s => !chkDep.Checked || s.DeptID == g.Key.DeptID)
                    .Where(s => !chkCon.Checked || s.Contact_ID == g.Key.Contact_ID)
                    .Where(s => !chkCat.Checked || s.Category_ID == g.Key.Category_ID)
                    .Where(s => !chkJob.Checked || s.Job_ID == g.Key.Job_ID)
                    .Where(s => s.TranxID != 13 && s.TranxID != 12).ToList()
                    .Sum((s) => (double?)(s.Debit1 - s.Credit1)) ?? 0 : 0
                let Y2 = dteFrom.Checked ? ctx.view_saccounts.Where(s => s.AID == g.Key.AID)
                    .Where(s => s.Date < dteFrom.Value.Date)
                    .Where(s => !chkDep.Checked || s.DeptID == g.Key.DeptID)
                    .Where(s => !chkCon.Checked || s.Contact_ID == g.Key.Contact_ID)
                    .Where(s => !chkCat.Checked || s.Category_ID == g.Key.Category_ID)
                    .Where(s => !chkJob.Checked || s.Job_ID == g.Key.Job_ID)
                    .Where(s => s.TranxID != 13 && s.TranxID != 12).ToList()
                    .Sum((s) => (double?)(s.Debit2 - s.Credit2)) ?? 0 : 0
                select new
                {
                    // OldBalance sums Debit1 - Credit1, and OldBalance2 sums the second pair, over
                    // rows dated before the start date. Those rows share the group's account and
                    // ticked detail IDs and the same TranxID exclusions. Each group runs its own
                    // database query, and the value is 0 when no start date is checked or no
                    // earlier rows exist. Balance, by contrast, covers only the filtered period.
                    Debit = Debit1,
                    Credit = Credit1,
                    Balance = Balance1,
                    Debit2,
                    Credit2,
                    Balance2,
                    OldBalance = Y1,
                    OldBalance2 = Y2,
                    g.Key.AID,
                    g.Key.Name,
                    Department = chkDep.Checked ? g.Key.Department : "",
                    Contact = chkCon.Checked ? g.Key.Contact : "",
                    Category = chkCat.Checked ? g.Key.Category : "",
                    Job = chkJob.Checked ? g.Key.Job : ""
                }).ToList();
            // Groups sort by department, contact, category and job names, then by account number.
            // Unticked names are all empty, so with no details ticked the order is by AID alone.
            mysaccounts = (from s in mysaccounts
                orderby s.Department, s.Contact, s.Category, s.Job, s.AID
                select s).ToList();
            // The balance-type radios pick which rows are registered as MySaccounts. Zero keeps
            // rows whose period Balance is exactly 0, non-zero keeps the rest, and all keeps every
            // row. OldBalance plays no part in this test.
            if (radZeroBalance.Checked)
            {
                var list = mysaccounts.Where((s) => Math.Abs(s.Balance) <= 0.0).ToList();
                report.RegisterData(list, "MySaccounts");
            }
            else if (radNonZeroBalance.Checked)
            {
                var list2 = mysaccounts.Where((s) => Math.Abs(s.Balance) > 0.0).ToList();
                report.RegisterData(list2, "MySaccounts");
            }
            else
            {
                report.RegisterData(mysaccounts, "MySaccounts");
            }

            // Totals are summed over every grouped row before the balance-type filter, so they are
            // the same whichever balance radio is chosen.
            var sumDr1 = mysaccounts.Sum((s) => s.Debit);
            var sumDr2 = mysaccounts.Sum((s) => s.Debit2);
            var sumCr1 = mysaccounts.Sum((s) => s.Credit);
            var sumCr2 = mysaccounts.Sum((s) => s.Credit2);
            var old1 = mysaccounts.Sum((s) => s.OldBalance);
            var old2 = mysaccounts.Sum((s) => s.OldBalance2);
                
            // Both date parameters are always set; the labels for an unchecked picker are hidden
            // below.
            report.SetParameterValue("FrmDate", dteFrom.Value.Date);
            report.SetParameterValue("ToDate", dteTo.Value.Date);
            if (!dteFrom.Checked)
            {
                // FindObject results are pattern-matched to TextObject, so a name the template
                // lacks is skipped rather than throwing.
                if (report.FindObject("txtFromDate1") is TextObject obj) obj.Visible = false;
                if (report.FindObject("txtFromDate2") is TextObject obj2) obj2.Visible = false;
                if (report.FindObject("Text80") is TextObject obj3) obj3.Visible = false;
            }

            if (!dteTo.Checked)
            {
                if (report.FindObject("txtToDate1") is TextObject obj4) obj4.Visible = false;
                if (report.FindObject("txtToDate2") is TextObject obj5) obj5.Visible = false;
                if (report.FindObject("Text81") is TextObject obj6) obj6.Visible = false;
            }

            if (radType.Checked)
            {
                if (report.FindObject("txtType1") is TextObject obj7) obj7.Text = cbxType.Text;
                if (report.FindObject("txtType2") is TextObject obj8) obj8.Text = cbxType.Text;
                if (report.FindObject("Text85") is TextObject obj9) obj9.Text = cbxType.Text;
            }
            else
            {
                if (report.FindObject("txtType1") is TextObject obj10) obj10.Visible = false;
                if (report.FindObject("txtType2") is TextObject obj11) obj11.Visible = false;
                if (report.FindObject("Text85") is TextObject obj12) obj12.Visible = false;
            }

            // The six account range labels stay visible only in number-range mode.
            if (!radNumberRange.Checked)
            {
                if (report.FindObject("txtFromAccount") is TextObject obj13) obj13.Visible = false;
                if (report.FindObject("txtToAccount") is TextObject obj14) obj14.Visible = false;
                if (report.FindObject("Text63") is TextObject obj15) obj15.Visible = false;
                if (report.FindObject("Text64") is TextObject obj16) obj16.Visible = false;
                if (report.FindObject("Text82") is TextObject obj17) obj17.Visible = false;
                if (report.FindObject("Text83") is TextObject obj18) obj18.Visible = false;
            }

            report.SetParameterValue("sumDr1", sumDr1);
            report.SetParameterValue("sumDr2", sumDr2);
            report.SetParameterValue("sumCr1", sumCr1);
            report.SetParameterValue("sumCr2", sumCr2);
            report.SetParameterValue("old1", old1);
            report.SetParameterValue("old2", old2);
            // In type mode the printed bounds are built from the type id; for example, id 3 prints
            // 30000 to 39999. Otherwise they are the parsed range numbers, including in
            // start-prefix mode.
            report.SetParameterValue("FromAccount", (!radType.Checked) ? fromAid.ToString() ?? "" : id + "0000");
            report.SetParameterValue("ToAccount", (!radType.Checked) ? toAid.ToString() ?? "" : id + "9999");
            report.SetParameterValue("chkDep", chkDep.Checked);
            report.SetParameterValue("chkCon", chkCon.Checked);
            report.SetParameterValue("chkCat", chkCat.Checked);
            report.SetParameterValue("chkJob", chkJob.Checked);
            report.RegisterData(setting, "MySetting");
            report.RegisterData(curA, "Cur1");
            report.RegisterData(curB, "Cur2");
            Cursor.Current = Cursors.Default;
            // With DesignReport on, the prepared report opens in the FastReport designer instead
            // of the preview.
            if (MyInformation.SettingsOptions.DesignReport)
            {
                report.Design();
            }
            else
            {
                report.Show();
            }
			
        }
        catch (Exception ex)
        {
			Cursor.Current = Cursors.Default;
            MyInformation.Msg.ShowErrorMessageWithLog(ex);
        }
    }

    private void RptTrialBalance_KeyDown(object sender, KeyEventArgs e)
    {
        // Ctrl+Alt+D opens this report's template in FrmReportDesign as a modal dialog.
        if (e.Control && e.Alt && e.KeyCode == Keys.D)
        {
            FrmReportDesign frmReportDesign = new FrmReportDesign(MyReports.GetReportPath(MyReports.RepTrialBalance));
            frmReportDesign.ShowDialog();
        }
    }

    /// <summary>
    /// All four detail checkboxes share this handler. Each combo is enabled only while its checkbox
    /// is ticked, and the designer starts them all disabled.
    /// </summary>
    private void ChkState_CheckedChanged(object sender, EventArgs e)
    {
        cbxDep.Enabled = chkDep.Checked;
        cbxCon.Enabled = chkCon.Checked;
        cbxCat.Enabled = chkCat.Checked;
        cbxJob.Enabled = chkJob.Checked;
    }

    protected override void Dispose(bool disposing)
    {
        // components is disposed only on an explicit dispose and only when it was created.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. It sets Account Type and All Balance as the default radios, leaves both
    /// date pickers unchecked with a checkbox, and disables the detail combos and prefix boxes. It
    /// makes Print the accept button and Close the cancel button, and wires the Load, KeyDown,
    /// click and checked-changed handlers above.
    /// </summary>
    private void InitializeComponent()
    {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prime.Reports.RptTrialBalance));
            Syncfusion.Windows.Forms.MetroColorTable metroColorTable1 = new Syncfusion.Windows.Forms.MetroColorTable();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tblAccounts = new System.Windows.Forms.TableLayoutPanel();
            this.lblFromAcc = new System.Windows.Forms.Label();
            this.txtFromAcc = new System.Windows.Forms.TextBox();
            this.lblToAcc = new System.Windows.Forms.Label();
            this.txtToAcc = new System.Windows.Forms.TextBox();
            this.radNumberRange = new System.Windows.Forms.RadioButton();
            this.radType = new System.Windows.Forms.RadioButton();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.lblTo = new System.Windows.Forms.Label();
            this.tblBalanceType = new System.Windows.Forms.TableLayoutPanel();
            this.radAllBalance = new System.Windows.Forms.RadioButton();
            this.radZeroBalance = new System.Windows.Forms.RadioButton();
            this.radNonZeroBalance = new System.Windows.Forms.RadioButton();
            this.lblFrom = new System.Windows.Forms.Label();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.cbxJob = new System.Windows.Forms.ComboBox();
            this.cbxCon = new System.Windows.Forms.ComboBox();
            this.cbxCat = new System.Windows.Forms.ComboBox();
            this.txtAccountStart1 = new System.Windows.Forms.TextBox();
            this.cbxDep = new System.Windows.Forms.ComboBox();
            this.chkJob = new System.Windows.Forms.CheckBox();
            this.chkCon = new System.Windows.Forms.CheckBox();
            this.chkDep = new System.Windows.Forms.CheckBox();
            this.chkCat = new System.Windows.Forms.CheckBox();
            this.cbxType = new Syncfusion.Windows.Forms.Tools.MultiColumnComboBox();
            this.radAccountStart = new System.Windows.Forms.RadioButton();
            this.grpDate = new System.Windows.Forms.GroupBox();
            this.tblDate = new System.Windows.Forms.TableLayoutPanel();
            this.grpAccountRange = new System.Windows.Forms.GroupBox();
            this.tblAccountRange = new System.Windows.Forms.TableLayoutPanel();
            this.lblOr = new System.Windows.Forms.Label();
            this.txtAccountStart2 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.tblDetails = new System.Windows.Forms.TableLayoutPanel();
            this.grpBalanceType = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2.SuspendLayout();
            this.tblAccounts.SuspendLayout();
            this.tblBalanceType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxType)).BeginInit();
            this.grpDate.SuspendLayout();
            this.tblDate.SuspendLayout();
            this.grpAccountRange.SuspendLayout();
            this.tblAccountRange.SuspendLayout();
            this.grpDetails.SuspendLayout();
            this.tblDetails.SuspendLayout();
            this.grpBalanceType.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPrint
            // 
            this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnPrint.BackColor = System.Drawing.Color.White;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(793, 3);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(258, 54);
            this.btnPrint.TabIndex = 0;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = Resources.img_Cancel;
            this.btnClose.Location = new System.Drawing.Point(4, 3);
            this.btnClose.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(255, 54);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel2.Controls.Add(this.btnClose, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnPrint, 3, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 305);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1055, 60);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // tblAccounts
            // 
            this.tblAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tblAccounts.ColumnCount = 2;
            this.tblAccountRange.SetColumnSpan(this.tblAccounts, 3);
            this.tblAccounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tblAccounts.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblAccounts.Controls.Add(this.lblFromAcc, 0, 0);
            this.tblAccounts.Controls.Add(this.txtFromAcc, 1, 0);
            this.tblAccounts.Controls.Add(this.lblToAcc, 0, 1);
            this.tblAccounts.Controls.Add(this.txtToAcc, 1, 1);
            this.tblAccounts.Location = new System.Drawing.Point(176, 95);
            this.tblAccounts.Name = "tblAccounts";
            this.tblAccounts.RowCount = 2;
            this.tblAccountRange.SetRowSpan(this.tblAccounts, 2);
            this.tblAccounts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAccounts.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblAccounts.Size = new System.Drawing.Size(383, 67);
            this.tblAccounts.TabIndex = 6;
            // 
            // lblFromAcc
            // 
            this.lblFromAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFromAcc.AutoSize = true;
            this.lblFromAcc.Location = new System.Drawing.Point(4, 7);
            this.lblFromAcc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFromAcc.Name = "lblFromAcc";
            this.lblFromAcc.Size = new System.Drawing.Size(145, 18);
            this.lblFromAcc.TabIndex = 0;
            this.lblFromAcc.Text = "From Account";
            // 
            // txtFromAcc
            // 
            this.txtFromAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFromAcc.Location = new System.Drawing.Point(156, 3);
            this.txtFromAcc.Name = "txtFromAcc";
            this.txtFromAcc.Size = new System.Drawing.Size(224, 26);
            this.txtFromAcc.TabIndex = 1;
            // 
            // lblToAcc
            // 
            this.lblToAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblToAcc.AutoSize = true;
            this.lblToAcc.Location = new System.Drawing.Point(4, 41);
            this.lblToAcc.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblToAcc.Name = "lblToAcc";
            this.lblToAcc.Size = new System.Drawing.Size(145, 18);
            this.lblToAcc.TabIndex = 2;
            this.lblToAcc.Text = "To Account";
            // 
            // txtToAcc
            // 
            this.txtToAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtToAcc.Location = new System.Drawing.Point(156, 37);
            this.txtToAcc.Name = "txtToAcc";
            this.txtToAcc.Size = new System.Drawing.Size(224, 26);
            this.txtToAcc.TabIndex = 3;
            // 
            // radNumberRange
            // 
            this.radNumberRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radNumberRange.AutoSize = true;
            this.radNumberRange.Location = new System.Drawing.Point(3, 99);
            this.radNumberRange.Name = "radNumberRange";
            this.radNumberRange.Size = new System.Drawing.Size(167, 22);
            this.radNumberRange.TabIndex = 6;
            this.radNumberRange.Text = "Account# Range";
            this.radNumberRange.UseVisualStyleBackColor = true;
            this.radNumberRange.CheckedChanged += new System.EventHandler(this.RadSelectedType_CheckedChanged);
            // 
            // radType
            // 
            this.radType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radType.AutoSize = true;
            this.radType.Checked = true;
            this.radType.Location = new System.Drawing.Point(3, 7);
            this.radType.Name = "radType";
            this.radType.Size = new System.Drawing.Size(167, 22);
            this.radType.TabIndex = 0;
            this.radType.TabStop = true;
            this.radType.Text = "Account Type";
            this.radType.UseVisualStyleBackColor = true;
            this.radType.CheckedChanged += new System.EventHandler(this.RadSelectedType_CheckedChanged);
            // 
            // dteTo
            // 
            this.dteTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dteTo.Checked = false;
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteTo.Location = new System.Drawing.Point(154, 33);
            this.dteTo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dteTo.Name = "dteTo";
            this.dteTo.ShowCheckBox = true;
            this.dteTo.Size = new System.Drawing.Size(272, 26);
            this.dteTo.TabIndex = 1;
            // 
            // lblTo
            // 
            this.lblTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(4, 36);
            this.lblTo.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(142, 18);
            this.lblTo.TabIndex = 1;
            this.lblTo.Text = "To";
            // 
            // tblBalanceType
            // 
            this.tblBalanceType.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblBalanceType.ColumnCount = 3;
            this.tblBalanceType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblBalanceType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblBalanceType.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblBalanceType.Controls.Add(this.radAllBalance, 0, 0);
            this.tblBalanceType.Controls.Add(this.radZeroBalance, 1, 0);
            this.tblBalanceType.Controls.Add(this.radNonZeroBalance, 2, 0);
            this.tblBalanceType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblBalanceType.Location = new System.Drawing.Point(5, 24);
            this.tblBalanceType.Name = "tblBalanceType";
            this.tblBalanceType.RowCount = 1;
            this.tblBalanceType.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblBalanceType.Size = new System.Drawing.Size(562, 27);
            this.tblBalanceType.TabIndex = 10;
            // 
            // radAllBalance
            // 
            this.radAllBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radAllBalance.AutoSize = true;
            this.radAllBalance.Checked = true;
            this.radAllBalance.Location = new System.Drawing.Point(4, 4);
            this.radAllBalance.Name = "radAllBalance";
            this.radAllBalance.Size = new System.Drawing.Size(180, 19);
            this.radAllBalance.TabIndex = 0;
            this.radAllBalance.TabStop = true;
            this.radAllBalance.Text = "All Balance";
            this.radAllBalance.UseVisualStyleBackColor = true;
            // 
            // radZeroBalance
            // 
            this.radZeroBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radZeroBalance.AutoSize = true;
            this.radZeroBalance.Location = new System.Drawing.Point(191, 4);
            this.radZeroBalance.Name = "radZeroBalance";
            this.radZeroBalance.Size = new System.Drawing.Size(180, 19);
            this.radZeroBalance.TabIndex = 1;
            this.radZeroBalance.Text = "Zero balance";
            this.radZeroBalance.UseVisualStyleBackColor = true;
            // 
            // radNonZeroBalance
            // 
            this.radNonZeroBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radNonZeroBalance.AutoSize = true;
            this.radNonZeroBalance.Location = new System.Drawing.Point(378, 4);
            this.radNonZeroBalance.Name = "radNonZeroBalance";
            this.radNonZeroBalance.Size = new System.Drawing.Size(180, 19);
            this.radNonZeroBalance.TabIndex = 2;
            this.radNonZeroBalance.Text = "Not zero balance";
            this.radNonZeroBalance.UseVisualStyleBackColor = true;
            // 
            // lblFrom
            // 
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(4, 6);
            this.lblFrom.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(142, 18);
            this.lblFrom.TabIndex = 0;
            this.lblFrom.Text = "From";
            // 
            // dteFrom
            // 
            this.dteFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.dteFrom.Checked = false;
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFrom.Location = new System.Drawing.Point(154, 3);
            this.dteFrom.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.ShowCheckBox = true;
            this.dteFrom.Size = new System.Drawing.Size(272, 26);
            this.dteFrom.TabIndex = 0;
            // 
            // cbxJob
            // 
            this.cbxJob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxJob.Enabled = false;
            this.cbxJob.FormattingEnabled = true;
            this.cbxJob.Location = new System.Drawing.Point(154, 104);
            this.cbxJob.Name = "cbxJob";
            this.cbxJob.Size = new System.Drawing.Size(272, 26);
            this.cbxJob.TabIndex = 7;
            // 
            // cbxCon
            // 
            this.cbxCon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCon.Enabled = false;
            this.cbxCon.FormattingEnabled = true;
            this.cbxCon.Location = new System.Drawing.Point(154, 37);
            this.cbxCon.Name = "cbxCon";
            this.cbxCon.Size = new System.Drawing.Size(272, 26);
            this.cbxCon.TabIndex = 3;
            // 
            // cbxCat
            // 
            this.cbxCat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxCat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCat.Enabled = false;
            this.cbxCat.FormattingEnabled = true;
            this.cbxCat.Location = new System.Drawing.Point(154, 70);
            this.cbxCat.Name = "cbxCat";
            this.cbxCat.Size = new System.Drawing.Size(272, 26);
            this.cbxCat.TabIndex = 5;
            // 
            // txtAccountStart1
            // 
            this.txtAccountStart1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountStart1.Enabled = false;
            this.txtAccountStart1.Location = new System.Drawing.Point(176, 51);
            this.txtAccountStart1.Name = "txtAccountStart1";
            this.txtAccountStart1.Size = new System.Drawing.Size(168, 26);
            this.txtAccountStart1.TabIndex = 3;
            // 
            // cbxDep
            // 
            this.cbxDep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxDep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDep.Enabled = false;
            this.cbxDep.FormattingEnabled = true;
            this.cbxDep.Location = new System.Drawing.Point(154, 4);
            this.cbxDep.Name = "cbxDep";
            this.cbxDep.Size = new System.Drawing.Size(272, 26);
            this.cbxDep.TabIndex = 1;
            // 
            // chkJob
            // 
            this.chkJob.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkJob.AutoSize = true;
            this.chkJob.Location = new System.Drawing.Point(4, 106);
            this.chkJob.Name = "chkJob";
            this.chkJob.Size = new System.Drawing.Size(143, 22);
            this.chkJob.TabIndex = 6;
            this.chkJob.Text = "Job";
            this.chkJob.UseVisualStyleBackColor = true;
            this.chkJob.CheckedChanged += new System.EventHandler(this.ChkState_CheckedChanged);
            // 
            // chkCon
            // 
            this.chkCon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCon.AutoSize = true;
            this.chkCon.Location = new System.Drawing.Point(4, 39);
            this.chkCon.Name = "chkCon";
            this.chkCon.Size = new System.Drawing.Size(143, 22);
            this.chkCon.TabIndex = 2;
            this.chkCon.Text = "Contact";
            this.chkCon.UseVisualStyleBackColor = true;
            this.chkCon.CheckedChanged += new System.EventHandler(this.ChkState_CheckedChanged);
            // 
            // chkDep
            // 
            this.chkDep.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkDep.AutoSize = true;
            this.chkDep.Location = new System.Drawing.Point(4, 6);
            this.chkDep.Name = "chkDep";
            this.chkDep.Size = new System.Drawing.Size(143, 22);
            this.chkDep.TabIndex = 0;
            this.chkDep.Text = "Department";
            this.chkDep.UseVisualStyleBackColor = true;
            this.chkDep.CheckedChanged += new System.EventHandler(this.ChkState_CheckedChanged);
            // 
            // chkCat
            // 
            this.chkCat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkCat.AutoSize = true;
            this.chkCat.Location = new System.Drawing.Point(4, 72);
            this.chkCat.Name = "chkCat";
            this.chkCat.Size = new System.Drawing.Size(143, 22);
            this.chkCat.TabIndex = 4;
            this.chkCat.Text = "Category";
            this.chkCat.UseVisualStyleBackColor = true;
            this.chkCat.CheckedChanged += new System.EventHandler(this.ChkState_CheckedChanged);
            // 
            // cbxType
            // 
            this.cbxType.AllowFiltering = false;
            this.cbxType.AlphaBlendSelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(130)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cbxType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.cbxType.BeforeTouchSize = new System.Drawing.Size(383, 24);
            this.tblAccountRange.SetColumnSpan(this.cbxType, 3);
            this.cbxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxType.Filter = null;
            this.cbxType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.cbxType.Location = new System.Drawing.Point(176, 6);
            this.cbxType.MetroColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(165)))), ((int)(((byte)(220)))));
            this.cbxType.Name = "cbxType";
            this.cbxType.ScrollMetroColorTable = metroColorTable1;
            this.cbxType.Size = new System.Drawing.Size(383, 24);
            this.cbxType.Style = Syncfusion.Windows.Forms.VisualStyle.Office2016Colorful;
            this.cbxType.TabIndex = 1;
            this.cbxType.ThemeName = "Office2016Colorful";
            // 
            // radAccountStart
            // 
            this.radAccountStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.radAccountStart.AutoSize = true;
            this.radAccountStart.Location = new System.Drawing.Point(3, 53);
            this.radAccountStart.Name = "radAccountStart";
            this.radAccountStart.Size = new System.Drawing.Size(167, 22);
            this.radAccountStart.TabIndex = 2;
            this.radAccountStart.Text = "Account# Start";
            this.radAccountStart.UseVisualStyleBackColor = true;
            this.radAccountStart.CheckedChanged += new System.EventHandler(this.RadSelectedType_CheckedChanged);
            // 
            // grpDate
            // 
            this.grpDate.BackColor = System.Drawing.Color.Transparent;
            this.grpDate.Controls.Add(this.tblDate);
            this.grpDate.Location = new System.Drawing.Point(12, 12);
            this.grpDate.Name = "grpDate";
            this.grpDate.Padding = new System.Windows.Forms.Padding(5);
            this.grpDate.Size = new System.Drawing.Size(440, 89);
            this.grpDate.TabIndex = 0;
            this.grpDate.TabStop = false;
            this.grpDate.Text = "Date";
            // 
            // tblDate
            // 
            this.tblDate.ColumnCount = 2;
            this.tblDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tblDate.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tblDate.Controls.Add(this.lblFrom, 0, 0);
            this.tblDate.Controls.Add(this.dteTo, 1, 1);
            this.tblDate.Controls.Add(this.lblTo, 0, 1);
            this.tblDate.Controls.Add(this.dteFrom, 1, 0);
            this.tblDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblDate.Location = new System.Drawing.Point(5, 24);
            this.tblDate.Name = "tblDate";
            this.tblDate.RowCount = 2;
            this.tblDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblDate.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tblDate.Size = new System.Drawing.Size(430, 60);
            this.tblDate.TabIndex = 0;
            // 
            // grpAccountRange
            // 
            this.grpAccountRange.BackColor = System.Drawing.Color.Transparent;
            this.grpAccountRange.Controls.Add(this.tblAccountRange);
            this.grpAccountRange.Location = new System.Drawing.Point(468, 12);
            this.grpAccountRange.Name = "grpAccountRange";
            this.grpAccountRange.Padding = new System.Windows.Forms.Padding(5);
            this.grpAccountRange.Size = new System.Drawing.Size(572, 194);
            this.grpAccountRange.TabIndex = 1;
            this.grpAccountRange.TabStop = false;
            this.grpAccountRange.Text = "Account Range";
            // 
            // tblAccountRange
            // 
            this.tblAccountRange.ColumnCount = 4;
            this.tblAccountRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33332F));
            this.tblAccountRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblAccountRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tblAccountRange.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tblAccountRange.Controls.Add(this.lblOr, 2, 2);
            this.tblAccountRange.Controls.Add(this.txtAccountStart1, 1, 2);
            this.tblAccountRange.Controls.Add(this.radType, 0, 0);
            this.tblAccountRange.Controls.Add(this.cbxType, 1, 0);
            this.tblAccountRange.Controls.Add(this.radAccountStart, 0, 2);
            this.tblAccountRange.Controls.Add(this.radNumberRange, 0, 4);
            this.tblAccountRange.Controls.Add(this.tblAccounts, 1, 4);
            this.tblAccountRange.Controls.Add(this.txtAccountStart2, 3, 2);
            this.tblAccountRange.Controls.Add(this.label1, 0, 1);
            this.tblAccountRange.Controls.Add(this.label2, 0, 3);
            this.tblAccountRange.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblAccountRange.Location = new System.Drawing.Point(5, 24);
            this.tblAccountRange.Name = "tblAccountRange";
            this.tblAccountRange.RowCount = 6;
            this.tblAccountRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblAccountRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tblAccountRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblAccountRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tblAccountRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblAccountRange.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblAccountRange.Size = new System.Drawing.Size(562, 165);
            this.tblAccountRange.TabIndex = 1;
            // 
            // lblOr
            // 
            this.lblOr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblOr.AutoSize = true;
            this.lblOr.Location = new System.Drawing.Point(351, 55);
            this.lblOr.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblOr.Name = "lblOr";
            this.lblOr.Size = new System.Drawing.Size(32, 18);
            this.lblOr.TabIndex = 4;
            this.lblOr.Text = "Or";
            // 
            // txtAccountStart2
            // 
            this.txtAccountStart2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtAccountStart2.Enabled = false;
            this.txtAccountStart2.Location = new System.Drawing.Point(390, 51);
            this.txtAccountStart2.Name = "txtAccountStart2";
            this.txtAccountStart2.Size = new System.Drawing.Size(169, 26);
            this.txtAccountStart2.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tblAccountRange.SetColumnSpan(this.label1, 4);
            this.label1.Location = new System.Drawing.Point(3, 39);
            this.label1.Margin = new System.Windows.Forms.Padding(3);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(556, 4);
            this.label1.TabIndex = 7;
            this.label1.Text = "-";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.tblAccountRange.SetColumnSpan(this.label2, 4);
            this.label2.Location = new System.Drawing.Point(3, 85);
            this.label2.Margin = new System.Windows.Forms.Padding(3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(556, 4);
            this.label2.TabIndex = 7;
            this.label2.Text = "-";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grpDetails
            // 
            this.grpDetails.BackColor = System.Drawing.Color.Transparent;
            this.grpDetails.Controls.Add(this.tblDetails);
            this.grpDetails.Location = new System.Drawing.Point(12, 121);
            this.grpDetails.Name = "grpDetails";
            this.grpDetails.Padding = new System.Windows.Forms.Padding(5);
            this.grpDetails.Size = new System.Drawing.Size(440, 164);
            this.grpDetails.TabIndex = 2;
            this.grpDetails.TabStop = false;
            this.grpDetails.Text = "Details";
            // 
            // tblDetails
            // 
            this.tblDetails.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tblDetails.ColumnCount = 2;
            this.tblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.tblDetails.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 65F));
            this.tblDetails.Controls.Add(this.cbxJob, 1, 3);
            this.tblDetails.Controls.Add(this.chkDep, 0, 0);
            this.tblDetails.Controls.Add(this.cbxCat, 1, 2);
            this.tblDetails.Controls.Add(this.chkJob, 0, 3);
            this.tblDetails.Controls.Add(this.cbxCon, 1, 1);
            this.tblDetails.Controls.Add(this.cbxDep, 1, 0);
            this.tblDetails.Controls.Add(this.chkCon, 0, 1);
            this.tblDetails.Controls.Add(this.chkCat, 0, 2);
            this.tblDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblDetails.Location = new System.Drawing.Point(5, 24);
            this.tblDetails.Name = "tblDetails";
            this.tblDetails.RowCount = 4;
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblDetails.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblDetails.Size = new System.Drawing.Size(430, 135);
            this.tblDetails.TabIndex = 0;
            // 
            // grpBalanceType
            // 
            this.grpBalanceType.BackColor = System.Drawing.Color.Transparent;
            this.grpBalanceType.Controls.Add(this.tblBalanceType);
            this.grpBalanceType.Location = new System.Drawing.Point(468, 229);
            this.grpBalanceType.Name = "grpBalanceType";
            this.grpBalanceType.Padding = new System.Windows.Forms.Padding(5);
            this.grpBalanceType.Size = new System.Drawing.Size(572, 56);
            this.grpBalanceType.TabIndex = 3;
            this.grpBalanceType.TabStop = false;
            this.grpBalanceType.Text = "Balance Type";
            // 
            // RptTrialBalance
            // 
            this.AcceptButton = this.btnPrint;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1055, 365);
            this.Controls.Add(this.grpBalanceType);
            this.Controls.Add(this.grpDetails);
            this.Controls.Add(this.grpAccountRange);
            this.Controls.Add(this.grpDate);
            this.Controls.Add(this.tableLayoutPanel2);
            this.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RptTrialBalance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Trial Balance";
            this.Load += new System.EventHandler(this.FrmTrialBalance_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RptTrialBalance_KeyDown);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tblAccounts.ResumeLayout(false);
            this.tblAccounts.PerformLayout();
            this.tblBalanceType.ResumeLayout(false);
            this.tblBalanceType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbxType)).EndInit();
            this.grpDate.ResumeLayout(false);
            this.tblDate.ResumeLayout(false);
            this.tblDate.PerformLayout();
            this.grpAccountRange.ResumeLayout(false);
            this.tblAccountRange.ResumeLayout(false);
            this.tblAccountRange.PerformLayout();
            this.grpDetails.ResumeLayout(false);
            this.tblDetails.ResumeLayout(false);
            this.tblDetails.PerformLayout();
            this.grpBalanceType.ResumeLayout(false);
            this.ResumeLayout(false);
    }
}
