namespace Prime.General
{
    partial class FrmDeveloper
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDeveloper));
            this.btnOk = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpDummy = new System.Windows.Forms.GroupBox();
            this.tblDummy = new System.Windows.Forms.TableLayoutPanel();
            this.btnDummyAccounts = new System.Windows.Forms.Button();
            this.txtDummyCount = new System.Windows.Forms.TextBox();
            this.lblPortions = new System.Windows.Forms.Label();
            this.txtPortions = new System.Windows.Forms.TextBox();
            this.btnGetFileFromFalseImport = new System.Windows.Forms.Button();
            this.chkShowPosTools = new System.Windows.Forms.CheckBox();
            this.lnkOpenYear = new System.Windows.Forms.LinkLabel();
            this.lnkReport = new System.Windows.Forms.LinkLabel();
            this.buttonEditChildButton1 = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.grpLocals = new System.Windows.Forms.GroupBox();
            this.tblLocals = new System.Windows.Forms.TableLayoutPanel();
            this.chkMultiDelete = new System.Windows.Forms.CheckBox();
            this.chkMultiAdd = new System.Windows.Forms.CheckBox();
            this.chkMultiData = new System.Windows.Forms.CheckBox();
            this.grpNext = new System.Windows.Forms.GroupBox();
            this.tblNext = new System.Windows.Forms.TableLayoutPanel();
            this.lblNextAutoNb = new System.Windows.Forms.Label();
            this.lblNextPosNb = new System.Windows.Forms.Label();
            this.lblNextBarcode = new System.Windows.Forms.Label();
            this.txtNextAutoNb = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.txtNextPosNb = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.txtNextBarcode = new Syncfusion.Windows.Forms.Tools.IntegerTextBox();
            this.lblReportPath = new System.Windows.Forms.Label();
            this.txtReportPath = new System.Windows.Forms.TextBox();
            this.btnReportPath = new System.Windows.Forms.Button();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.grpSQL = new System.Windows.Forms.GroupBox();
            this.btnExecute = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.rtxQuery = new System.Windows.Forms.RichTextBox();
            this.buttonEditChildButton2 = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.btnDeleteAllTransactions = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.chkDesignReport = new System.Windows.Forms.CheckBox();
            this.grpDummy.SuspendLayout();
            this.tblDummy.SuspendLayout();
            this.grpLocals.SuspendLayout();
            this.tblLocals.SuspendLayout();
            this.grpNext.SuspendLayout();
            this.tblNext.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextAutoNb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextPosNb)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextBarcode)).BeginInit();
            this.grpSQL.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOk.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnOk.Image = Prime.Properties.Resources.img_Ok_Blue;
            this.btnOk.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnOk.Location = new System.Drawing.Point(443, 377);
            this.btnOk.Margin = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(117, 37);
            this.btnOk.TabIndex = 4;
            this.btnOk.Text = "Ok";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnClose.Image = Prime.Properties.Resources.img_Cancel24;
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(13, 377);
            this.btnClose.Margin = new System.Windows.Forms.Padding(8, 2, 8, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(117, 37);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // grpDummy
            // 
            this.grpDummy.BackColor = System.Drawing.Color.Transparent;
            this.grpDummy.Controls.Add(this.tblDummy);
            this.grpDummy.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grpDummy.Location = new System.Drawing.Point(10, 10);
            this.grpDummy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpDummy.Name = "grpDummy";
            this.grpDummy.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpDummy.Size = new System.Drawing.Size(344, 98);
            this.grpDummy.TabIndex = 9;
            this.grpDummy.TabStop = false;
            this.grpDummy.Text = "Dummy Data";
            // 
            // tblDummy
            // 
            this.tblDummy.ColumnCount = 2;
            this.tblDummy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 70F));
            this.tblDummy.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tblDummy.Controls.Add(this.btnDummyAccounts, 0, 1);
            this.tblDummy.Controls.Add(this.txtDummyCount, 1, 1);
            this.tblDummy.Controls.Add(this.lblPortions, 0, 0);
            this.tblDummy.Controls.Add(this.txtPortions, 1, 0);
            this.tblDummy.Controls.Add(this.btnGetFileFromFalseImport, 0, 2);
            this.tblDummy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblDummy.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tblDummy.Location = new System.Drawing.Point(3, 15);
            this.tblDummy.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tblDummy.Name = "tblDummy";
            this.tblDummy.RowCount = 3;
            this.tblDummy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblDummy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblDummy.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblDummy.Size = new System.Drawing.Size(338, 81);
            this.tblDummy.TabIndex = 0;
            // 
            // btnDummyAccounts
            // 
            this.btnDummyAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDummyAccounts.Location = new System.Drawing.Point(3, 29);
            this.btnDummyAccounts.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDummyAccounts.Name = "btnDummyAccounts";
            this.btnDummyAccounts.Size = new System.Drawing.Size(230, 23);
            this.btnDummyAccounts.TabIndex = 1;
            this.btnDummyAccounts.Text = "Dummy accounts";
            this.btnDummyAccounts.UseVisualStyleBackColor = true;
            this.btnDummyAccounts.Click += new System.EventHandler(this.btnDummyInsert_Click);
            // 
            // txtDummyCount
            // 
            this.txtDummyCount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtDummyCount.Location = new System.Drawing.Point(239, 30);
            this.txtDummyCount.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDummyCount.Name = "txtDummyCount";
            this.txtDummyCount.Size = new System.Drawing.Size(96, 20);
            this.txtDummyCount.TabIndex = 2;
            this.txtDummyCount.Text = "500";
            // 
            // lblPortions
            // 
            this.lblPortions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblPortions.AutoSize = true;
            this.lblPortions.Location = new System.Drawing.Point(3, 7);
            this.lblPortions.Name = "lblPortions";
            this.lblPortions.Size = new System.Drawing.Size(230, 13);
            this.lblPortions.TabIndex = 68;
            this.lblPortions.Text = "Portions";
            // 
            // txtPortions
            // 
            this.txtPortions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPortions.Location = new System.Drawing.Point(239, 3);
            this.txtPortions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPortions.Name = "txtPortions";
            this.txtPortions.Size = new System.Drawing.Size(96, 20);
            this.txtPortions.TabIndex = 0;
            this.txtPortions.Text = "1000";
            // 
            // btnGetFileFromFalseImport
            // 
            this.btnGetFileFromFalseImport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGetFileFromFalseImport.Location = new System.Drawing.Point(3, 56);
            this.btnGetFileFromFalseImport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnGetFileFromFalseImport.Name = "btnGetFileFromFalseImport";
            this.btnGetFileFromFalseImport.Size = new System.Drawing.Size(230, 23);
            this.btnGetFileFromFalseImport.TabIndex = 1;
            this.btnGetFileFromFalseImport.Text = "Get sql from encrypted backup file";
            this.btnGetFileFromFalseImport.UseVisualStyleBackColor = true;
            this.btnGetFileFromFalseImport.Click += new System.EventHandler(this.BtnGetFileFromFalseImport_Click);
            // 
            // chkShowPosTools
            // 
            this.chkShowPosTools.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowPosTools.AutoSize = true;
            this.chkShowPosTools.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.chkShowPosTools.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkShowPosTools.Location = new System.Drawing.Point(3, 62);
            this.chkShowPosTools.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkShowPosTools.Name = "chkShowPosTools";
            this.chkShowPosTools.Size = new System.Drawing.Size(332, 16);
            this.chkShowPosTools.TabIndex = 3;
            this.chkShowPosTools.Text = "Show POS Tools";
            this.chkShowPosTools.UseVisualStyleBackColor = true;
            // 
            // lnkOpenYear
            // 
            this.lnkOpenYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkOpenYear.AutoSize = true;
            this.lnkOpenYear.BackColor = System.Drawing.Color.Transparent;
            this.lnkOpenYear.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkOpenYear.Location = new System.Drawing.Point(141, 401);
            this.lnkOpenYear.Name = "lnkOpenYear";
            this.lnkOpenYear.Size = new System.Drawing.Size(65, 13);
            this.lnkOpenYear.TabIndex = 6;
            this.lnkOpenYear.TabStop = true;
            this.lnkOpenYear.Text = "Open Year";
            this.lnkOpenYear.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkOpenYear_LinkClicked);
            // 
            // lnkReport
            // 
            this.lnkReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lnkReport.AutoSize = true;
            this.lnkReport.BackColor = System.Drawing.Color.Transparent;
            this.lnkReport.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lnkReport.Location = new System.Drawing.Point(141, 377);
            this.lnkReport.Name = "lnkReport";
            this.lnkReport.Size = new System.Drawing.Size(87, 13);
            this.lnkReport.TabIndex = 5;
            this.lnkReport.TabStop = true;
            this.lnkReport.Text = "Report Design";
            this.lnkReport.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkReport_LinkClicked);
            // 
            // buttonEditChildButton1
            // 
            this.buttonEditChildButton1.BeforeTouchSize = new System.Drawing.Size(22, 23);
            this.buttonEditChildButton1.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEditChildButton1.Image = Prime.Properties.Resources.img_Search16;
            this.buttonEditChildButton1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonEditChildButton1.Name = "buttonEditChildButton1";
            this.buttonEditChildButton1.PreferredWidth = 22;
            this.buttonEditChildButton1.TabIndex = 1;
            // 
            // grpLocals
            // 
            this.grpLocals.BackColor = System.Drawing.Color.Transparent;
            this.grpLocals.Controls.Add(this.tblLocals);
            this.grpLocals.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grpLocals.Location = new System.Drawing.Point(10, 112);
            this.grpLocals.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpLocals.Name = "grpLocals";
            this.grpLocals.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpLocals.Size = new System.Drawing.Size(344, 97);
            this.grpLocals.TabIndex = 10;
            this.grpLocals.TabStop = false;
            this.grpLocals.Text = "Locals";
            // 
            // tblLocals
            // 
            this.tblLocals.ColumnCount = 1;
            this.tblLocals.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tblLocals.Controls.Add(this.chkShowPosTools, 0, 3);
            this.tblLocals.Controls.Add(this.chkMultiDelete, 0, 2);
            this.tblLocals.Controls.Add(this.chkMultiAdd, 0, 1);
            this.tblLocals.Controls.Add(this.chkMultiData, 0, 0);
            this.tblLocals.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblLocals.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tblLocals.Location = new System.Drawing.Point(3, 15);
            this.tblLocals.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tblLocals.Name = "tblLocals";
            this.tblLocals.RowCount = 4;
            this.tblLocals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLocals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLocals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLocals.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tblLocals.Size = new System.Drawing.Size(338, 80);
            this.tblLocals.TabIndex = 0;
            // 
            // chkMultiDelete
            // 
            this.chkMultiDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMultiDelete.AutoSize = true;
            this.chkMultiDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMultiDelete.Location = new System.Drawing.Point(3, 42);
            this.chkMultiDelete.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMultiDelete.Name = "chkMultiDelete";
            this.chkMultiDelete.Size = new System.Drawing.Size(332, 16);
            this.chkMultiDelete.TabIndex = 2;
            this.chkMultiDelete.Text = "Delete Data";
            this.chkMultiDelete.UseVisualStyleBackColor = true;
            // 
            // chkMultiAdd
            // 
            this.chkMultiAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMultiAdd.AutoSize = true;
            this.chkMultiAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMultiAdd.Location = new System.Drawing.Point(3, 22);
            this.chkMultiAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMultiAdd.Name = "chkMultiAdd";
            this.chkMultiAdd.Size = new System.Drawing.Size(332, 16);
            this.chkMultiAdd.TabIndex = 1;
            this.chkMultiAdd.Text = "Add New Data";
            this.chkMultiAdd.UseVisualStyleBackColor = true;
            // 
            // chkMultiData
            // 
            this.chkMultiData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkMultiData.AutoSize = true;
            this.chkMultiData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkMultiData.Location = new System.Drawing.Point(3, 2);
            this.chkMultiData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkMultiData.Name = "chkMultiData";
            this.chkMultiData.Size = new System.Drawing.Size(332, 16);
            this.chkMultiData.TabIndex = 0;
            this.chkMultiData.Text = "Use Multi Data";
            this.chkMultiData.UseVisualStyleBackColor = true;
            // 
            // grpNext
            // 
            this.grpNext.BackColor = System.Drawing.Color.Transparent;
            this.grpNext.Controls.Add(this.tblNext);
            this.grpNext.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grpNext.Location = new System.Drawing.Point(10, 211);
            this.grpNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpNext.Name = "grpNext";
            this.grpNext.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpNext.Size = new System.Drawing.Size(344, 91);
            this.grpNext.TabIndex = 11;
            this.grpNext.TabStop = false;
            this.grpNext.Text = "Next";
            // 
            // tblNext
            // 
            this.tblNext.ColumnCount = 2;
            this.tblNext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tblNext.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tblNext.Controls.Add(this.lblNextAutoNb, 0, 0);
            this.tblNext.Controls.Add(this.lblNextPosNb, 0, 1);
            this.tblNext.Controls.Add(this.lblNextBarcode, 0, 2);
            this.tblNext.Controls.Add(this.txtNextAutoNb, 1, 0);
            this.tblNext.Controls.Add(this.txtNextPosNb, 1, 1);
            this.tblNext.Controls.Add(this.txtNextBarcode, 1, 2);
            this.tblNext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblNext.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.tblNext.Location = new System.Drawing.Point(3, 15);
            this.tblNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tblNext.Name = "tblNext";
            this.tblNext.RowCount = 3;
            this.tblNext.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblNext.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblNext.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tblNext.Size = new System.Drawing.Size(338, 74);
            this.tblNext.TabIndex = 0;
            // 
            // lblNextAutoNb
            // 
            this.lblNextAutoNb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNextAutoNb.AutoSize = true;
            this.lblNextAutoNb.Location = new System.Drawing.Point(3, 5);
            this.lblNextAutoNb.Name = "lblNextAutoNb";
            this.lblNextAutoNb.Size = new System.Drawing.Size(129, 13);
            this.lblNextAutoNb.TabIndex = 0;
            this.lblNextAutoNb.Text = "Next AutoNb";
            // 
            // lblNextPosNb
            // 
            this.lblNextPosNb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNextPosNb.AutoSize = true;
            this.lblNextPosNb.Location = new System.Drawing.Point(3, 29);
            this.lblNextPosNb.Name = "lblNextPosNb";
            this.lblNextPosNb.Size = new System.Drawing.Size(129, 13);
            this.lblNextPosNb.TabIndex = 1;
            this.lblNextPosNb.Text = "Next PosNb";
            // 
            // lblNextBarcode
            // 
            this.lblNextBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblNextBarcode.AutoSize = true;
            this.lblNextBarcode.Location = new System.Drawing.Point(3, 54);
            this.lblNextBarcode.Name = "lblNextBarcode";
            this.lblNextBarcode.Size = new System.Drawing.Size(129, 13);
            this.lblNextBarcode.TabIndex = 2;
            this.lblNextBarcode.Text = "Next Barcode";
            // 
            // txtNextAutoNb
            // 
            this.txtNextAutoNb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNextAutoNb.BeforeTouchSize = new System.Drawing.Size(197, 20);
            this.txtNextAutoNb.IntegerValue = ((long)(1));
            this.txtNextAutoNb.Location = new System.Drawing.Point(138, 2);
            this.txtNextAutoNb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNextAutoNb.Name = "txtNextAutoNb";
            this.txtNextAutoNb.Size = new System.Drawing.Size(197, 20);
            this.txtNextAutoNb.TabIndex = 0;
            this.txtNextAutoNb.Text = "1";
            // 
            // txtNextPosNb
            // 
            this.txtNextPosNb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNextPosNb.BeforeTouchSize = new System.Drawing.Size(197, 20);
            this.txtNextPosNb.IntegerValue = ((long)(1));
            this.txtNextPosNb.Location = new System.Drawing.Point(138, 26);
            this.txtNextPosNb.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNextPosNb.Name = "txtNextPosNb";
            this.txtNextPosNb.Size = new System.Drawing.Size(197, 20);
            this.txtNextPosNb.TabIndex = 1;
            this.txtNextPosNb.Text = "1";
            // 
            // txtNextBarcode
            // 
            this.txtNextBarcode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txtNextBarcode.BeforeTouchSize = new System.Drawing.Size(197, 20);
            this.txtNextBarcode.IntegerValue = ((long)(1));
            this.txtNextBarcode.Location = new System.Drawing.Point(138, 51);
            this.txtNextBarcode.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtNextBarcode.Name = "txtNextBarcode";
            this.txtNextBarcode.Size = new System.Drawing.Size(197, 20);
            this.txtNextBarcode.TabIndex = 2;
            this.txtNextBarcode.Text = "1";
            // 
            // lblReportPath
            // 
            this.lblReportPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.lblReportPath.AutoSize = true;
            this.lblReportPath.Location = new System.Drawing.Point(8, 346);
            this.lblReportPath.Name = "lblReportPath";
            this.lblReportPath.Size = new System.Drawing.Size(65, 13);
            this.lblReportPath.TabIndex = 0;
            this.lblReportPath.Text = "Report Path";
            // 
            // txtReportPath
            // 
            this.txtReportPath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtReportPath.Location = new System.Drawing.Point(106, 344);
            this.txtReportPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtReportPath.Name = "txtReportPath";
            this.txtReportPath.Size = new System.Drawing.Size(408, 20);
            this.txtReportPath.TabIndex = 2;
            // 
            // btnReportPath
            // 
            this.btnReportPath.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReportPath.Location = new System.Drawing.Point(519, 343);
            this.btnReportPath.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReportPath.Name = "btnReportPath";
            this.btnReportPath.Size = new System.Drawing.Size(42, 20);
            this.btnReportPath.TabIndex = 3;
            this.btnReportPath.Text = "...";
            this.btnReportPath.UseVisualStyleBackColor = true;
            this.btnReportPath.Click += new System.EventHandler(this.btnReportPath_Click);
            // 
            // grpSQL
            // 
            this.grpSQL.BackColor = System.Drawing.Color.Transparent;
            this.grpSQL.Controls.Add(this.btnExecute);
            this.grpSQL.Controls.Add(this.btnClear);
            this.grpSQL.Controls.Add(this.rtxQuery);
            this.grpSQL.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.grpSQL.Location = new System.Drawing.Point(359, 10);
            this.grpSQL.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpSQL.Name = "grpSQL";
            this.grpSQL.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.grpSQL.Size = new System.Drawing.Size(201, 328);
            this.grpSQL.TabIndex = 9;
            this.grpSQL.TabStop = false;
            this.grpSQL.Text = "SQL";
            // 
            // btnExecute
            // 
            this.btnExecute.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExecute.Location = new System.Drawing.Point(111, 297);
            this.btnExecute.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.Size = new System.Drawing.Size(86, 24);
            this.btnExecute.TabIndex = 1;
            this.btnExecute.Text = "Execute";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new System.EventHandler(this.BtnExecute_Click);
            // 
            // btnClear
            // 
            this.btnClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnClear.Location = new System.Drawing.Point(5, 297);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(86, 24);
            this.btnClear.TabIndex = 2;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.BtnClear_Click);
            // 
            // rtxQuery
            // 
            this.rtxQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtxQuery.Location = new System.Drawing.Point(5, 15);
            this.rtxQuery.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rtxQuery.Name = "rtxQuery";
            this.rtxQuery.Size = new System.Drawing.Size(192, 278);
            this.rtxQuery.TabIndex = 0;
            this.rtxQuery.Text = "";
            // 
            // buttonEditChildButton2
            // 
            this.buttonEditChildButton2.BeforeTouchSize = new System.Drawing.Size(22, 20);
            this.buttonEditChildButton2.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.buttonEditChildButton2.Image = Prime.Properties.Resources.img_Search16;
            this.buttonEditChildButton2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.buttonEditChildButton2.Name = "buttonEditChildButton2";
            this.buttonEditChildButton2.PreferredWidth = 22;
            this.buttonEditChildButton2.TabIndex = 1;
            this.buttonEditChildButton2.ThemeName = "WindowsXP";
            this.buttonEditChildButton2.ThemeStyle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.buttonEditChildButton2.ThemeStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.buttonEditChildButton2.ThemeStyle.DisabledBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(243)))), ((int)(((byte)(243)))), ((int)(((byte)(243)))));
            this.buttonEditChildButton2.ThemeStyle.DisabledBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.buttonEditChildButton2.ThemeStyle.DisabledForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(171)))), ((int)(((byte)(171)))), ((int)(((byte)(171)))));
            this.buttonEditChildButton2.ThemeStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.buttonEditChildButton2.ThemeStyle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(68)))), ((int)(((byte)(68)))), ((int)(((byte)(68)))));
            this.buttonEditChildButton2.ThemeStyle.HoverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(222)))), ((int)(((byte)(236)))), ((int)(((byte)(249)))));
            this.buttonEditChildButton2.ThemeStyle.HoverBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(113)))), ((int)(((byte)(175)))), ((int)(((byte)(229)))));
            this.buttonEditChildButton2.ThemeStyle.PressedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(205)))), ((int)(((byte)(230)))), ((int)(((byte)(247)))));
            this.buttonEditChildButton2.ThemeStyle.PressedBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(120)))), ((int)(((byte)(212)))));
            // 
            // btnDeleteAllTransactions
            // 
            this.btnDeleteAllTransactions.BackColor = System.Drawing.Color.Red;
            this.btnDeleteAllTransactions.Font = new System.Drawing.Font("Tahoma", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.btnDeleteAllTransactions.ForeColor = System.Drawing.Color.White;
            this.btnDeleteAllTransactions.Location = new System.Drawing.Point(10, 305);
            this.btnDeleteAllTransactions.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnDeleteAllTransactions.Name = "btnDeleteAllTransactions";
            this.btnDeleteAllTransactions.Size = new System.Drawing.Size(221, 28);
            this.btnDeleteAllTransactions.TabIndex = 1;
            this.btnDeleteAllTransactions.Text = "Delete All Transactions (Reset DB)";
            this.btnDeleteAllTransactions.UseVisualStyleBackColor = false;
            this.btnDeleteAllTransactions.Click += new System.EventHandler(this.btnDeleteAllTransactions_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // chkDesignReport
            // 
            this.chkDesignReport.AutoSize = true;
            this.chkDesignReport.Location = new System.Drawing.Point(252, 376);
            this.chkDesignReport.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.chkDesignReport.Name = "chkDesignReport";
            this.chkDesignReport.Size = new System.Drawing.Size(94, 17);
            this.chkDesignReport.TabIndex = 12;
            this.chkDesignReport.Text = "Design Report";
            this.chkDesignReport.UseVisualStyleBackColor = true;
            // 
            // FrmDeveloper
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(572, 424);
            this.Controls.Add(this.chkDesignReport);
            this.Controls.Add(this.btnDeleteAllTransactions);
            this.Controls.Add(this.grpSQL);
            this.Controls.Add(this.btnReportPath);
            this.Controls.Add(this.lblReportPath);
            this.Controls.Add(this.grpNext);
            this.Controls.Add(this.grpLocals);
            this.Controls.Add(this.txtReportPath);
            this.Controls.Add(this.lnkOpenYear);
            this.Controls.Add(this.lnkReport);
            this.Controls.Add(this.grpDummy);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmDeveloper";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "General";
            this.Load += new System.EventHandler(this.FrmGeneral_Load);
            this.grpDummy.ResumeLayout(false);
            this.tblDummy.ResumeLayout(false);
            this.tblDummy.PerformLayout();
            this.grpLocals.ResumeLayout(false);
            this.tblLocals.ResumeLayout(false);
            this.tblLocals.PerformLayout();
            this.grpNext.ResumeLayout(false);
            this.tblNext.ResumeLayout(false);
            this.tblNext.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextAutoNb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextPosNb)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNextBarcode)).EndInit();
            this.grpSQL.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.GroupBox grpDummy;
        private System.Windows.Forms.TableLayoutPanel tblDummy;
        private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton buttonEditChildButton1;
        private System.Windows.Forms.LinkLabel lnkReport;
        private System.Windows.Forms.LinkLabel lnkOpenYear;
        private System.Windows.Forms.CheckBox chkShowPosTools;
        private System.Windows.Forms.GroupBox grpLocals;
        private System.Windows.Forms.TableLayoutPanel tblLocals;
        private System.Windows.Forms.GroupBox grpNext;
        private System.Windows.Forms.TableLayoutPanel tblNext;
        private System.Windows.Forms.Label lblNextAutoNb;
        private System.Windows.Forms.Label lblNextPosNb;
        private System.Windows.Forms.Label lblNextBarcode;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtNextAutoNb;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtNextPosNb;
        private Syncfusion.Windows.Forms.Tools.IntegerTextBox txtNextBarcode;
        private System.Windows.Forms.Label lblReportPath;
        private System.Windows.Forms.TextBox txtReportPath;
        private System.Windows.Forms.Button btnReportPath;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox grpSQL;
        private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton buttonEditChildButton2;
        private System.Windows.Forms.Button btnExecute;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.RichTextBox rtxQuery;
        private System.Windows.Forms.CheckBox chkMultiDelete;
        private System.Windows.Forms.CheckBox chkMultiAdd;
        private System.Windows.Forms.CheckBox chkMultiData;
        private System.Windows.Forms.Button btnDeleteAllTransactions;
        private System.Windows.Forms.TextBox txtDummyCount;
        private System.Windows.Forms.Button btnDummyAccounts;
        private System.Windows.Forms.Label lblPortions;
        private System.Windows.Forms.TextBox txtPortions;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.CheckBox chkDesignReport;
        private System.Windows.Forms.Button btnGetFileFromFalseImport;
    }
}
