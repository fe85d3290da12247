namespace Prime.Reports
{
    partial class RptProfit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptProfit));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.btnExit = new System.Windows.Forms.Button();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblCur1 = new System.Windows.Forms.Label();
            this.lblCur2 = new System.Windows.Forms.Label();
            this.btnPrint = new System.Windows.Forms.Button();
            this.tabControlAdv1 = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabCashProfit = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.grpOthers = new System.Windows.Forms.GroupBox();
            this.tblOthers = new System.Windows.Forms.TableLayoutPanel();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.txtC1Capital101 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC1LoansIn168 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC1Assets212 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC1LoansOut255 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC1Partners451 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Capital101 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2LoansIn168 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2LoansOut255 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Partners451 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Assets212 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.txtC1Total = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Total = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtC1Bank512 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Bank512 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.grpOut = new System.Windows.Forms.GroupBox();
            this.tblOut = new System.Windows.Forms.TableLayoutPanel();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtC1Sup401 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC1Work428 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Supp401 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Work428 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.txtC1TotalOut = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2TotalOut = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtC1Expense626 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Expense626 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC1Neg675 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Neg675 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.txtC1Purchase601 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Purchase601 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.grpOverall = new System.Windows.Forms.GroupBox();
            this.tblOverall = new System.Windows.Forms.TableLayoutPanel();
            this.label48 = new System.Windows.Forms.Label();
            this.txtC1Overall = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Overall = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.grpIn = new System.Windows.Forms.GroupBox();
            this.tblIn = new System.Windows.Forms.TableLayoutPanel();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.txtC1Sales701 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtC1TotalIn = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Customers411 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Sales701 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2Income778 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2TotalIn = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC2PosIn775 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtC1Customers411 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txtC1Income778 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtC1PosIn775 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.tabCashTranx = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.jIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dueDateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currRateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currRate2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoNbDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.saccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.viewsaccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAdv1)).BeginInit();
            this.tabControlAdv1.SuspendLayout();
            this.tabCashProfit.SuspendLayout();
            this.grpOthers.SuspendLayout();
            this.tblOthers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Capital101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1LoansIn168)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Assets212)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1LoansOut255)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Partners451)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Capital101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2LoansIn168)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2LoansOut255)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Partners451)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Assets212)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Total)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Bank512)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Bank512)).BeginInit();
            this.grpOut.SuspendLayout();
            this.tblOut.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Sup401)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Work428)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Supp401)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Work428)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1TotalOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2TotalOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Expense626)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Expense626)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Neg675)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Neg675)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Purchase601)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Purchase601)).BeginInit();
            this.grpOverall.SuspendLayout();
            this.tblOverall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Overall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Overall)).BeginInit();
            this.grpIn.SuspendLayout();
            this.tblIn.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Sales701)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1TotalIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Customers411)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Sales701)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Income778)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2TotalIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2PosIn775)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Customers411)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Income778)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1PosIn775)).BeginInit();
            this.tabCashTranx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saccountBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewsaccountsBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // lblFrom
            // 
            resources.ApplyResources(this.lblFrom, "lblFrom");
            this.lblFrom.Name = "lblFrom";
            // 
            // lblTo
            // 
            resources.ApplyResources(this.lblTo, "lblTo");
            this.lblTo.Name = "lblTo";
            // 
            // dteTo
            // 
            resources.ApplyResources(this.dteTo, "dteTo");
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteTo.Name = "dteTo";
            this.dteTo.ShowCheckBox = true;
            // 
            // btnSearch
            // 
            resources.ApplyResources(this.btnSearch, "btnSearch");
            this.btnSearch.BackColor = System.Drawing.Color.White;
            this.btnSearch.Image = global::Prime.Properties.Resources.img_Search;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.UseVisualStyleBackColor = false;
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // dteFrom
            // 
            resources.ApplyResources(this.dteFrom, "dteFrom");
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.ShowCheckBox = true;
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.BackColor = System.Drawing.Color.White;
            this.btnExit.ForeColor = System.Drawing.Color.Red;
            this.btnExit.Image = global::Prime.Properties.Resources.img_Close;
            this.btnExit.Name = "btnExit";
            this.btnExit.UseVisualStyleBackColor = false;
            this.btnExit.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tblHeader
            // 
            resources.ApplyResources(this.tblHeader, "tblHeader");
            this.tblHeader.Controls.Add(this.lblFrom, 0, 0);
            this.tblHeader.Controls.Add(this.dteTo, 3, 0);
            this.tblHeader.Controls.Add(this.lblTo, 2, 0);
            this.tblHeader.Controls.Add(this.dteFrom, 1, 0);
            this.tblHeader.Controls.Add(this.btnSearch, 4, 0);
            this.tblHeader.Controls.Add(this.btnClear, 5, 0);
            this.tblHeader.Controls.Add(this.lblCur1, 6, 0);
            this.tblHeader.Controls.Add(this.lblCur2, 7, 0);
            this.tblHeader.Controls.Add(this.btnExit, 9, 0);
            this.tblHeader.Controls.Add(this.btnPrint, 8, 0);
            this.tblHeader.Name = "tblHeader";
            // 
            // btnClear
            // 
            resources.ApplyResources(this.btnClear, "btnClear");
            this.btnClear.BackColor = System.Drawing.Color.White;
            this.btnClear.Image = global::Prime.Properties.Resources.img_Clear;
            this.btnClear.Name = "btnClear";
            this.btnClear.UseVisualStyleBackColor = false;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lblCur1
            // 
            resources.ApplyResources(this.lblCur1, "lblCur1");
            this.lblCur1.Name = "lblCur1";
            // 
            // lblCur2
            // 
            resources.ApplyResources(this.lblCur2, "lblCur2");
            this.lblCur2.Name = "lblCur2";
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.BackColor = System.Drawing.Color.White;
            this.btnPrint.Image = global::Prime.Properties.Resources.img_Print;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // tabControlAdv1
            // 
            resources.ApplyResources(this.tabControlAdv1, "tabControlAdv1");
            this.tabControlAdv1.BeforeTouchSize = new System.Drawing.Size(1252, 477);
            this.tabControlAdv1.Controls.Add(this.tabCashProfit);
            this.tabControlAdv1.Controls.Add(this.tabCashTranx);
            this.tabControlAdv1.Name = "tabControlAdv1";
            this.tabControlAdv1.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererOffice2016Colorful);
            this.tabControlAdv1.ThemeName = "TabRendererOffice2016Colorful";
            this.tabControlAdv1.ThemesEnabled = true;
            // 
            // tabCashProfit
            // 
            this.tabCashProfit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabCashProfit.Controls.Add(this.grpOthers);
            this.tabCashProfit.Controls.Add(this.grpOut);
            this.tabCashProfit.Controls.Add(this.grpOverall);
            this.tabCashProfit.Controls.Add(this.grpIn);
            this.tabCashProfit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.tabCashProfit.Image = null;
            this.tabCashProfit.ImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.tabCashProfit, "tabCashProfit");
            this.tabCashProfit.Name = "tabCashProfit";
            this.tabCashProfit.ShowCloseButton = true;
            this.tabCashProfit.ThemesEnabled = true;
            // 
            // grpOthers
            // 
            resources.ApplyResources(this.grpOthers, "grpOthers");
            this.grpOthers.Controls.Add(this.tblOthers);
            this.grpOthers.Name = "grpOthers";
            this.grpOthers.TabStop = false;
            // 
            // tblOthers
            // 
            resources.ApplyResources(this.tblOthers, "tblOthers");
            this.tblOthers.Controls.Add(this.label31, 0, 0);
            this.tblOthers.Controls.Add(this.label32, 0, 1);
            this.tblOthers.Controls.Add(this.label33, 0, 2);
            this.tblOthers.Controls.Add(this.label34, 0, 3);
            this.tblOthers.Controls.Add(this.txtC1Capital101, 2, 0);
            this.tblOthers.Controls.Add(this.txtC1LoansIn168, 2, 1);
            this.tblOthers.Controls.Add(this.txtC1Assets212, 2, 2);
            this.tblOthers.Controls.Add(this.txtC1LoansOut255, 2, 3);
            this.tblOthers.Controls.Add(this.txtC1Partners451, 2, 4);
            this.tblOthers.Controls.Add(this.txtC2Capital101, 3, 0);
            this.tblOthers.Controls.Add(this.txtC2LoansIn168, 3, 1);
            this.tblOthers.Controls.Add(this.txtC2LoansOut255, 3, 3);
            this.tblOthers.Controls.Add(this.txtC2Partners451, 3, 4);
            this.tblOthers.Controls.Add(this.txtC2Assets212, 3, 2);
            this.tblOthers.Controls.Add(this.label35, 1, 0);
            this.tblOthers.Controls.Add(this.label36, 1, 1);
            this.tblOthers.Controls.Add(this.label37, 1, 2);
            this.tblOthers.Controls.Add(this.label38, 1, 3);
            this.tblOthers.Controls.Add(this.label39, 0, 6);
            this.tblOthers.Controls.Add(this.txtC1Total, 2, 6);
            this.tblOthers.Controls.Add(this.txtC2Total, 3, 6);
            this.tblOthers.Controls.Add(this.label40, 0, 4);
            this.tblOthers.Controls.Add(this.label42, 1, 4);
            this.tblOthers.Controls.Add(this.label44, 0, 5);
            this.tblOthers.Controls.Add(this.label45, 1, 5);
            this.tblOthers.Controls.Add(this.txtC1Bank512, 2, 5);
            this.tblOthers.Controls.Add(this.txtC2Bank512, 3, 5);
            this.tblOthers.Name = "tblOthers";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.ForeColor = System.Drawing.Color.Blue;
            this.label31.Name = "label31";
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.ForeColor = System.Drawing.Color.Blue;
            this.label32.Name = "label32";
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.ForeColor = System.Drawing.Color.Blue;
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.ForeColor = System.Drawing.Color.Red;
            this.label34.Name = "label34";
            // 
            // txtC1Capital101
            // 
            resources.ApplyResources(this.txtC1Capital101, "txtC1Capital101");
            this.txtC1Capital101.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Capital101.DoubleValue = 0D;
            this.txtC1Capital101.Name = "txtC1Capital101";
            this.txtC1Capital101.ReadOnly = true;
            // 
            // txtC1LoansIn168
            // 
            resources.ApplyResources(this.txtC1LoansIn168, "txtC1LoansIn168");
            this.txtC1LoansIn168.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1LoansIn168.DoubleValue = 0D;
            this.txtC1LoansIn168.Name = "txtC1LoansIn168";
            this.txtC1LoansIn168.ReadOnly = true;
            // 
            // txtC1Assets212
            // 
            resources.ApplyResources(this.txtC1Assets212, "txtC1Assets212");
            this.txtC1Assets212.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Assets212.DoubleValue = 0D;
            this.txtC1Assets212.Name = "txtC1Assets212";
            this.txtC1Assets212.ReadOnly = true;
            // 
            // txtC1LoansOut255
            // 
            resources.ApplyResources(this.txtC1LoansOut255, "txtC1LoansOut255");
            this.txtC1LoansOut255.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1LoansOut255.DoubleValue = 0D;
            this.txtC1LoansOut255.Name = "txtC1LoansOut255";
            this.txtC1LoansOut255.ReadOnly = true;
            // 
            // txtC1Partners451
            // 
            resources.ApplyResources(this.txtC1Partners451, "txtC1Partners451");
            this.txtC1Partners451.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Partners451.DoubleValue = 0D;
            this.txtC1Partners451.Name = "txtC1Partners451";
            this.txtC1Partners451.ReadOnly = true;
            // 
            // txtC2Capital101
            // 
            resources.ApplyResources(this.txtC2Capital101, "txtC2Capital101");
            this.txtC2Capital101.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Capital101.DoubleValue = 0D;
            this.txtC2Capital101.Name = "txtC2Capital101";
            this.txtC2Capital101.ReadOnly = true;
            // 
            // txtC2LoansIn168
            // 
            resources.ApplyResources(this.txtC2LoansIn168, "txtC2LoansIn168");
            this.txtC2LoansIn168.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2LoansIn168.DoubleValue = 0D;
            this.txtC2LoansIn168.Name = "txtC2LoansIn168";
            this.txtC2LoansIn168.ReadOnly = true;
            // 
            // txtC2LoansOut255
            // 
            resources.ApplyResources(this.txtC2LoansOut255, "txtC2LoansOut255");
            this.txtC2LoansOut255.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2LoansOut255.DoubleValue = 0D;
            this.txtC2LoansOut255.Name = "txtC2LoansOut255";
            this.txtC2LoansOut255.ReadOnly = true;
            // 
            // txtC2Partners451
            // 
            resources.ApplyResources(this.txtC2Partners451, "txtC2Partners451");
            this.txtC2Partners451.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Partners451.DoubleValue = 0D;
            this.txtC2Partners451.Name = "txtC2Partners451";
            this.txtC2Partners451.ReadOnly = true;
            // 
            // txtC2Assets212
            // 
            resources.ApplyResources(this.txtC2Assets212, "txtC2Assets212");
            this.txtC2Assets212.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Assets212.DoubleValue = 0D;
            this.txtC2Assets212.Name = "txtC2Assets212";
            this.txtC2Assets212.ReadOnly = true;
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.ForeColor = System.Drawing.Color.Black;
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.ForeColor = System.Drawing.Color.Black;
            this.label36.Name = "label36";
            // 
            // label37
            // 
            resources.ApplyResources(this.label37, "label37");
            this.label37.ForeColor = System.Drawing.Color.Black;
            this.label37.Name = "label37";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Name = "label38";
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.ForeColor = System.Drawing.Color.Blue;
            this.label39.Name = "label39";
            // 
            // txtC1Total
            // 
            resources.ApplyResources(this.txtC1Total, "txtC1Total");
            this.txtC1Total.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Total.DoubleValue = 0D;
            this.txtC1Total.Name = "txtC1Total";
            this.txtC1Total.ReadOnly = true;
            // 
            // txtC2Total
            // 
            resources.ApplyResources(this.txtC2Total, "txtC2Total");
            this.txtC2Total.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Total.DoubleValue = 0D;
            this.txtC2Total.Name = "txtC2Total";
            this.txtC2Total.ReadOnly = true;
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.ForeColor = System.Drawing.Color.Blue;
            this.label40.Name = "label40";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.ForeColor = System.Drawing.Color.Black;
            this.label42.Name = "label42";
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.ForeColor = System.Drawing.Color.Blue;
            this.label44.Name = "label44";
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.ForeColor = System.Drawing.Color.Black;
            this.label45.Name = "label45";
            // 
            // txtC1Bank512
            // 
            resources.ApplyResources(this.txtC1Bank512, "txtC1Bank512");
            this.txtC1Bank512.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Bank512.DoubleValue = 0D;
            this.txtC1Bank512.Name = "txtC1Bank512";
            this.txtC1Bank512.ReadOnly = true;
            // 
            // txtC2Bank512
            // 
            resources.ApplyResources(this.txtC2Bank512, "txtC2Bank512");
            this.txtC2Bank512.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Bank512.DoubleValue = 0D;
            this.txtC2Bank512.Name = "txtC2Bank512";
            this.txtC2Bank512.ReadOnly = true;
            // 
            // grpOut
            // 
            resources.ApplyResources(this.grpOut, "grpOut");
            this.grpOut.Controls.Add(this.tblOut);
            this.grpOut.Name = "grpOut";
            this.grpOut.TabStop = false;
            // 
            // tblOut
            // 
            resources.ApplyResources(this.tblOut, "tblOut");
            this.tblOut.Controls.Add(this.label17, 0, 0);
            this.tblOut.Controls.Add(this.label18, 0, 1);
            this.tblOut.Controls.Add(this.txtC1Sup401, 2, 0);
            this.tblOut.Controls.Add(this.txtC1Work428, 2, 1);
            this.tblOut.Controls.Add(this.txtC2Supp401, 3, 0);
            this.tblOut.Controls.Add(this.txtC2Work428, 3, 1);
            this.tblOut.Controls.Add(this.label22, 1, 0);
            this.tblOut.Controls.Add(this.label23, 1, 1);
            this.tblOut.Controls.Add(this.label20, 0, 5);
            this.tblOut.Controls.Add(this.txtC1TotalOut, 2, 5);
            this.tblOut.Controls.Add(this.txtC2TotalOut, 3, 5);
            this.tblOut.Controls.Add(this.label25, 0, 3);
            this.tblOut.Controls.Add(this.label26, 1, 3);
            this.tblOut.Controls.Add(this.txtC1Expense626, 2, 3);
            this.tblOut.Controls.Add(this.txtC2Expense626, 3, 3);
            this.tblOut.Controls.Add(this.txtC1Neg675, 2, 4);
            this.tblOut.Controls.Add(this.txtC2Neg675, 3, 4);
            this.tblOut.Controls.Add(this.label28, 1, 4);
            this.tblOut.Controls.Add(this.label27, 0, 4);
            this.tblOut.Controls.Add(this.label16, 0, 2);
            this.tblOut.Controls.Add(this.label21, 1, 2);
            this.tblOut.Controls.Add(this.txtC1Purchase601, 2, 2);
            this.tblOut.Controls.Add(this.txtC2Purchase601, 3, 2);
            this.tblOut.Name = "tblOut";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.ForeColor = System.Drawing.Color.Red;
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.ForeColor = System.Drawing.Color.Red;
            this.label18.Name = "label18";
            // 
            // txtC1Sup401
            // 
            resources.ApplyResources(this.txtC1Sup401, "txtC1Sup401");
            this.txtC1Sup401.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Sup401.DoubleValue = 0D;
            this.txtC1Sup401.Name = "txtC1Sup401";
            this.txtC1Sup401.ReadOnly = true;
            // 
            // txtC1Work428
            // 
            resources.ApplyResources(this.txtC1Work428, "txtC1Work428");
            this.txtC1Work428.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Work428.DoubleValue = 0D;
            this.txtC1Work428.Name = "txtC1Work428";
            this.txtC1Work428.ReadOnly = true;
            // 
            // txtC2Supp401
            // 
            resources.ApplyResources(this.txtC2Supp401, "txtC2Supp401");
            this.txtC2Supp401.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Supp401.DoubleValue = 0D;
            this.txtC2Supp401.Name = "txtC2Supp401";
            this.txtC2Supp401.ReadOnly = true;
            // 
            // txtC2Work428
            // 
            resources.ApplyResources(this.txtC2Work428, "txtC2Work428");
            this.txtC2Work428.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Work428.DoubleValue = 0D;
            this.txtC2Work428.Name = "txtC2Work428";
            this.txtC2Work428.ReadOnly = true;
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Name = "label22";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.ForeColor = System.Drawing.Color.Black;
            this.label23.Name = "label23";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.ForeColor = System.Drawing.Color.Red;
            this.label20.Name = "label20";
            // 
            // txtC1TotalOut
            // 
            resources.ApplyResources(this.txtC1TotalOut, "txtC1TotalOut");
            this.txtC1TotalOut.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1TotalOut.DoubleValue = 0D;
            this.txtC1TotalOut.Name = "txtC1TotalOut";
            this.txtC1TotalOut.ReadOnly = true;
            // 
            // txtC2TotalOut
            // 
            resources.ApplyResources(this.txtC2TotalOut, "txtC2TotalOut");
            this.txtC2TotalOut.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2TotalOut.DoubleValue = 0D;
            this.txtC2TotalOut.Name = "txtC2TotalOut";
            this.txtC2TotalOut.ReadOnly = true;
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.ForeColor = System.Drawing.Color.Red;
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Name = "label26";
            // 
            // txtC1Expense626
            // 
            resources.ApplyResources(this.txtC1Expense626, "txtC1Expense626");
            this.txtC1Expense626.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Expense626.DoubleValue = 0D;
            this.txtC1Expense626.Name = "txtC1Expense626";
            this.txtC1Expense626.ReadOnly = true;
            // 
            // txtC2Expense626
            // 
            resources.ApplyResources(this.txtC2Expense626, "txtC2Expense626");
            this.txtC2Expense626.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Expense626.DoubleValue = 0D;
            this.txtC2Expense626.Name = "txtC2Expense626";
            this.txtC2Expense626.ReadOnly = true;
            // 
            // txtC1Neg675
            // 
            resources.ApplyResources(this.txtC1Neg675, "txtC1Neg675");
            this.txtC1Neg675.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Neg675.DoubleValue = 0D;
            this.txtC1Neg675.Name = "txtC1Neg675";
            this.txtC1Neg675.ReadOnly = true;
            // 
            // txtC2Neg675
            // 
            resources.ApplyResources(this.txtC2Neg675, "txtC2Neg675");
            this.txtC2Neg675.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Neg675.DoubleValue = 0D;
            this.txtC2Neg675.Name = "txtC2Neg675";
            this.txtC2Neg675.ReadOnly = true;
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Name = "label27";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Name = "label16";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Name = "label21";
            // 
            // txtC1Purchase601
            // 
            resources.ApplyResources(this.txtC1Purchase601, "txtC1Purchase601");
            this.txtC1Purchase601.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Purchase601.DoubleValue = 0D;
            this.txtC1Purchase601.Name = "txtC1Purchase601";
            this.txtC1Purchase601.ReadOnly = true;
            // 
            // txtC2Purchase601
            // 
            resources.ApplyResources(this.txtC2Purchase601, "txtC2Purchase601");
            this.txtC2Purchase601.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Purchase601.DoubleValue = 0D;
            this.txtC2Purchase601.Name = "txtC2Purchase601";
            this.txtC2Purchase601.ReadOnly = true;
            // 
            // grpOverall
            // 
            resources.ApplyResources(this.grpOverall, "grpOverall");
            this.grpOverall.Controls.Add(this.tblOverall);
            this.grpOverall.Name = "grpOverall";
            this.grpOverall.TabStop = false;
            // 
            // tblOverall
            // 
            resources.ApplyResources(this.tblOverall, "tblOverall");
            this.tblOverall.Controls.Add(this.label48, 0, 0);
            this.tblOverall.Controls.Add(this.txtC1Overall, 2, 0);
            this.tblOverall.Controls.Add(this.txtC2Overall, 3, 0);
            this.tblOverall.Name = "tblOverall";
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.ForeColor = System.Drawing.Color.Purple;
            this.label48.Name = "label48";
            // 
            // txtC1Overall
            // 
            resources.ApplyResources(this.txtC1Overall, "txtC1Overall");
            this.txtC1Overall.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Overall.DoubleValue = 0D;
            this.txtC1Overall.Name = "txtC1Overall";
            this.txtC1Overall.ReadOnly = true;
            // 
            // txtC2Overall
            // 
            resources.ApplyResources(this.txtC2Overall, "txtC2Overall");
            this.txtC2Overall.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Overall.DoubleValue = 0D;
            this.txtC2Overall.Name = "txtC2Overall";
            this.txtC2Overall.ReadOnly = true;
            // 
            // grpIn
            // 
            resources.ApplyResources(this.grpIn, "grpIn");
            this.grpIn.Controls.Add(this.tblIn);
            this.grpIn.Name = "grpIn";
            this.grpIn.TabStop = false;
            // 
            // tblIn
            // 
            resources.ApplyResources(this.tblIn, "tblIn");
            this.tblIn.Controls.Add(this.label7, 0, 0);
            this.tblIn.Controls.Add(this.label11, 0, 4);
            this.tblIn.Controls.Add(this.label10, 0, 2);
            this.tblIn.Controls.Add(this.txtC1Sales701, 2, 1);
            this.tblIn.Controls.Add(this.label15, 1, 2);
            this.tblIn.Controls.Add(this.label12, 1, 1);
            this.tblIn.Controls.Add(this.txtC1TotalIn, 2, 4);
            this.tblIn.Controls.Add(this.txtC2Customers411, 3, 0);
            this.tblIn.Controls.Add(this.txtC2Sales701, 3, 1);
            this.tblIn.Controls.Add(this.txtC2Income778, 3, 3);
            this.tblIn.Controls.Add(this.txtC2TotalIn, 3, 4);
            this.tblIn.Controls.Add(this.txtC2PosIn775, 3, 2);
            this.tblIn.Controls.Add(this.label6, 0, 1);
            this.tblIn.Controls.Add(this.label13, 1, 0);
            this.tblIn.Controls.Add(this.txtC1Customers411, 2, 0);
            this.tblIn.Controls.Add(this.label9, 0, 3);
            this.tblIn.Controls.Add(this.label14, 1, 3);
            this.tblIn.Controls.Add(this.txtC1Income778, 2, 3);
            this.tblIn.Controls.Add(this.txtC1PosIn775, 2, 2);
            this.tblIn.Name = "tblIn";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ForeColor = System.Drawing.Color.Green;
            this.label7.Name = "label7";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.Color.Green;
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Green;
            this.label10.Name = "label10";
            // 
            // txtC1Sales701
            // 
            resources.ApplyResources(this.txtC1Sales701, "txtC1Sales701");
            this.txtC1Sales701.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Sales701.DoubleValue = 0D;
            this.txtC1Sales701.Name = "txtC1Sales701";
            this.txtC1Sales701.ReadOnly = true;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Name = "label15";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Name = "label12";
            // 
            // txtC1TotalIn
            // 
            resources.ApplyResources(this.txtC1TotalIn, "txtC1TotalIn");
            this.txtC1TotalIn.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1TotalIn.DoubleValue = 0D;
            this.txtC1TotalIn.Name = "txtC1TotalIn";
            this.txtC1TotalIn.ReadOnly = true;
            // 
            // txtC2Customers411
            // 
            resources.ApplyResources(this.txtC2Customers411, "txtC2Customers411");
            this.txtC2Customers411.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Customers411.DoubleValue = 0D;
            this.txtC2Customers411.Name = "txtC2Customers411";
            this.txtC2Customers411.ReadOnly = true;
            // 
            // txtC2Sales701
            // 
            resources.ApplyResources(this.txtC2Sales701, "txtC2Sales701");
            this.txtC2Sales701.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Sales701.DoubleValue = 0D;
            this.txtC2Sales701.Name = "txtC2Sales701";
            this.txtC2Sales701.ReadOnly = true;
            // 
            // txtC2Income778
            // 
            resources.ApplyResources(this.txtC2Income778, "txtC2Income778");
            this.txtC2Income778.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2Income778.DoubleValue = 0D;
            this.txtC2Income778.Name = "txtC2Income778";
            this.txtC2Income778.ReadOnly = true;
            // 
            // txtC2TotalIn
            // 
            resources.ApplyResources(this.txtC2TotalIn, "txtC2TotalIn");
            this.txtC2TotalIn.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2TotalIn.DoubleValue = 0D;
            this.txtC2TotalIn.Name = "txtC2TotalIn";
            this.txtC2TotalIn.ReadOnly = true;
            // 
            // txtC2PosIn775
            // 
            resources.ApplyResources(this.txtC2PosIn775, "txtC2PosIn775");
            this.txtC2PosIn775.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC2PosIn775.DoubleValue = 0D;
            this.txtC2PosIn775.Name = "txtC2PosIn775";
            this.txtC2PosIn775.ReadOnly = true;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Green;
            this.label6.Name = "label6";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Name = "label13";
            // 
            // txtC1Customers411
            // 
            resources.ApplyResources(this.txtC1Customers411, "txtC1Customers411");
            this.txtC1Customers411.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Customers411.DoubleValue = 0D;
            this.txtC1Customers411.Name = "txtC1Customers411";
            this.txtC1Customers411.ReadOnly = true;
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ForeColor = System.Drawing.Color.Green;
            this.label9.Name = "label9";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Name = "label14";
            // 
            // txtC1Income778
            // 
            resources.ApplyResources(this.txtC1Income778, "txtC1Income778");
            this.txtC1Income778.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1Income778.DoubleValue = 0D;
            this.txtC1Income778.Name = "txtC1Income778";
            this.txtC1Income778.ReadOnly = true;
            // 
            // txtC1PosIn775
            // 
            resources.ApplyResources(this.txtC1PosIn775, "txtC1PosIn775");
            this.txtC1PosIn775.BeforeTouchSize = new System.Drawing.Size(182, 23);
            this.txtC1PosIn775.DoubleValue = 0D;
            this.txtC1PosIn775.Name = "txtC1PosIn775";
            this.txtC1PosIn775.ReadOnly = true;
            // 
            // tabCashTranx
            // 
            this.tabCashTranx.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.tabCashTranx.Controls.Add(this.dataGridView1);
            this.tabCashTranx.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(38)))), ((int)(((byte)(38)))));
            this.tabCashTranx.Image = null;
            this.tabCashTranx.ImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.tabCashTranx, "tabCashTranx");
            this.tabCashTranx.Name = "tabCashTranx";
            this.tabCashTranx.ShowCloseButton = true;
            this.tabCashTranx.ThemesEnabled = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.jIDDataGridViewTextBoxColumn,
            this.refDataGridViewTextBoxColumn,
            this.aIDDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn,
            this.creditDataGridViewTextBoxColumn,
            this.notesDataGridViewTextBoxColumn,
            this.dateDataGridViewTextBoxColumn,
            this.dueDateDataGridViewTextBoxColumn,
            this.currRateDataGridViewTextBoxColumn,
            this.currRate2DataGridViewTextBoxColumn,
            this.autoNbDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.saccountBindingSource;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowTemplate.Height = 26;
            // 
            // jIDDataGridViewTextBoxColumn
            // 
            this.jIDDataGridViewTextBoxColumn.DataPropertyName = "JID";
            resources.ApplyResources(this.jIDDataGridViewTextBoxColumn, "jIDDataGridViewTextBoxColumn");
            this.jIDDataGridViewTextBoxColumn.Name = "jIDDataGridViewTextBoxColumn";
            this.jIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // refDataGridViewTextBoxColumn
            // 
            this.refDataGridViewTextBoxColumn.DataPropertyName = "Ref";
            resources.ApplyResources(this.refDataGridViewTextBoxColumn, "refDataGridViewTextBoxColumn");
            this.refDataGridViewTextBoxColumn.Name = "refDataGridViewTextBoxColumn";
            this.refDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aIDDataGridViewTextBoxColumn
            // 
            this.aIDDataGridViewTextBoxColumn.DataPropertyName = "AID";
            resources.ApplyResources(this.aIDDataGridViewTextBoxColumn, "aIDDataGridViewTextBoxColumn");
            this.aIDDataGridViewTextBoxColumn.Name = "aIDDataGridViewTextBoxColumn";
            this.aIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // debitDataGridViewTextBoxColumn
            // 
            this.debitDataGridViewTextBoxColumn.DataPropertyName = "Debit";
            dataGridViewCellStyle1.Format = "N2";
            this.debitDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.debitDataGridViewTextBoxColumn, "debitDataGridViewTextBoxColumn");
            this.debitDataGridViewTextBoxColumn.Name = "debitDataGridViewTextBoxColumn";
            this.debitDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // creditDataGridViewTextBoxColumn
            // 
            this.creditDataGridViewTextBoxColumn.DataPropertyName = "Credit";
            dataGridViewCellStyle2.Format = "N2";
            this.creditDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.creditDataGridViewTextBoxColumn, "creditDataGridViewTextBoxColumn");
            this.creditDataGridViewTextBoxColumn.Name = "creditDataGridViewTextBoxColumn";
            this.creditDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // notesDataGridViewTextBoxColumn
            // 
            this.notesDataGridViewTextBoxColumn.DataPropertyName = "Notes";
            resources.ApplyResources(this.notesDataGridViewTextBoxColumn, "notesDataGridViewTextBoxColumn");
            this.notesDataGridViewTextBoxColumn.Name = "notesDataGridViewTextBoxColumn";
            this.notesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            resources.ApplyResources(this.dateDataGridViewTextBoxColumn, "dateDataGridViewTextBoxColumn");
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            this.dateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dueDateDataGridViewTextBoxColumn
            // 
            this.dueDateDataGridViewTextBoxColumn.DataPropertyName = "DueDate";
            resources.ApplyResources(this.dueDateDataGridViewTextBoxColumn, "dueDateDataGridViewTextBoxColumn");
            this.dueDateDataGridViewTextBoxColumn.Name = "dueDateDataGridViewTextBoxColumn";
            this.dueDateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // currRateDataGridViewTextBoxColumn
            // 
            this.currRateDataGridViewTextBoxColumn.DataPropertyName = "CurrRate";
            resources.ApplyResources(this.currRateDataGridViewTextBoxColumn, "currRateDataGridViewTextBoxColumn");
            this.currRateDataGridViewTextBoxColumn.Name = "currRateDataGridViewTextBoxColumn";
            this.currRateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // currRate2DataGridViewTextBoxColumn
            // 
            this.currRate2DataGridViewTextBoxColumn.DataPropertyName = "CurrRate2";
            resources.ApplyResources(this.currRate2DataGridViewTextBoxColumn, "currRate2DataGridViewTextBoxColumn");
            this.currRate2DataGridViewTextBoxColumn.Name = "currRate2DataGridViewTextBoxColumn";
            this.currRate2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // autoNbDataGridViewTextBoxColumn
            // 
            this.autoNbDataGridViewTextBoxColumn.DataPropertyName = "AutoNb";
            resources.ApplyResources(this.autoNbDataGridViewTextBoxColumn, "autoNbDataGridViewTextBoxColumn");
            this.autoNbDataGridViewTextBoxColumn.Name = "autoNbDataGridViewTextBoxColumn";
            this.autoNbDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // saccountBindingSource
            // 
            this.saccountBindingSource.DataSource = typeof(Prime.Data.saccount);
            // 
            // viewsaccountsBindingSource
            // 
            this.viewsaccountsBindingSource.DataSource = typeof(Prime.Data.view_saccounts);
            // 
            // RptProfit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlAdv1);
            this.Controls.Add(this.tblHeader);
            this.Name = "RptProfit";
            this.Load += new System.EventHandler(this.RptProfit_Load);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAdv1)).EndInit();
            this.tabControlAdv1.ResumeLayout(false);
            this.tabCashProfit.ResumeLayout(false);
            this.grpOthers.ResumeLayout(false);
            this.tblOthers.ResumeLayout(false);
            this.tblOthers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Capital101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1LoansIn168)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Assets212)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1LoansOut255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Partners451)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Capital101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2LoansIn168)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2LoansOut255)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Partners451)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Assets212)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Total)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Bank512)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Bank512)).EndInit();
            this.grpOut.ResumeLayout(false);
            this.tblOut.ResumeLayout(false);
            this.tblOut.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Sup401)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Work428)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Supp401)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Work428)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1TotalOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2TotalOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Expense626)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Expense626)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Neg675)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Neg675)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Purchase601)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Purchase601)).EndInit();
            this.grpOverall.ResumeLayout(false);
            this.tblOverall.ResumeLayout(false);
            this.tblOverall.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Overall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Overall)).EndInit();
            this.grpIn.ResumeLayout(false);
            this.tblIn.ResumeLayout(false);
            this.tblIn.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Sales701)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1TotalIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Customers411)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Sales701)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2Income778)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2TotalIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC2PosIn775)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Customers411)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1Income778)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtC1PosIn775)).EndInit();
            this.tabCashTranx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saccountBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewsaccountsBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.DateTimePicker dteFrom;
        private System.Windows.Forms.DateTimePicker dteTo;
        private System.Windows.Forms.Button btnSearch;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.TableLayoutPanel tblHeader;
        private Syncfusion.Windows.Forms.Tools.TabControlAdv tabControlAdv1;
        private System.Windows.Forms.Button btnClear;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabCashTranx;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabCashProfit;
        private System.Windows.Forms.BindingSource saccountBindingSource;
        private System.Windows.Forms.GroupBox grpOut;
        private System.Windows.Forms.GroupBox grpIn;
        private System.Windows.Forms.TableLayoutPanel tblIn;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label6;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Sales701;
        private System.Windows.Forms.TableLayoutPanel tblOut;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Purchase601;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Sup401;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Work428;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Expense626;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Purchase601;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Supp401;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Expense626;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Work428;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1TotalOut;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2TotalOut;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Customers411;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Income778;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1PosIn775;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1TotalIn;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Customers411;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Sales701;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Income778;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2TotalIn;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2PosIn775;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label28;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Neg675;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Neg675;
        private System.Windows.Forms.GroupBox grpOthers;
        private System.Windows.Forms.TableLayoutPanel tblOthers;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Capital101;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1LoansIn168;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Assets212;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1LoansOut255;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Partners451;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Capital101;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2LoansIn168;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2LoansOut255;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Partners451;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Assets212;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Total;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Total;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Bank512;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Bank512;
        private System.Windows.Forms.GroupBox grpOverall;
        private System.Windows.Forms.TableLayoutPanel tblOverall;
        private System.Windows.Forms.Label label48;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC1Overall;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtC2Overall;
        private System.Windows.Forms.Label lblCur1;
        private System.Windows.Forms.Label lblCur2;
        private System.Windows.Forms.BindingSource viewsaccountsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn jIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn refDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn notesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dueDateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn currRateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn currRate2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoNbDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btnPrint;
    }
}
