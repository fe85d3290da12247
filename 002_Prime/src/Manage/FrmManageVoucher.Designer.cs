namespace Prime.Manage
{
    partial class FrmManageVoucher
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageVoucher));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnSave = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.lblDate = new System.Windows.Forms.Label();
            this.dteDate = new System.Windows.Forms.DateTimePicker();
            this.lblCurr = new System.Windows.Forms.Label();
            this.cbxCurr = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtBank = new System.Windows.Forms.TextBox();
            this.lblCheck = new System.Windows.Forms.Label();
            this.lblDueDate = new System.Windows.Forms.Label();
            this.lblBank = new System.Windows.Forms.Label();
            this.dteDueDate = new System.Windows.Forms.DateTimePicker();
            this.txtCheckNumber = new System.Windows.Forms.TextBox();
            this.rtxNotes = new System.Windows.Forms.RichTextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnPrintEnglish = new System.Windows.Forms.Button();
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.cbxAccount2 = new System.Windows.Forms.ComboBox();
            this.btnRate = new System.Windows.Forms.Button();
            this.txtType = new System.Windows.Forms.TextBox();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.txtAutoNb = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblAccType2 = new System.Windows.Forms.Label();
            this.lblAccNb = new System.Windows.Forms.Label();
            this.lblAccType1 = new System.Windows.Forms.Label();
            this.lblAutoNb = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblAccName = new System.Windows.Forms.Label();
            this.lblAccBalance = new System.Windows.Forms.Label();
            this.lblRef = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.txtAmount = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.jIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.refDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeENDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currencyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.closedDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.notesDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.totalLCDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.viewinvoicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lblInvDetails = new System.Windows.Forms.Label();
            this.btnChoose = new System.Windows.Forms.Button();
            this.txtInvID = new System.Windows.Forms.TextBox();
            this.btnRemoveInvoice = new System.Windows.Forms.Button();
            this.chkIsBonus = new System.Windows.Forms.CheckBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.lblRate2 = new System.Windows.Forms.Label();
            this.txtRate2 = new System.Windows.Forms.TextBox();
            this.btnRate2 = new System.Windows.Forms.Button();
            this.lblRate3 = new System.Windows.Forms.Label();
            this.txtRate3 = new System.Windows.Forms.TextBox();
            this.btnRate3 = new System.Windows.Forms.Button();
            this.chkIsTVA = new System.Windows.Forms.CheckBox();
            this.lblRemain = new System.Windows.Forms.Label();
            this.txtRemain = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblSalary = new System.Windows.Forms.Label();
            this.txtSalary = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.btnSalary = new System.Windows.Forms.Button();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblJob = new System.Windows.Forms.Label();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.cbxJob = new System.Windows.Forms.ComboBox();
            this.btnAddCategory = new System.Windows.Forms.Button();
            this.btnAddJob = new System.Windows.Forms.Button();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.cbxDepartment = new System.Windows.Forms.ComboBox();
            this.cbxContact = new System.Windows.Forms.ComboBox();
            this.btnAddDept = new System.Windows.Forms.Button();
            this.btnAddContact = new System.Windows.Forms.Button();
            this.btnPrintArabic = new System.Windows.Forms.Button();
            this.btnInvoiceID = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.bannerTextProvider1 = new Syncfusion.Windows.Forms.BannerTextProvider(this.components);
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnAddNew = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tblMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewinvoicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalary)).BeginInit();
            this.tblBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.ForeColor = System.Drawing.Color.Green;
            this.btnSave.Image = global::Prime.Properties.Resources.save;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // lblDate
            // 
            resources.ApplyResources(this.lblDate, "lblDate");
            this.lblDate.Name = "lblDate";
            // 
            // dteDate
            // 
            resources.ApplyResources(this.dteDate, "dteDate");
            this.dteDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteDate.Name = "dteDate";
            this.dteDate.ValueChanged += new System.EventHandler(this.dateDate_ValueChanged);
            // 
            // lblCurr
            // 
            resources.ApplyResources(this.lblCurr, "lblCurr");
            this.lblCurr.Name = "lblCurr";
            // 
            // cbxCurr
            // 
            resources.ApplyResources(this.cbxCurr, "cbxCurr");
            this.cbxCurr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCurr.FormattingEnabled = true;
            this.cbxCurr.Name = "cbxCurr";
            this.cbxCurr.SelectedIndexChanged += new System.EventHandler(this.cbxCurrency_SelectedIndexChanged);
            // 
            // lblAmount
            // 
            resources.ApplyResources(this.lblAmount, "lblAmount");
            this.lblAmount.Name = "lblAmount";
            // 
            // txtBank
            // 
            resources.ApplyResources(this.txtBank, "txtBank");
            this.tblMain.SetColumnSpan(this.txtBank, 2);
            this.txtBank.Name = "txtBank";
            this.txtBank.TextChanged += new System.EventHandler(this.txtBankName_TextChanged);
            // 
            // lblCheck
            // 
            resources.ApplyResources(this.lblCheck, "lblCheck");
            this.lblCheck.Name = "lblCheck";
            // 
            // lblDueDate
            // 
            resources.ApplyResources(this.lblDueDate, "lblDueDate");
            this.lblDueDate.Name = "lblDueDate";
            // 
            // lblBank
            // 
            resources.ApplyResources(this.lblBank, "lblBank");
            this.lblBank.Name = "lblBank";
            // 
            // dteDueDate
            // 
            resources.ApplyResources(this.dteDueDate, "dteDueDate");
            this.tblMain.SetColumnSpan(this.dteDueDate, 2);
            this.dteDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteDueDate.Name = "dteDueDate";
            this.dteDueDate.ValueChanged += new System.EventHandler(this.dateDueDate_ValueChanged);
            // 
            // txtCheckNumber
            // 
            resources.ApplyResources(this.txtCheckNumber, "txtCheckNumber");
            this.tblMain.SetColumnSpan(this.txtCheckNumber, 2);
            this.txtCheckNumber.Name = "txtCheckNumber";
            this.txtCheckNumber.TextChanged += new System.EventHandler(this.txtChequeNumber_TextChanged);
            // 
            // rtxNotes
            // 
            resources.ApplyResources(this.rtxNotes, "rtxNotes");
            this.tblMain.SetColumnSpan(this.rtxNotes, 5);
            this.rtxNotes.Name = "rtxNotes";
            this.tblMain.SetRowSpan(this.rtxNotes, 2);
            this.rtxNotes.TextChanged += new System.EventHandler(this.rtxNotes_TextChanged);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Prime.Properties.Resources.cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.TabStop = false;
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnPrintEnglish
            // 
            resources.ApplyResources(this.btnPrintEnglish, "btnPrintEnglish");
            this.btnPrintEnglish.BackColor = System.Drawing.Color.White;
            this.btnPrintEnglish.ForeColor = System.Drawing.Color.Blue;
            this.btnPrintEnglish.Image = global::Prime.Properties.Resources.img_Print;
            this.btnPrintEnglish.Name = "btnPrintEnglish";
            this.btnPrintEnglish.UseVisualStyleBackColor = false;
            this.btnPrintEnglish.Click += new System.EventHandler(this.btnPrintEnglish_Click);
            // 
            // tblMain
            // 
            resources.ApplyResources(this.tblMain, "tblMain");
            this.tblMain.Controls.Add(this.cbxAccount2, 4, 1);
            this.tblMain.Controls.Add(this.btnRate, 2, 7);
            this.tblMain.Controls.Add(this.txtType, 1, 1);
            this.tblMain.Controls.Add(this.txtRate, 1, 7);
            this.tblMain.Controls.Add(this.txtAutoNb, 1, 2);
            this.tblMain.Controls.Add(this.lblRate, 0, 7);
            this.tblMain.Controls.Add(this.lblAccType2, 3, 1);
            this.tblMain.Controls.Add(this.lblAccNb, 1, 0);
            this.tblMain.Controls.Add(this.lblAccType1, 0, 0);
            this.tblMain.Controls.Add(this.lblAutoNb, 0, 2);
            this.tblMain.Controls.Add(this.lblType, 0, 1);
            this.tblMain.Controls.Add(this.lblAccName, 3, 0);
            this.tblMain.Controls.Add(this.lblAccBalance, 4, 0);
            this.tblMain.Controls.Add(this.lblRef, 0, 3);
            this.tblMain.Controls.Add(this.txtRef, 1, 3);
            this.tblMain.Controls.Add(this.lblDate, 0, 4);
            this.tblMain.Controls.Add(this.dteDate, 1, 4);
            this.tblMain.Controls.Add(this.lblCurr, 0, 5);
            this.tblMain.Controls.Add(this.cbxCurr, 1, 5);
            this.tblMain.Controls.Add(this.lblAmount, 0, 6);
            this.tblMain.Controls.Add(this.txtAmount, 1, 6);
            this.tblMain.Controls.Add(this.dataGridView1, 0, 14);
            this.tblMain.Controls.Add(this.lblInvDetails, 0, 13);
            this.tblMain.Controls.Add(this.btnChoose, 3, 13);
            this.tblMain.Controls.Add(this.txtInvID, 1, 13);
            this.tblMain.Controls.Add(this.btnRemoveInvoice, 4, 13);
            this.tblMain.Controls.Add(this.chkIsBonus, 0, 11);
            this.tblMain.Controls.Add(this.rtxNotes, 1, 11);
            this.tblMain.Controls.Add(this.lblNotes, 0, 12);
            this.tblMain.Controls.Add(this.lblRate2, 0, 8);
            this.tblMain.Controls.Add(this.txtRate2, 1, 8);
            this.tblMain.Controls.Add(this.btnRate2, 2, 8);
            this.tblMain.Controls.Add(this.lblRate3, 0, 9);
            this.tblMain.Controls.Add(this.txtRate3, 1, 9);
            this.tblMain.Controls.Add(this.btnRate3, 2, 9);
            this.tblMain.Controls.Add(this.chkIsTVA, 1, 10);
            this.tblMain.Controls.Add(this.lblBank, 3, 10);
            this.tblMain.Controls.Add(this.txtBank, 4, 10);
            this.tblMain.Controls.Add(this.lblCheck, 3, 9);
            this.tblMain.Controls.Add(this.txtCheckNumber, 4, 9);
            this.tblMain.Controls.Add(this.lblRemain, 3, 8);
            this.tblMain.Controls.Add(this.txtRemain, 4, 8);
            this.tblMain.Controls.Add(this.lblSalary, 3, 7);
            this.tblMain.Controls.Add(this.txtSalary, 4, 7);
            this.tblMain.Controls.Add(this.btnSalary, 5, 7);
            this.tblMain.Controls.Add(this.dteDueDate, 4, 6);
            this.tblMain.Controls.Add(this.lblDueDate, 3, 6);
            this.tblMain.Controls.Add(this.lblCategory, 3, 4);
            this.tblMain.Controls.Add(this.lblJob, 3, 5);
            this.tblMain.Controls.Add(this.cbxCategory, 4, 4);
            this.tblMain.Controls.Add(this.cbxJob, 4, 5);
            this.tblMain.Controls.Add(this.btnAddCategory, 5, 4);
            this.tblMain.Controls.Add(this.btnAddJob, 5, 5);
            this.tblMain.Controls.Add(this.lblDepartment, 3, 2);
            this.tblMain.Controls.Add(this.lblContact, 3, 3);
            this.tblMain.Controls.Add(this.cbxDepartment, 4, 2);
            this.tblMain.Controls.Add(this.cbxContact, 4, 3);
            this.tblMain.Controls.Add(this.btnAddDept, 5, 2);
            this.tblMain.Controls.Add(this.btnAddContact, 5, 3);
            this.tblMain.Name = "tblMain";
            // 
            // cbxAccount2
            // 
            resources.ApplyResources(this.cbxAccount2, "cbxAccount2");
            this.cbxAccount2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxAccount2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.tblMain.SetColumnSpan(this.cbxAccount2, 2);
            this.cbxAccount2.FormattingEnabled = true;
            this.cbxAccount2.Name = "cbxAccount2";
            this.cbxAccount2.SelectedIndexChanged += new System.EventHandler(this.cbxAccount2_SelectedIndexChanged);
            // 
            // btnRate
            // 
            resources.ApplyResources(this.btnRate, "btnRate");
            this.btnRate.Name = "btnRate";
            this.btnRate.TabStop = false;
            this.btnRate.UseVisualStyleBackColor = true;
            this.btnRate.Click += new System.EventHandler(this.btnRate_Click);
            // 
            // txtType
            // 
            resources.ApplyResources(this.txtType, "txtType");
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            // 
            // txtRate
            // 
            resources.ApplyResources(this.txtRate, "txtRate");
            this.txtRate.Name = "txtRate";
            this.txtRate.TextChanged += new System.EventHandler(this.txtRate_TextChanged);
            // 
            // txtAutoNb
            // 
            resources.ApplyResources(this.txtAutoNb, "txtAutoNb");
            this.txtAutoNb.Name = "txtAutoNb";
            this.txtAutoNb.ReadOnly = true;
            // 
            // lblRate
            // 
            resources.ApplyResources(this.lblRate, "lblRate");
            this.lblRate.Name = "lblRate";
            // 
            // lblAccType2
            // 
            resources.ApplyResources(this.lblAccType2, "lblAccType2");
            this.lblAccType2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblAccType2.Name = "lblAccType2";
            // 
            // lblAccNb
            // 
            resources.ApplyResources(this.lblAccNb, "lblAccNb");
            this.lblAccNb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblAccNb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAccNb.Name = "lblAccNb";
            // 
            // lblAccType1
            // 
            resources.ApplyResources(this.lblAccType1, "lblAccType1");
            this.lblAccType1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblAccType1.Name = "lblAccType1";
            // 
            // lblAutoNb
            // 
            resources.ApplyResources(this.lblAutoNb, "lblAutoNb");
            this.lblAutoNb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAutoNb.Name = "lblAutoNb";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblType.Name = "lblType";
            // 
            // lblAccName
            // 
            resources.ApplyResources(this.lblAccName, "lblAccName");
            this.lblAccName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblAccName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAccName.Name = "lblAccName";
            // 
            // lblAccBalance
            // 
            resources.ApplyResources(this.lblAccBalance, "lblAccBalance");
            this.lblAccBalance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblAccBalance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tblMain.SetColumnSpan(this.lblAccBalance, 2);
            this.lblAccBalance.Name = "lblAccBalance";
            // 
            // lblRef
            // 
            resources.ApplyResources(this.lblRef, "lblRef");
            this.lblRef.Name = "lblRef";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.Name = "txtRef";
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.BeforeTouchSize = new System.Drawing.Size(270, 27);
            this.txtAmount.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtAmount.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.Calculator;
            this.txtAmount.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtAmount.CalculatorButton.Image")));
            this.txtAmount.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtAmount.CalculatorButton.ImeMode")));
            this.txtAmount.CalculatorButton.Name = "";
            this.txtAmount.CalculatorButton.PreferredWidth = 24;
            this.txtAmount.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtAmount.CalculatorButton.TabIndex")));
            this.txtAmount.CalculatorButton.ThemeName = "WindowsXP";
            this.txtAmount.Name = "txtAmount";
            // 
            // 
            // 
            this.txtAmount.TextBox.BeforeTouchSize = new System.Drawing.Size(100, 24);
            this.txtAmount.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtAmount.TextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtAmount.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtAmount.TextBox.Location")));
            this.txtAmount.TextBox.Name = "";
            this.txtAmount.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtAmount.TextBox.Size")));
            this.txtAmount.TextBox.TabIndex = ((int)(resources.GetObject("txtAmount.TextBox.TabIndex")));
            this.txtAmount.TextBox.Text = resources.GetString("txtAmount.TextBox.Text");
            this.txtAmount.TextChanged += new System.EventHandler(this.txtAmount_TextChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dateDataGridViewTextBoxColumn,
            this.jIDDataGridViewTextBoxColumn,
            this.refDataGridViewTextBoxColumn,
            this.typeARDataGridViewTextBoxColumn,
            this.typeENDataGridViewTextBoxColumn,
            this.currencyDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.closedDataGridViewTextBoxColumn,
            this.notesDataGridViewTextBoxColumn,
            this.totalLCDataGridViewTextBoxColumn});
            this.tblMain.SetColumnSpan(this.dataGridView1, 6);
            this.dataGridView1.DataSource = this.viewinvoicesBindingSource;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.tblMain.SetRowSpan(this.dataGridView1, 2);
            this.dataGridView1.RowTemplate.Height = 26;
            // 
            // dateDataGridViewTextBoxColumn
            // 
            this.dateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.dateDataGridViewTextBoxColumn.DataPropertyName = "Date";
            resources.ApplyResources(this.dateDataGridViewTextBoxColumn, "dateDataGridViewTextBoxColumn");
            this.dateDataGridViewTextBoxColumn.Name = "dateDataGridViewTextBoxColumn";
            this.dateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // jIDDataGridViewTextBoxColumn
            // 
            this.jIDDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.jIDDataGridViewTextBoxColumn.DataPropertyName = "JID";
            resources.ApplyResources(this.jIDDataGridViewTextBoxColumn, "jIDDataGridViewTextBoxColumn");
            this.jIDDataGridViewTextBoxColumn.Name = "jIDDataGridViewTextBoxColumn";
            this.jIDDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // refDataGridViewTextBoxColumn
            // 
            this.refDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.refDataGridViewTextBoxColumn.DataPropertyName = "Ref";
            resources.ApplyResources(this.refDataGridViewTextBoxColumn, "refDataGridViewTextBoxColumn");
            this.refDataGridViewTextBoxColumn.Name = "refDataGridViewTextBoxColumn";
            this.refDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // typeARDataGridViewTextBoxColumn
            // 
            this.typeARDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.typeARDataGridViewTextBoxColumn.DataPropertyName = "TypeAR";
            resources.ApplyResources(this.typeARDataGridViewTextBoxColumn, "typeARDataGridViewTextBoxColumn");
            this.typeARDataGridViewTextBoxColumn.Name = "typeARDataGridViewTextBoxColumn";
            this.typeARDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // typeENDataGridViewTextBoxColumn
            // 
            this.typeENDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.typeENDataGridViewTextBoxColumn.DataPropertyName = "TypeEN";
            resources.ApplyResources(this.typeENDataGridViewTextBoxColumn, "typeENDataGridViewTextBoxColumn");
            this.typeENDataGridViewTextBoxColumn.Name = "typeENDataGridViewTextBoxColumn";
            this.typeENDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // currencyDataGridViewTextBoxColumn
            // 
            this.currencyDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.currencyDataGridViewTextBoxColumn.DataPropertyName = "Currency";
            resources.ApplyResources(this.currencyDataGridViewTextBoxColumn, "currencyDataGridViewTextBoxColumn");
            this.currencyDataGridViewTextBoxColumn.Name = "currencyDataGridViewTextBoxColumn";
            this.currencyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // rateDataGridViewTextBoxColumn
            // 
            this.rateDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            resources.ApplyResources(this.rateDataGridViewTextBoxColumn, "rateDataGridViewTextBoxColumn");
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            this.rateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // closedDataGridViewTextBoxColumn
            // 
            this.closedDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.closedDataGridViewTextBoxColumn.DataPropertyName = "Closed";
            this.closedDataGridViewTextBoxColumn.FalseValue = "0";
            resources.ApplyResources(this.closedDataGridViewTextBoxColumn, "closedDataGridViewTextBoxColumn");
            this.closedDataGridViewTextBoxColumn.Name = "closedDataGridViewTextBoxColumn";
            this.closedDataGridViewTextBoxColumn.ReadOnly = true;
            this.closedDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.closedDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.closedDataGridViewTextBoxColumn.TrueValue = "1";
            // 
            // notesDataGridViewTextBoxColumn
            // 
            this.notesDataGridViewTextBoxColumn.DataPropertyName = "Notes";
            resources.ApplyResources(this.notesDataGridViewTextBoxColumn, "notesDataGridViewTextBoxColumn");
            this.notesDataGridViewTextBoxColumn.Name = "notesDataGridViewTextBoxColumn";
            this.notesDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // totalLCDataGridViewTextBoxColumn
            // 
            this.totalLCDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.totalLCDataGridViewTextBoxColumn.DataPropertyName = "TotalLC";
            dataGridViewCellStyle1.Format = "N2";
            this.totalLCDataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.totalLCDataGridViewTextBoxColumn, "totalLCDataGridViewTextBoxColumn");
            this.totalLCDataGridViewTextBoxColumn.Name = "totalLCDataGridViewTextBoxColumn";
            this.totalLCDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // viewinvoicesBindingSource
            // 
            this.viewinvoicesBindingSource.DataSource = typeof(Prime.Data.view_invoices);
            // 
            // lblInvDetails
            // 
            resources.ApplyResources(this.lblInvDetails, "lblInvDetails");
            this.lblInvDetails.Name = "lblInvDetails";
            // 
            // btnChoose
            // 
            resources.ApplyResources(this.btnChoose, "btnChoose");
            this.btnChoose.Image = global::Prime.Properties.Resources.img_Search16;
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.TabStop = false;
            this.btnChoose.UseVisualStyleBackColor = false;
            this.btnChoose.Click += new System.EventHandler(this.btnInvoiceID_Click);
            // 
            // txtInvID
            // 
            resources.ApplyResources(this.txtInvID, "txtInvID");
            this.txtInvID.Name = "txtInvID";
            this.txtInvID.ReadOnly = true;
            this.txtInvID.TextChanged += new System.EventHandler(this.txtInvID_TextChanged);
            // 
            // btnRemoveInvoice
            // 
            resources.ApplyResources(this.btnRemoveInvoice, "btnRemoveInvoice");
            this.tblMain.SetColumnSpan(this.btnRemoveInvoice, 2);
            this.btnRemoveInvoice.Image = global::Prime.Properties.Resources.Trash16;
            this.btnRemoveInvoice.Name = "btnRemoveInvoice";
            this.btnRemoveInvoice.TabStop = false;
            this.btnRemoveInvoice.UseVisualStyleBackColor = false;
            this.btnRemoveInvoice.Click += new System.EventHandler(this.BtnRemoveInvoice_Click);
            // 
            // chkIsBonus
            // 
            resources.ApplyResources(this.chkIsBonus, "chkIsBonus");
            this.chkIsBonus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.chkIsBonus.Name = "chkIsBonus";
            this.chkIsBonus.TabStop = false;
            this.chkIsBonus.UseVisualStyleBackColor = false;
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // lblRate2
            // 
            resources.ApplyResources(this.lblRate2, "lblRate2");
            this.lblRate2.Name = "lblRate2";
            // 
            // txtRate2
            // 
            resources.ApplyResources(this.txtRate2, "txtRate2");
            this.txtRate2.Name = "txtRate2";
            this.txtRate2.TextChanged += new System.EventHandler(this.txtRate2_TextChanged);
            // 
            // btnRate2
            // 
            resources.ApplyResources(this.btnRate2, "btnRate2");
            this.btnRate2.Name = "btnRate2";
            this.btnRate2.TabStop = false;
            this.btnRate2.UseVisualStyleBackColor = true;
            this.btnRate2.Click += new System.EventHandler(this.btnRate2_Click);
            // 
            // lblRate3
            // 
            resources.ApplyResources(this.lblRate3, "lblRate3");
            this.lblRate3.Name = "lblRate3";
            // 
            // txtRate3
            // 
            resources.ApplyResources(this.txtRate3, "txtRate3");
            this.txtRate3.Name = "txtRate3";
            // 
            // btnRate3
            // 
            resources.ApplyResources(this.btnRate3, "btnRate3");
            this.btnRate3.Name = "btnRate3";
            this.btnRate3.TabStop = false;
            this.btnRate3.UseVisualStyleBackColor = true;
            this.btnRate3.Click += new System.EventHandler(this.btnRate3_Click);
            // 
            // chkIsTVA
            // 
            resources.ApplyResources(this.chkIsTVA, "chkIsTVA");
            this.chkIsTVA.BackColor = System.Drawing.Color.Transparent;
            this.chkIsTVA.Checked = true;
            this.chkIsTVA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIsTVA.Name = "chkIsTVA";
            this.chkIsTVA.TabStop = false;
            this.chkIsTVA.UseVisualStyleBackColor = false;
            // 
            // lblRemain
            // 
            resources.ApplyResources(this.lblRemain, "lblRemain");
            this.lblRemain.Name = "lblRemain";
            // 
            // txtRemain
            // 
            resources.ApplyResources(this.txtRemain, "txtRemain");
            this.txtRemain.BeforeTouchSize = new System.Drawing.Size(100, 24);
            this.tblMain.SetColumnSpan(this.txtRemain, 2);
            this.txtRemain.DoubleValue = 0D;
            this.txtRemain.Name = "txtRemain";
            this.txtRemain.ReadOnly = true;
            // 
            // lblSalary
            // 
            resources.ApplyResources(this.lblSalary, "lblSalary");
            this.lblSalary.Name = "lblSalary";
            // 
            // txtSalary
            // 
            resources.ApplyResources(this.txtSalary, "txtSalary");
            this.txtSalary.BeforeTouchSize = new System.Drawing.Size(100, 24);
            this.txtSalary.DoubleValue = 0D;
            this.txtSalary.Name = "txtSalary";
            this.txtSalary.ReadOnly = true;
            // 
            // btnSalary
            // 
            resources.ApplyResources(this.btnSalary, "btnSalary");
            this.btnSalary.Name = "btnSalary";
            this.btnSalary.TabStop = false;
            this.btnSalary.UseVisualStyleBackColor = true;
            this.btnSalary.Click += new System.EventHandler(this.btnSalary_Click);
            // 
            // lblCategory
            // 
            resources.ApplyResources(this.lblCategory, "lblCategory");
            this.lblCategory.Name = "lblCategory";
            // 
            // lblJob
            // 
            resources.ApplyResources(this.lblJob, "lblJob");
            this.lblJob.Name = "lblJob";
            // 
            // cbxCategory
            // 
            resources.ApplyResources(this.cbxCategory, "cbxCategory");
            this.cbxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.Name = "cbxCategory";
            // 
            // cbxJob
            // 
            resources.ApplyResources(this.cbxJob, "cbxJob");
            this.cbxJob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxJob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxJob.FormattingEnabled = true;
            this.cbxJob.Name = "cbxJob";
            // 
            // btnAddCategory
            // 
            resources.ApplyResources(this.btnAddCategory, "btnAddCategory");
            this.btnAddCategory.Image = global::Prime.Properties.Resources.img_Add16;
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.TabStop = false;
            this.btnAddCategory.UseVisualStyleBackColor = true;
            this.btnAddCategory.Click += new System.EventHandler(this.BtnAddCategory_Click);
            // 
            // btnAddJob
            // 
            resources.ApplyResources(this.btnAddJob, "btnAddJob");
            this.btnAddJob.Image = global::Prime.Properties.Resources.img_Add16;
            this.btnAddJob.Name = "btnAddJob";
            this.btnAddJob.TabStop = false;
            this.btnAddJob.UseVisualStyleBackColor = true;
            this.btnAddJob.Click += new System.EventHandler(this.BtnAddJob_Click);
            // 
            // lblDepartment
            // 
            resources.ApplyResources(this.lblDepartment, "lblDepartment");
            this.lblDepartment.Name = "lblDepartment";
            // 
            // lblContact
            // 
            resources.ApplyResources(this.lblContact, "lblContact");
            this.lblContact.Name = "lblContact";
            // 
            // cbxDepartment
            // 
            resources.ApplyResources(this.cbxDepartment, "cbxDepartment");
            this.cbxDepartment.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxDepartment.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxDepartment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDepartment.FormattingEnabled = true;
            this.cbxDepartment.Name = "cbxDepartment";
            // 
            // cbxContact
            // 
            resources.ApplyResources(this.cbxContact, "cbxContact");
            this.cbxContact.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxContact.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxContact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxContact.FormattingEnabled = true;
            this.cbxContact.Name = "cbxContact";
            // 
            // btnAddDept
            // 
            resources.ApplyResources(this.btnAddDept, "btnAddDept");
            this.btnAddDept.Image = global::Prime.Properties.Resources.img_Add16;
            this.btnAddDept.Name = "btnAddDept";
            this.btnAddDept.TabStop = false;
            this.btnAddDept.UseVisualStyleBackColor = true;
            this.btnAddDept.Click += new System.EventHandler(this.btnAddDept_Click);
            // 
            // btnAddContact
            // 
            resources.ApplyResources(this.btnAddContact, "btnAddContact");
            this.btnAddContact.Image = global::Prime.Properties.Resources.img_Add16;
            this.btnAddContact.Name = "btnAddContact";
            this.btnAddContact.TabStop = false;
            this.btnAddContact.UseVisualStyleBackColor = true;
            this.btnAddContact.Click += new System.EventHandler(this.btnAddContact_Click);
            // 
            // btnPrintArabic
            // 
            resources.ApplyResources(this.btnPrintArabic, "btnPrintArabic");
            this.btnPrintArabic.BackColor = System.Drawing.Color.White;
            this.btnPrintArabic.ForeColor = System.Drawing.Color.Blue;
            this.btnPrintArabic.Image = global::Prime.Properties.Resources.img_Print;
            this.btnPrintArabic.Name = "btnPrintArabic";
            this.btnPrintArabic.UseVisualStyleBackColor = false;
            this.btnPrintArabic.Click += new System.EventHandler(this.btnPrintArabic_Click);
            // 
            // btnInvoiceID
            // 
            this.btnInvoiceID.BackColor = System.Drawing.SystemColors.Window;
            this.btnInvoiceID.BeforeTouchSize = new System.Drawing.Size(30, 26);
            this.btnInvoiceID.BorderStyleAdv = ((Syncfusion.Windows.Forms.ButtonAdvBorderStyle)(9));
            this.btnInvoiceID.ButtonType = ((Syncfusion.Windows.Forms.Tools.ButtonTypes)(11));
            this.btnInvoiceID.ForeColor = System.Drawing.Color.White;
            resources.ApplyResources(this.btnInvoiceID, "btnInvoiceID");
            this.btnInvoiceID.Name = "btnInvoiceID";
            this.btnInvoiceID.PreferredWidth = 30;
            this.btnInvoiceID.Click += new System.EventHandler(this.btnInvoiceID_Click);
            // 
            // tblBottom
            // 
            resources.ApplyResources(this.tblBottom, "tblBottom");
            this.tblBottom.Controls.Add(this.btnPrintArabic, 3, 0);
            this.tblBottom.Controls.Add(this.btnClose, 0, 0);
            this.tblBottom.Controls.Add(this.btnPrintEnglish, 2, 0);
            this.tblBottom.Controls.Add(this.btnSave, 6, 0);
            this.tblBottom.Controls.Add(this.btnAddNew, 4, 0);
            this.tblBottom.Name = "tblBottom";
            // 
            // btnAddNew
            // 
            resources.ApplyResources(this.btnAddNew, "btnAddNew");
            this.btnAddNew.BackColor = System.Drawing.Color.White;
            this.btnAddNew.ForeColor = System.Drawing.Color.Green;
            this.btnAddNew.Image = global::Prime.Properties.Resources.add1__Custom_;
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.UseVisualStyleBackColor = false;
            this.btnAddNew.Click += new System.EventHandler(this.btnAddNew_Click);
            // 
            // FrmManageVoucher
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.tblBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmManageVoucher";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.FrmManageVoucher_Load);
            this.Shown += new System.EventHandler(this.frmManageVoucher_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmManageVoucher_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewinvoicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalary)).EndInit();
            this.tblBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblCurr;
        private System.Windows.Forms.DateTimePicker dteDate;
        private System.Windows.Forms.TextBox txtBank;
        private System.Windows.Forms.Label lblCheck;
        private System.Windows.Forms.Label lblDueDate;
        private System.Windows.Forms.Label lblBank;
        private System.Windows.Forms.DateTimePicker dteDueDate;
        private System.Windows.Forms.TextBox txtCheckNumber;
        private System.Windows.Forms.RichTextBox rtxNotes;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnPrintEnglish;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.Label lblAutoNb;
        private System.Windows.Forms.Label lblRef;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Label lblAccType2;
        private System.Windows.Forms.Label lblAccNb;
        private System.Windows.Forms.Label lblAccType1;
        private System.Windows.Forms.Label lblAccName;
        private System.Windows.Forms.Label lblAccBalance;
        private System.Windows.Forms.ComboBox cbxAccount2;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.TextBox txtAutoNb;
        private System.Windows.Forms.TextBox txtRef;
        private System.Windows.Forms.Button btnPrintArabic;
        private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton btnInvoiceID;
        private Syncfusion.Windows.Forms.BannerTextProvider bannerTextProvider1;
        public Syncfusion.Windows.Forms.Tools.CurrencyEdit txtAmount;
        public System.Windows.Forms.ComboBox cbxCurr;
        private System.Windows.Forms.Label lblDepartment;
        public System.Windows.Forms.ComboBox cbxDepartment;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.BindingSource viewinvoicesBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn jIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn refDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeENDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn currencyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn closedDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn notesDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn totalLCDataGridViewTextBoxColumn;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.Label lblInvDetails;
        public System.Windows.Forms.TextBox txtInvID;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.ComboBox cbxContact;
        private System.Windows.Forms.Button btnRemoveInvoice;
        private System.Windows.Forms.TextBox txtRate2;
        private System.Windows.Forms.Label lblRate2;
        private System.Windows.Forms.Button btnRate;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblRate;
        private System.Windows.Forms.CheckBox chkIsBonus;
        private System.Windows.Forms.TableLayoutPanel tblBottom;
        private System.Windows.Forms.Label lblSalary;
        private System.Windows.Forms.Label lblRemain;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtSalary;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtRemain;
        private System.Windows.Forms.Button btnRate2;
        private System.Windows.Forms.Button btnSalary;
        private System.Windows.Forms.Label lblRate3;
        private System.Windows.Forms.TextBox txtRate3;
        private System.Windows.Forms.Button btnRate3;
        private System.Windows.Forms.Button btnAddContact;
        private System.Windows.Forms.Button btnAddDept;
        private System.Windows.Forms.Button btnAddNew;
        private System.Windows.Forms.CheckBox chkIsTVA;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblJob;
        public System.Windows.Forms.ComboBox cbxCategory;
        public System.Windows.Forms.ComboBox cbxJob;
        private System.Windows.Forms.Button btnAddCategory;
        private System.Windows.Forms.Button btnAddJob;
    }
}
