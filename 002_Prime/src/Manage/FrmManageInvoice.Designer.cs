using DevExpress.XtraEditors;
using FastReport;
using Prime.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static DevExpress.Utils.DPI.DpiProvider;


namespace Prime.Manage
{
    public partial class FrmManageInvoice : DevExpress.XtraEditors.XtraForm
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Designer-generated layout; wiring order matters: controls are added to panels before
        /// ResumeLayout, and BeginInit/EndInit pairs must stay balanced.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageInvoice));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.lblAcc1Nb = new System.Windows.Forms.Label();
            this.lblAcc1 = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblAcc1Balance = new System.Windows.Forms.Label();
            this.lblAcc1Name = new System.Windows.Forms.Label();
            this.tblInvoiceDetails = new System.Windows.Forms.TableLayoutPanel();
            this.lblDate = new System.Windows.Forms.Label();
            this.dteDate = new System.Windows.Forms.DateTimePicker();
            this.lblDueDate = new System.Windows.Forms.Label();
            this.dteDueDate = new System.Windows.Forms.DateTimePicker();
            this.lblRate2 = new System.Windows.Forms.Label();
            this.txtRate2 = new System.Windows.Forms.TextBox();
            this.btnRate2 = new System.Windows.Forms.Button();
            this.lblAcc2 = new System.Windows.Forms.Label();
            this.cbxAccount2 = new System.Windows.Forms.ComboBox();
            this.btnRate = new System.Windows.Forms.Button();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblRate = new System.Windows.Forms.Label();
            this.cbxCurr = new System.Windows.Forms.ComboBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.btnRefreshCurrency = new System.Windows.Forms.Button();
            this.lblAutoNb = new System.Windows.Forms.Label();
            this.txtAutoNb = new System.Windows.Forms.TextBox();
            this.lblRate3 = new System.Windows.Forms.Label();
            this.txtRate3 = new System.Windows.Forms.TextBox();
            this.cbxFromWarehouse = new System.Windows.Forms.ComboBox();
            this.lblFromWarehouse = new System.Windows.Forms.Label();
            this.lblVatAccount = new System.Windows.Forms.Label();
            this.cbxVatAccount = new System.Windows.Forms.ComboBox();
            this.chkIsTVA = new System.Windows.Forms.CheckBox();
            this.lblRef = new System.Windows.Forms.Label();
            this.txtRef = new System.Windows.Forms.TextBox();
            this.lblPriceType = new System.Windows.Forms.Label();
            this.cbxPriceType = new System.Windows.Forms.ComboBox();
            this.btnRefreshPrice = new System.Windows.Forms.Button();
            this.cbxToWarehouse = new System.Windows.Forms.ComboBox();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.cbxDepartment = new System.Windows.Forms.ComboBox();
            this.cbxContact = new System.Windows.Forms.ComboBox();
            this.cbxCategory = new System.Windows.Forms.ComboBox();
            this.btnAddDept = new System.Windows.Forms.Button();
            this.btnAddContact = new System.Windows.Forms.Button();
            this.btnAddCategory = new System.Windows.Forms.Button();
            this.lblDepartment = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblJob = new System.Windows.Forms.Label();
            this.cbxJob = new System.Windows.Forms.ComboBox();
            this.btnAddJob = new System.Windows.Forms.Button();
            this.chkCloseInvoice = new System.Windows.Forms.CheckBox();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescription2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMyQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUnit_Price = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSubtotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiscountPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVatPerc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVatAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNovTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOnHand = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNotes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colBarcode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldPrice1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOldQty1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPosPrice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bindingNavigator1 = new System.Windows.Forms.BindingNavigator(this.components);
            this.bdgRowsNb = new System.Windows.Forms.ToolStripLabel();
            this.bindingNavigatorSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.bdgAdd = new System.Windows.Forms.ToolStripButton();
            this.bdgDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.bdgItem = new System.Windows.Forms.ToolStripTextBox();
            this.bdgFind = new System.Windows.Forms.ToolStripButton();
            this.tblProduction = new System.Windows.Forms.TableLayoutPanel();
            this.lblItem = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtMainDescription = new System.Windows.Forms.TextBox();
            this.btnMainItem = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.btnAddMainItem = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.txtMainItem = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.txtMainTotal1 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.lblPrice1 = new System.Windows.Forms.Label();
            this.txtPrice1 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.lblMainQty = new System.Windows.Forms.Label();
            this.txtMainQty = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.lblPrice2 = new System.Windows.Forms.Label();
            this.txtPrice2 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.lblMainTotal1 = new System.Windows.Forms.Label();
            this.lblMainTotal2 = new System.Windows.Forms.Label();
            this.txtMainTotal2 = new Syncfusion.Windows.Forms.Tools.CurrencyEdit();
            this.lblDesc2 = new System.Windows.Forms.Label();
            this.txtMainDescription2 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblAllQty = new System.Windows.Forms.Label();
            this.lblAllSubtotal = new System.Windows.Forms.Label();
            this.lblAllTotal = new System.Windows.Forms.Label();
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.tblTotals = new System.Windows.Forms.TableLayoutPanel();
            this.txtTotal = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.txtDiscount = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.txtGross = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.lblGross = new System.Windows.Forms.Label();
            this.txtOthers = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblOthers = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.lblVat = new System.Windows.Forms.Label();
            this.txtOthersPerc = new Syncfusion.Windows.Forms.Tools.PercentTextBox();
            this.txtDiscountPerc = new Syncfusion.Windows.Forms.Tools.PercentTextBox();
            this.txtVat = new Syncfusion.Windows.Forms.Tools.CurrencyTextBox();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblShift = new System.Windows.Forms.Label();
            this.cbxShift = new System.Windows.Forms.ComboBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.btnSave = new System.Windows.Forms.Button();
            this.rtxNotes = new System.Windows.Forms.RichTextBox();
            this.lblTotalCurr2 = new System.Windows.Forms.Label();
            this.btnOptions = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAddSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuViewPayments = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPay = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tlPrintEn = new System.Windows.Forms.ToolStripMenuItem();
            this.tlPrintAr = new System.Windows.Forms.ToolStripMenuItem();
            this.tlPrintPOS1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tlPrintPOS2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tlDeliveryNote = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tlImportFromExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.tlImportFromInvoice = new System.Windows.Forms.ToolStripMenuItem();
            this.tlBeginingFromOpenQty = new System.Windows.Forms.ToolStripMenuItem();
            this.tlOpeningFromOld = new System.Windows.Forms.ToolStripMenuItem();
            this.tlMakeNegativeQtyZero = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tlMakeQtyZero = new System.Windows.Forms.ToolStripMenuItem();
            this.tlMakePriceZero = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tlClearAll = new System.Windows.Forms.ToolStripMenuItem();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.toolstripitem1 = new Syncfusion.Windows.Forms.Tools.toolstripitem();
            this.toolstripitem2 = new Syncfusion.Windows.Forms.Tools.toolstripitem();
            this.toolstripitem3 = new Syncfusion.Windows.Forms.Tools.toolstripitem();
            this.tblHeader.SuspendLayout();
            this.tblInvoiceDetails.SuspendLayout();
            this.pnlBody.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).BeginInit();
            this.bindingNavigator1.SuspendLayout();
            this.tblProduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMainItem)).BeginInit();
            this.btnMainItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTotal1.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice1.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice2.TextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTotal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTotal2.TextBox)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.tblBottom.SuspendLayout();
            this.tblTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGross)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthersPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPerc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVat)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.tblMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // tblHeader
            // 
            resources.ApplyResources(this.tblHeader, "tblHeader");
            this.tblHeader.Controls.Add(this.lblAcc1Nb, 0, 0);
            this.tblHeader.Controls.Add(this.lblAcc1, 0, 0);
            this.tblHeader.Controls.Add(this.lblType, 4, 0);
            this.tblHeader.Controls.Add(this.lblAcc1Balance, 3, 0);
            this.tblHeader.Controls.Add(this.lblAcc1Name, 2, 0);
            this.tblHeader.Name = "tblHeader";
            // 
            // lblAcc1Nb
            // 
            resources.ApplyResources(this.lblAcc1Nb, "lblAcc1Nb");
            this.lblAcc1Nb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblAcc1Nb.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAcc1Nb.Name = "lblAcc1Nb";
            // 
            // lblAcc1
            // 
            resources.ApplyResources(this.lblAcc1, "lblAcc1");
            this.lblAcc1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblAcc1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAcc1.Name = "lblAcc1";
            // 
            // lblType
            // 
            resources.ApplyResources(this.lblType, "lblType");
            this.lblType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.lblType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblType.Name = "lblType";
            // 
            // lblAcc1Balance
            // 
            resources.ApplyResources(this.lblAcc1Balance, "lblAcc1Balance");
            this.lblAcc1Balance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblAcc1Balance.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAcc1Balance.Name = "lblAcc1Balance";
            // 
            // lblAcc1Name
            // 
            resources.ApplyResources(this.lblAcc1Name, "lblAcc1Name");
            this.lblAcc1Name.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblAcc1Name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAcc1Name.Name = "lblAcc1Name";
            // 
            // tblInvoiceDetails
            // 
            resources.ApplyResources(this.tblInvoiceDetails, "tblInvoiceDetails");
            this.tblInvoiceDetails.BackColor = System.Drawing.Color.GhostWhite;
            this.tblInvoiceDetails.Controls.Add(this.lblDate, 0, 0);
            this.tblInvoiceDetails.Controls.Add(this.dteDate, 1, 0);
            this.tblInvoiceDetails.Controls.Add(this.lblDueDate, 0, 1);
            this.tblInvoiceDetails.Controls.Add(this.dteDueDate, 1, 1);
            this.tblInvoiceDetails.Controls.Add(this.lblRate2, 9, 2);
            this.tblInvoiceDetails.Controls.Add(this.txtRate2, 10, 2);
            this.tblInvoiceDetails.Controls.Add(this.btnRate2, 11, 2);
            this.tblInvoiceDetails.Controls.Add(this.lblAcc2, 0, 2);
            this.tblInvoiceDetails.Controls.Add(this.cbxAccount2, 1, 2);
            this.tblInvoiceDetails.Controls.Add(this.btnRate, 11, 1);
            this.tblInvoiceDetails.Controls.Add(this.txtRate, 10, 1);
            this.tblInvoiceDetails.Controls.Add(this.lblRate, 9, 1);
            this.tblInvoiceDetails.Controls.Add(this.cbxCurr, 10, 0);
            this.tblInvoiceDetails.Controls.Add(this.lblCurrency, 9, 0);
            this.tblInvoiceDetails.Controls.Add(this.btnRefreshCurrency, 11, 0);
            this.tblInvoiceDetails.Controls.Add(this.lblAutoNb, 12, 0);
            this.tblInvoiceDetails.Controls.Add(this.txtAutoNb, 13, 0);
            this.tblInvoiceDetails.Controls.Add(this.lblRate3, 9, 3);
            this.tblInvoiceDetails.Controls.Add(this.txtRate3, 10, 3);
            this.tblInvoiceDetails.Controls.Add(this.cbxFromWarehouse, 7, 0);
            this.tblInvoiceDetails.Controls.Add(this.lblFromWarehouse, 6, 0);
            this.tblInvoiceDetails.Controls.Add(this.lblVatAccount, 0, 3);
            this.tblInvoiceDetails.Controls.Add(this.cbxVatAccount, 1, 3);
            this.tblInvoiceDetails.Controls.Add(this.chkIsTVA, 13, 1);
            this.tblInvoiceDetails.Controls.Add(this.lblRef, 6, 3);
            this.tblInvoiceDetails.Controls.Add(this.txtRef, 7, 3);
            this.tblInvoiceDetails.Controls.Add(this.lblPriceType, 6, 2);
            this.tblInvoiceDetails.Controls.Add(this.cbxPriceType, 7, 2);
            this.tblInvoiceDetails.Controls.Add(this.btnRefreshPrice, 8, 2);
            this.tblInvoiceDetails.Controls.Add(this.cbxToWarehouse, 7, 1);
            this.tblInvoiceDetails.Controls.Add(this.lblWarehouse, 6, 1);
            this.tblInvoiceDetails.Controls.Add(this.cbxDepartment, 4, 0);
            this.tblInvoiceDetails.Controls.Add(this.cbxContact, 4, 1);
            this.tblInvoiceDetails.Controls.Add(this.cbxCategory, 4, 2);
            this.tblInvoiceDetails.Controls.Add(this.btnAddDept, 5, 0);
            this.tblInvoiceDetails.Controls.Add(this.btnAddContact, 5, 1);
            this.tblInvoiceDetails.Controls.Add(this.btnAddCategory, 5, 2);
            this.tblInvoiceDetails.Controls.Add(this.lblDepartment, 3, 0);
            this.tblInvoiceDetails.Controls.Add(this.lblContact, 3, 1);
            this.tblInvoiceDetails.Controls.Add(this.lblCategory, 3, 2);
            this.tblInvoiceDetails.Controls.Add(this.lblJob, 3, 3);
            this.tblInvoiceDetails.Controls.Add(this.cbxJob, 4, 3);
            this.tblInvoiceDetails.Controls.Add(this.btnAddJob, 5, 3);
            this.tblInvoiceDetails.Name = "tblInvoiceDetails";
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
            this.dteDate.ValueChanged += new System.EventHandler(this.DteDate_ValueChanged);
            // 
            // lblDueDate
            // 
            resources.ApplyResources(this.lblDueDate, "lblDueDate");
            this.lblDueDate.Name = "lblDueDate";
            // 
            // dteDueDate
            // 
            resources.ApplyResources(this.dteDueDate, "dteDueDate");
            this.dteDueDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteDueDate.Name = "dteDueDate";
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
            // lblAcc2
            // 
            resources.ApplyResources(this.lblAcc2, "lblAcc2");
            this.lblAcc2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblAcc2.Name = "lblAcc2";
            // 
            // cbxAccount2
            // 
            resources.ApplyResources(this.cbxAccount2, "cbxAccount2");
            this.cbxAccount2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxAccount2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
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
            // txtRate
            // 
            resources.ApplyResources(this.txtRate, "txtRate");
            this.txtRate.Name = "txtRate";
            this.txtRate.TextChanged += new System.EventHandler(this.txtRate_TextChanged);
            // 
            // lblRate
            // 
            resources.ApplyResources(this.lblRate, "lblRate");
            this.lblRate.Name = "lblRate";
            // 
            // cbxCurr
            // 
            resources.ApplyResources(this.cbxCurr, "cbxCurr");
            this.cbxCurr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCurr.FormattingEnabled = true;
            this.cbxCurr.Name = "cbxCurr";
            this.cbxCurr.SelectedIndexChanged += new System.EventHandler(this.cbxCur_SelectedIndexChanged);
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblCurrency.Name = "lblCurrency";
            // 
            // btnRefreshCurrency
            // 
            resources.ApplyResources(this.btnRefreshCurrency, "btnRefreshCurrency");
            this.btnRefreshCurrency.Name = "btnRefreshCurrency";
            this.btnRefreshCurrency.TabStop = false;
            this.btnRefreshCurrency.UseVisualStyleBackColor = true;
            this.btnRefreshCurrency.Click += new System.EventHandler(this.btnRefreshCurrencyAndPrice_Click);
            // 
            // lblAutoNb
            // 
            resources.ApplyResources(this.lblAutoNb, "lblAutoNb");
            this.lblAutoNb.Name = "lblAutoNb";
            // 
            // txtAutoNb
            // 
            resources.ApplyResources(this.txtAutoNb, "txtAutoNb");
            this.txtAutoNb.Name = "txtAutoNb";
            this.txtAutoNb.ReadOnly = true;
            this.txtAutoNb.TextChanged += new System.EventHandler(this.txtRate_TextChanged);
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
            // cbxFromWarehouse
            // 
            resources.ApplyResources(this.cbxFromWarehouse, "cbxFromWarehouse");
            this.cbxFromWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxFromWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxFromWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFromWarehouse.FormattingEnabled = true;
            this.cbxFromWarehouse.Name = "cbxFromWarehouse";
            // 
            // lblFromWarehouse
            // 
            resources.ApplyResources(this.lblFromWarehouse, "lblFromWarehouse");
            this.lblFromWarehouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblFromWarehouse.Name = "lblFromWarehouse";
            // 
            // lblVatAccount
            // 
            resources.ApplyResources(this.lblVatAccount, "lblVatAccount");
            this.lblVatAccount.Name = "lblVatAccount";
            // 
            // cbxVatAccount
            // 
            resources.ApplyResources(this.cbxVatAccount, "cbxVatAccount");
            this.cbxVatAccount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxVatAccount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxVatAccount.FormattingEnabled = true;
            this.cbxVatAccount.Name = "cbxVatAccount";
            this.cbxVatAccount.SelectedIndexChanged += new System.EventHandler(this.cbxVatAccount_SelectedIndexChanged);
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
            // lblRef
            // 
            resources.ApplyResources(this.lblRef, "lblRef");
            this.lblRef.Name = "lblRef";
            // 
            // txtRef
            // 
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.Name = "txtRef";
            this.txtRef.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtRef_KeyPress);
            // 
            // lblPriceType
            // 
            resources.ApplyResources(this.lblPriceType, "lblPriceType");
            this.lblPriceType.Name = "lblPriceType";
            // 
            // cbxPriceType
            // 
            resources.ApplyResources(this.cbxPriceType, "cbxPriceType");
            this.cbxPriceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxPriceType.FormattingEnabled = true;
            this.cbxPriceType.Name = "cbxPriceType";
            // 
            // btnRefreshPrice
            // 
            resources.ApplyResources(this.btnRefreshPrice, "btnRefreshPrice");
            this.btnRefreshPrice.Name = "btnRefreshPrice";
            this.btnRefreshPrice.TabStop = false;
            this.btnRefreshPrice.UseVisualStyleBackColor = true;
            this.btnRefreshPrice.Click += new System.EventHandler(this.btnRefreshCurrencyAndPrice_Click);
            // 
            // cbxToWarehouse
            // 
            resources.ApplyResources(this.cbxToWarehouse, "cbxToWarehouse");
            this.cbxToWarehouse.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxToWarehouse.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxToWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxToWarehouse.FormattingEnabled = true;
            this.cbxToWarehouse.Name = "cbxToWarehouse";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblWarehouse.Name = "lblWarehouse";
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
            // cbxCategory
            // 
            resources.ApplyResources(this.cbxCategory, "cbxCategory");
            this.cbxCategory.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCategory.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCategory.FormattingEnabled = true;
            this.cbxCategory.Name = "cbxCategory";
            // 
            // btnAddDept
            // 
            resources.ApplyResources(this.btnAddDept, "btnAddDept");
            this.btnAddDept.Image = global::Prime.Properties.Resources.img_Add16;
            this.btnAddDept.Name = "btnAddDept";
            this.btnAddDept.TabStop = false;
            this.btnAddDept.UseVisualStyleBackColor = true;
            this.btnAddDept.Click += new System.EventHandler(this.BtnAddDept_Click);
            // 
            // btnAddContact
            // 
            resources.ApplyResources(this.btnAddContact, "btnAddContact");
            this.btnAddContact.Image = global::Prime.Properties.Resources.img_Add16;
            this.btnAddContact.Name = "btnAddContact";
            this.btnAddContact.TabStop = false;
            this.btnAddContact.UseVisualStyleBackColor = true;
            this.btnAddContact.Click += new System.EventHandler(this.BtnAddContact_Click);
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
            // lblDepartment
            // 
            resources.ApplyResources(this.lblDepartment, "lblDepartment");
            this.lblDepartment.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblDepartment.Name = "lblDepartment";
            // 
            // lblContact
            // 
            resources.ApplyResources(this.lblContact, "lblContact");
            this.lblContact.Name = "lblContact";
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
            // cbxJob
            // 
            resources.ApplyResources(this.cbxJob, "cbxJob");
            this.cbxJob.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxJob.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxJob.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxJob.FormattingEnabled = true;
            this.cbxJob.Name = "cbxJob";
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
            // chkCloseInvoice
            // 
            resources.ApplyResources(this.chkCloseInvoice, "chkCloseInvoice");
            this.chkCloseInvoice.Checked = true;
            this.chkCloseInvoice.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCloseInvoice.Name = "chkCloseInvoice";
            this.chkCloseInvoice.UseVisualStyleBackColor = true;
            // 
            // pnlBody
            // 
            resources.ApplyResources(this.pnlBody, "pnlBody");
            this.pnlBody.Controls.Add(this.dataGridView1);
            this.pnlBody.Controls.Add(this.bindingNavigator1);
            this.pnlBody.Controls.Add(this.tblProduction);
            this.pnlBody.Controls.Add(this.tableLayoutPanel1);
            this.pnlBody.Name = "pnlBody";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colItem,
            this.colDescription,
            this.colDescription2,
            this.colMyQty,
            this.colUnit,
            this.colPack,
            this.colTotalQty,
            this.colCost,
            this.colUnit_Price,
            this.colSubtotal,
            this.colDiscountPerc,
            this.colVatPerc,
            this.colTotal,
            this.colVatAmount,
            this.colNovTotal,
            this.colOnHand,
            this.colNotes,
            this.colBarcode,
            this.colOldPrice1,
            this.colOldQty1,
            this.colPosPrice});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 7.8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 26;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellLeave);
            this.dataGridView1.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView1_EditingControlShowing);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // colItem
            // 
            this.colItem.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colItem, "colItem");
            this.colItem.Name = "colItem";
            this.colItem.ReadOnly = true;
            // 
            // colDescription
            // 
            this.colDescription.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.Name = "colDescription";
            this.colDescription.ReadOnly = true;
            // 
            // colDescription2
            // 
            this.colDescription2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            resources.ApplyResources(this.colDescription2, "colDescription2");
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.ReadOnly = true;
            // 
            // colMyQty
            // 
            this.colMyQty.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.Snow;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colMyQty.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.colMyQty, "colMyQty");
            this.colMyQty.Name = "colMyQty";
            // 
            // colUnit
            // 
            resources.ApplyResources(this.colUnit, "colUnit");
            this.colUnit.Name = "colUnit";
            this.colUnit.ReadOnly = true;
            // 
            // colPack
            // 
            resources.ApplyResources(this.colPack, "colPack");
            this.colPack.Name = "colPack";
            this.colPack.ReadOnly = true;
            // 
            // colTotalQty
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.colTotalQty.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.colTotalQty, "colTotalQty");
            this.colTotalQty.Name = "colTotalQty";
            this.colTotalQty.ReadOnly = true;
            // 
            // colCost
            // 
            this.colCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            dataGridViewCellStyle5.Format = "N2";
            this.colCost.DefaultCellStyle = dataGridViewCellStyle5;
            resources.ApplyResources(this.colCost, "colCost");
            this.colCost.Name = "colCost";
            this.colCost.ReadOnly = true;
            // 
            // colUnit_Price
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colUnit_Price.DefaultCellStyle = dataGridViewCellStyle6;
            resources.ApplyResources(this.colUnit_Price, "colUnit_Price");
            this.colUnit_Price.Name = "colUnit_Price";
            // 
            // colSubtotal
            // 
            resources.ApplyResources(this.colSubtotal, "colSubtotal");
            this.colSubtotal.Name = "colSubtotal";
            this.colSubtotal.ReadOnly = true;
            // 
            // colDiscountPerc
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colDiscountPerc.DefaultCellStyle = dataGridViewCellStyle7;
            resources.ApplyResources(this.colDiscountPerc, "colDiscountPerc");
            this.colDiscountPerc.Name = "colDiscountPerc";
            // 
            // colVatPerc
            // 
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.colVatPerc.DefaultCellStyle = dataGridViewCellStyle8;
            resources.ApplyResources(this.colVatPerc, "colVatPerc");
            this.colVatPerc.Name = "colVatPerc";
            // 
            // colTotal
            // 
            resources.ApplyResources(this.colTotal, "colTotal");
            this.colTotal.Name = "colTotal";
            // 
            // colVatAmount
            // 
            resources.ApplyResources(this.colVatAmount, "colVatAmount");
            this.colVatAmount.Name = "colVatAmount";
            this.colVatAmount.ReadOnly = true;
            // 
            // colNovTotal
            // 
            resources.ApplyResources(this.colNovTotal, "colNovTotal");
            this.colNovTotal.Name = "colNovTotal";
            this.colNovTotal.ReadOnly = true;
            // 
            // colOnHand
            // 
            resources.ApplyResources(this.colOnHand, "colOnHand");
            this.colOnHand.Name = "colOnHand";
            this.colOnHand.ReadOnly = true;
            // 
            // colNotes
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colNotes.DefaultCellStyle = dataGridViewCellStyle9;
            resources.ApplyResources(this.colNotes, "colNotes");
            this.colNotes.Name = "colNotes";
            // 
            // colBarcode
            // 
            resources.ApplyResources(this.colBarcode, "colBarcode");
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.ReadOnly = true;
            // 
            // colOldPrice1
            // 
            resources.ApplyResources(this.colOldPrice1, "colOldPrice1");
            this.colOldPrice1.Name = "colOldPrice1";
            this.colOldPrice1.ReadOnly = true;
            // 
            // colOldQty1
            // 
            resources.ApplyResources(this.colOldQty1, "colOldQty1");
            this.colOldQty1.Name = "colOldQty1";
            this.colOldQty1.ReadOnly = true;
            // 
            // colPosPrice
            // 
            resources.ApplyResources(this.colPosPrice, "colPosPrice");
            this.colPosPrice.Name = "colPosPrice";
            this.colPosPrice.ReadOnly = true;
            // 
            // bindingNavigator1
            // 
            this.bindingNavigator1.AddNewItem = null;
            this.bindingNavigator1.CountItem = null;
            this.bindingNavigator1.DeleteItem = null;
            this.bindingNavigator1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.bindingNavigator1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.bdgRowsNb,
            this.bindingNavigatorSeparator2,
            this.bdgAdd,
            this.bdgDelete,
            this.toolStripSeparator1,
            this.bdgItem,
            this.bdgFind});
            resources.ApplyResources(this.bindingNavigator1, "bindingNavigator1");
            this.bindingNavigator1.MoveFirstItem = null;
            this.bindingNavigator1.MoveLastItem = null;
            this.bindingNavigator1.MoveNextItem = null;
            this.bindingNavigator1.MovePreviousItem = null;
            this.bindingNavigator1.Name = "bindingNavigator1";
            this.bindingNavigator1.PositionItem = null;
            // 
            // bdgRowsNb
            // 
            this.bdgRowsNb.Name = "bdgRowsNb";
            resources.ApplyResources(this.bdgRowsNb, "bdgRowsNb");
            // 
            // bindingNavigatorSeparator2
            // 
            this.bindingNavigatorSeparator2.Name = "bindingNavigatorSeparator2";
            resources.ApplyResources(this.bindingNavigatorSeparator2, "bindingNavigatorSeparator2");
            // 
            // bdgAdd
            // 
            this.bdgAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bdgAdd, "bdgAdd");
            this.bdgAdd.Name = "bdgAdd";
            this.bdgAdd.Click += new System.EventHandler(this.bdgAdd_Click);
            // 
            // bdgDelete
            // 
            this.bdgDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.bdgDelete, "bdgDelete");
            this.bdgDelete.Name = "bdgDelete";
            this.bdgDelete.Click += new System.EventHandler(this.bdgDelete_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // bdgItem
            // 
            resources.ApplyResources(this.bdgItem, "bdgItem");
            this.bdgItem.Name = "bdgItem";
            this.bdgItem.KeyDown += new System.Windows.Forms.KeyEventHandler(this.bdgItem_KeyDown);
            // 
            // bdgFind
            // 
            this.bdgFind.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.bdgFind.Image = global::Prime.Properties.Resources.img_Search;
            resources.ApplyResources(this.bdgFind, "bdgFind");
            this.bdgFind.Name = "bdgFind";
            this.bdgFind.Click += new System.EventHandler(this.bdgFind_Click);
            // 
            // tblProduction
            // 
            this.tblProduction.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.tblProduction, "tblProduction");
            this.tblProduction.Controls.Add(this.lblItem, 0, 0);
            this.tblProduction.Controls.Add(this.lblDesc, 2, 0);
            this.tblProduction.Controls.Add(this.txtMainDescription, 2, 1);
            this.tblProduction.Controls.Add(this.btnMainItem, 0, 1);
            this.tblProduction.Controls.Add(this.txtMainTotal1, 9, 1);
            this.tblProduction.Controls.Add(this.lblPrice1, 7, 0);
            this.tblProduction.Controls.Add(this.txtPrice1, 7, 1);
            this.tblProduction.Controls.Add(this.lblMainQty, 6, 0);
            this.tblProduction.Controls.Add(this.txtMainQty, 6, 1);
            this.tblProduction.Controls.Add(this.btnRefresh, 11, 0);
            this.tblProduction.Controls.Add(this.lblPrice2, 8, 0);
            this.tblProduction.Controls.Add(this.txtPrice2, 8, 1);
            this.tblProduction.Controls.Add(this.lblMainTotal1, 9, 0);
            this.tblProduction.Controls.Add(this.lblMainTotal2, 10, 0);
            this.tblProduction.Controls.Add(this.txtMainTotal2, 10, 1);
            this.tblProduction.Controls.Add(this.lblDesc2, 4, 0);
            this.tblProduction.Controls.Add(this.txtMainDescription2, 4, 1);
            this.tblProduction.Name = "tblProduction";
            // 
            // lblItem
            // 
            resources.ApplyResources(this.lblItem, "lblItem");
            this.tblProduction.SetColumnSpan(this.lblItem, 2);
            this.lblItem.Name = "lblItem";
            // 
            // lblDesc
            // 
            resources.ApplyResources(this.lblDesc, "lblDesc");
            this.tblProduction.SetColumnSpan(this.lblDesc, 2);
            this.lblDesc.Name = "lblDesc";
            // 
            // txtMainDescription
            // 
            resources.ApplyResources(this.txtMainDescription, "txtMainDescription");
            this.tblProduction.SetColumnSpan(this.txtMainDescription, 2);
            this.txtMainDescription.Name = "txtMainDescription";
            this.txtMainDescription.ReadOnly = true;
            // 
            // btnMainItem
            // 
            resources.ApplyResources(this.btnMainItem, "btnMainItem");
            this.btnMainItem.BackColor = System.Drawing.SystemColors.Control;
            this.btnMainItem.BeforeTouchSize = new System.Drawing.Size(179, 21);
            this.btnMainItem.Buttons.Add(this.btnAddMainItem);
            this.tblProduction.SetColumnSpan(this.btnMainItem, 2);
            this.btnMainItem.Controls.Add(this.btnAddMainItem);
            this.btnMainItem.Controls.Add(this.txtMainItem);
            this.btnMainItem.Name = "btnMainItem";
            this.btnMainItem.TextBox = this.txtMainItem;
            // 
            // btnAddMainItem
            // 
            this.btnAddMainItem.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnAddMainItem.BeforeTouchSize = new System.Drawing.Size(25, 17);
            this.btnAddMainItem.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.UserControl;
            resources.ApplyResources(this.btnAddMainItem, "btnAddMainItem");
            this.btnAddMainItem.Name = "btnAddMainItem";
            this.btnAddMainItem.PreferredWidth = 25;
            this.btnAddMainItem.ThemeName = "WindowsXP";
            this.btnAddMainItem.Click += new System.EventHandler(this.btnAddMainItem_Click);
            // 
            // txtMainItem
            // 
            this.txtMainItem.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.txtMainItem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtMainItem, "txtMainItem");
            this.txtMainItem.Name = "txtMainItem";
            this.txtMainItem.ReadOnly = true;
            // 
            // txtMainTotal1
            // 
            resources.ApplyResources(this.txtMainTotal1, "txtMainTotal1");
            this.txtMainTotal1.BeforeTouchSize = new System.Drawing.Size(86, 22);
            this.txtMainTotal1.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtMainTotal1.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.CalculatorCurrencyEdit;
            this.txtMainTotal1.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtMainTotal1.CalculatorButton.Image")));
            this.txtMainTotal1.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtMainTotal1.CalculatorButton.ImeMode")));
            this.txtMainTotal1.CalculatorButton.Name = "";
            this.txtMainTotal1.CalculatorButton.PreferredWidth = 24;
            this.txtMainTotal1.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtMainTotal1.CalculatorButton.TabIndex")));
            this.txtMainTotal1.CalculatorButton.ThemeName = "WindowsXP";
            this.txtMainTotal1.Name = "txtMainTotal1";
            this.txtMainTotal1.ShowCalculator = false;
            this.txtMainTotal1.TextBox.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.txtMainTotal1.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMainTotal1.TextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMainTotal1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtMainTotal1.TextBox.Location")));
            this.txtMainTotal1.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtMainTotal1.TextBox.Margin")));
            this.txtMainTotal1.TextBox.Name = "";
            this.txtMainTotal1.TextBox.ReadOnly = true;
            this.txtMainTotal1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtMainTotal1.TextBox.Size")));
            this.txtMainTotal1.TextBox.TabIndex = ((int)(resources.GetObject("txtMainTotal1.TextBox.TabIndex")));
            this.txtMainTotal1.TextBox.Text = resources.GetString("txtMainTotal1.TextBox.Text");
            this.txtMainTotal1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtMainTotal1.TextBox.TextAlign")));
            // 
            // lblPrice1
            // 
            resources.ApplyResources(this.lblPrice1, "lblPrice1");
            this.lblPrice1.Name = "lblPrice1";
            // 
            // txtPrice1
            // 
            resources.ApplyResources(this.txtPrice1, "txtPrice1");
            this.txtPrice1.BeforeTouchSize = new System.Drawing.Size(86, 22);
            this.txtPrice1.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPrice1.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.CalculatorCurrencyEdit;
            this.txtPrice1.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtPrice1.CalculatorButton.Image")));
            this.txtPrice1.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtPrice1.CalculatorButton.ImeMode")));
            this.txtPrice1.CalculatorButton.Name = "";
            this.txtPrice1.CalculatorButton.PreferredWidth = 24;
            this.txtPrice1.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtPrice1.CalculatorButton.TabIndex")));
            this.txtPrice1.CalculatorButton.ThemeName = "WindowsXP";
            this.txtPrice1.Name = "txtPrice1";
            this.txtPrice1.ShowCalculator = false;
            this.txtPrice1.TextBox.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.txtPrice1.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrice1.TextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPrice1.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtPrice1.TextBox.Location")));
            this.txtPrice1.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPrice1.TextBox.Margin")));
            this.txtPrice1.TextBox.Name = "";
            this.txtPrice1.TextBox.ReadOnly = true;
            this.txtPrice1.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtPrice1.TextBox.Size")));
            this.txtPrice1.TextBox.TabIndex = ((int)(resources.GetObject("txtPrice1.TextBox.TabIndex")));
            this.txtPrice1.TextBox.Text = resources.GetString("txtPrice1.TextBox.Text");
            this.txtPrice1.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtPrice1.TextBox.TextAlign")));
            // 
            // lblMainQty
            // 
            resources.ApplyResources(this.lblMainQty, "lblMainQty");
            this.lblMainQty.Name = "lblMainQty";
            // 
            // txtMainQty
            // 
            resources.ApplyResources(this.txtMainQty, "txtMainQty");
            this.txtMainQty.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.txtMainQty.DoubleValue = 1;
            this.txtMainQty.MinValue = 1;
            this.txtMainQty.Name = "txtMainQty";
            this.txtMainQty.Leave += new System.EventHandler(this.txtControls_ValueChanged);
            // 
            // btnRefresh
            // 
            resources.ApplyResources(this.btnRefresh, "btnRefresh");
            this.btnRefresh.BackColor = System.Drawing.Color.White;
            this.btnRefresh.Image = global::Prime.Properties.Resources.img_Refresh;
            this.btnRefresh.Name = "btnRefresh";
            this.tblProduction.SetRowSpan(this.btnRefresh, 2);
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // lblPrice2
            // 
            resources.ApplyResources(this.lblPrice2, "lblPrice2");
            this.lblPrice2.Name = "lblPrice2";
            // 
            // txtPrice2
            // 
            resources.ApplyResources(this.txtPrice2, "txtPrice2");
            this.txtPrice2.BeforeTouchSize = new System.Drawing.Size(86, 22);
            this.txtPrice2.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtPrice2.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.CalculatorCurrencyEdit;
            this.txtPrice2.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtPrice2.CalculatorButton.Image")));
            this.txtPrice2.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtPrice2.CalculatorButton.ImeMode")));
            this.txtPrice2.CalculatorButton.Name = "";
            this.txtPrice2.CalculatorButton.PreferredWidth = 24;
            this.txtPrice2.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtPrice2.CalculatorButton.TabIndex")));
            this.txtPrice2.CalculatorButton.ThemeName = "WindowsXP";
            this.txtPrice2.Name = "txtPrice2";
            this.txtPrice2.ShowCalculator = false;
            this.txtPrice2.TextBox.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.txtPrice2.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPrice2.TextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtPrice2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtPrice2.TextBox.Location")));
            this.txtPrice2.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtPrice2.TextBox.Margin")));
            this.txtPrice2.TextBox.Name = "";
            this.txtPrice2.TextBox.ReadOnly = true;
            this.txtPrice2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtPrice2.TextBox.Size")));
            this.txtPrice2.TextBox.TabIndex = ((int)(resources.GetObject("txtPrice2.TextBox.TabIndex")));
            this.txtPrice2.TextBox.Text = resources.GetString("txtPrice2.TextBox.Text");
            this.txtPrice2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtPrice2.TextBox.TextAlign")));
            // 
            // lblMainTotal1
            // 
            resources.ApplyResources(this.lblMainTotal1, "lblMainTotal1");
            this.lblMainTotal1.Name = "lblMainTotal1";
            // 
            // lblMainTotal2
            // 
            resources.ApplyResources(this.lblMainTotal2, "lblMainTotal2");
            this.lblMainTotal2.Name = "lblMainTotal2";
            // 
            // txtMainTotal2
            // 
            resources.ApplyResources(this.txtMainTotal2, "txtMainTotal2");
            this.txtMainTotal2.BeforeTouchSize = new System.Drawing.Size(86, 22);
            this.txtMainTotal2.CalculatorButton.BackColor = System.Drawing.SystemColors.ControlLight;
            this.txtMainTotal2.CalculatorButton.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.CalculatorCurrencyEdit;
            this.txtMainTotal2.CalculatorButton.Image = ((System.Drawing.Image)(resources.GetObject("txtMainTotal2.CalculatorButton.Image")));
            this.txtMainTotal2.CalculatorButton.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txtMainTotal2.CalculatorButton.ImeMode")));
            this.txtMainTotal2.CalculatorButton.Name = "";
            this.txtMainTotal2.CalculatorButton.PreferredWidth = 24;
            this.txtMainTotal2.CalculatorButton.TabIndex = ((int)(resources.GetObject("txtMainTotal2.CalculatorButton.TabIndex")));
            this.txtMainTotal2.CalculatorButton.ThemeName = "WindowsXP";
            this.txtMainTotal2.Name = "txtMainTotal2";
            this.txtMainTotal2.ShowCalculator = false;
            this.txtMainTotal2.TextBox.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.txtMainTotal2.TextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMainTotal2.TextBox.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtMainTotal2.TextBox.Location = ((System.Drawing.Point)(resources.GetObject("txtMainTotal2.TextBox.Location")));
            this.txtMainTotal2.TextBox.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("txtMainTotal2.TextBox.Margin")));
            this.txtMainTotal2.TextBox.Name = "";
            this.txtMainTotal2.TextBox.ReadOnly = true;
            this.txtMainTotal2.TextBox.Size = ((System.Drawing.Size)(resources.GetObject("txtMainTotal2.TextBox.Size")));
            this.txtMainTotal2.TextBox.TabIndex = ((int)(resources.GetObject("txtMainTotal2.TextBox.TabIndex")));
            this.txtMainTotal2.TextBox.Text = resources.GetString("txtMainTotal2.TextBox.Text");
            this.txtMainTotal2.TextBox.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txtMainTotal2.TextBox.TextAlign")));
            // 
            // lblDesc2
            // 
            resources.ApplyResources(this.lblDesc2, "lblDesc2");
            this.tblProduction.SetColumnSpan(this.lblDesc2, 2);
            this.lblDesc2.Name = "lblDesc2";
            // 
            // txtMainDescription2
            // 
            resources.ApplyResources(this.txtMainDescription2, "txtMainDescription2");
            this.tblProduction.SetColumnSpan(this.txtMainDescription2, 2);
            this.txtMainDescription2.Name = "txtMainDescription2";
            this.txtMainDescription2.ReadOnly = true;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblAllQty, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAllSubtotal, 8, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblAllTotal, 10, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblAllQty
            // 
            resources.ApplyResources(this.lblAllQty, "lblAllQty");
            this.lblAllQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblAllQty.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAllQty.Name = "lblAllQty";
            // 
            // lblAllSubtotal
            // 
            resources.ApplyResources(this.lblAllSubtotal, "lblAllSubtotal");
            this.lblAllSubtotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblAllSubtotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAllSubtotal.Name = "lblAllSubtotal";
            // 
            // lblAllTotal
            // 
            resources.ApplyResources(this.lblAllTotal, "lblAllTotal");
            this.lblAllTotal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.lblAllTotal.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblAllTotal.Name = "lblAllTotal";
            // 
            // tblBottom
            // 
            resources.ApplyResources(this.tblBottom, "tblBottom");
            this.tblBottom.BackColor = System.Drawing.Color.GhostWhite;
            this.tblBottom.Controls.Add(this.tblTotals, 5, 0);
            this.tblBottom.Controls.Add(this.btnPrint, 2, 2);
            this.tblBottom.Controls.Add(this.btnClose, 0, 2);
            this.tblBottom.Controls.Add(this.lblShift, 2, 1);
            this.tblBottom.Controls.Add(this.cbxShift, 3, 1);
            this.tblBottom.Controls.Add(this.lblNotes, 0, 0);
            this.tblBottom.Controls.Add(this.btnSave, 3, 2);
            this.tblBottom.Controls.Add(this.rtxNotes, 1, 0);
            this.tblBottom.Controls.Add(this.lblTotalCurr2, 4, 1);
            this.tblBottom.Controls.Add(this.chkCloseInvoice, 0, 1);
            this.tblBottom.Controls.Add(this.btnOptions, 1, 2);
            this.tblBottom.Name = "tblBottom";
            // 
            // tblTotals
            // 
            resources.ApplyResources(this.tblTotals, "tblTotals");
            this.tblBottom.SetColumnSpan(this.tblTotals, 3);
            this.tblTotals.Controls.Add(this.txtTotal, 1, 4);
            this.tblTotals.Controls.Add(this.txtDiscount, 1, 2);
            this.tblTotals.Controls.Add(this.txtGross, 1, 0);
            this.tblTotals.Controls.Add(this.lblGross, 0, 0);
            this.tblTotals.Controls.Add(this.txtOthers, 1, 3);
            this.tblTotals.Controls.Add(this.lblTotal, 0, 4);
            this.tblTotals.Controls.Add(this.lblOthers, 0, 3);
            this.tblTotals.Controls.Add(this.lblDiscount, 0, 2);
            this.tblTotals.Controls.Add(this.lblVat, 0, 1);
            this.tblTotals.Controls.Add(this.txtOthersPerc, 2, 3);
            this.tblTotals.Controls.Add(this.txtDiscountPerc, 2, 2);
            this.tblTotals.Controls.Add(this.txtVat, 1, 1);
            this.tblTotals.Name = "tblTotals";
            this.tblBottom.SetRowSpan(this.tblTotals, 4);
            // 
            // txtTotal
            // 
            resources.ApplyResources(this.txtTotal, "txtTotal");
            this.txtTotal.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.tblTotals.SetColumnSpan(this.txtTotal, 2);
            this.txtTotal.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            // 
            // txtDiscount
            // 
            resources.ApplyResources(this.txtDiscount, "txtDiscount");
            this.txtDiscount.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.txtDiscount.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.TextChanged += new System.EventHandler(this.txtControls_ValueChanged);
            this.txtDiscount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOthersDiscount_KeyUp);
            this.txtDiscount.Leave += new System.EventHandler(this.txtControls_ValueChanged);
            // 
            // txtGross
            // 
            resources.ApplyResources(this.txtGross, "txtGross");
            this.txtGross.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.tblTotals.SetColumnSpan(this.txtGross, 2);
            this.txtGross.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtGross.Name = "txtGross";
            this.txtGross.ReadOnly = true;
            // 
            // lblGross
            // 
            resources.ApplyResources(this.lblGross, "lblGross");
            this.lblGross.Name = "lblGross";
            // 
            // txtOthers
            // 
            resources.ApplyResources(this.txtOthers, "txtOthers");
            this.txtOthers.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.txtOthers.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtOthers.Name = "txtOthers";
            this.txtOthers.TextChanged += new System.EventHandler(this.txtControls_ValueChanged);
            this.txtOthers.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOthersDiscount_KeyUp);
            this.txtOthers.Leave += new System.EventHandler(this.txtControls_ValueChanged);
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.Name = "lblTotal";
            // 
            // lblOthers
            // 
            resources.ApplyResources(this.lblOthers, "lblOthers");
            this.lblOthers.Name = "lblOthers";
            // 
            // lblDiscount
            // 
            resources.ApplyResources(this.lblDiscount, "lblDiscount");
            this.lblDiscount.Name = "lblDiscount";
            // 
            // lblVat
            // 
            resources.ApplyResources(this.lblVat, "lblVat");
            this.lblVat.Name = "lblVat";
            // 
            // txtOthersPerc
            // 
            resources.ApplyResources(this.txtOthersPerc, "txtOthersPerc");
            this.txtOthersPerc.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.txtOthersPerc.Name = "txtOthersPerc";
            this.txtOthersPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOthersDiscount_KeyUp);
            // 
            // txtDiscountPerc
            // 
            resources.ApplyResources(this.txtDiscountPerc, "txtDiscountPerc");
            this.txtDiscountPerc.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.txtDiscountPerc.MinValue = 0D;
            this.txtDiscountPerc.Name = "txtDiscountPerc";
            this.txtDiscountPerc.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txtOthersDiscount_KeyUp);
            // 
            // txtVat
            // 
            resources.ApplyResources(this.txtVat, "txtVat");
            this.txtVat.BeforeTouchSize = new System.Drawing.Size(284, 22);
            this.tblTotals.SetColumnSpan(this.txtVat, 2);
            this.txtVat.DecimalValue = new decimal(new int[] {
            0,
            0,
            0,
            131072});
            this.txtVat.Name = "txtVat";
            this.txtVat.ReadOnly = true;
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.BackColor = System.Drawing.Color.White;
            this.btnPrint.ForeColor = System.Drawing.Color.Green;
            this.btnPrint.Image = global::Prime.Properties.Resources.img_Print;
            this.btnPrint.Name = "btnPrint";
            this.tblBottom.SetRowSpan(this.btnPrint, 2);
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.BtnPrint_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Prime.Properties.Resources.cancel;
            this.btnClose.Name = "btnClose";
            this.tblBottom.SetRowSpan(this.btnClose, 2);
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblShift
            // 
            resources.ApplyResources(this.lblShift, "lblShift");
            this.lblShift.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.lblShift.Name = "lblShift";
            // 
            // cbxShift
            // 
            resources.ApplyResources(this.cbxShift, "cbxShift");
            this.cbxShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxShift.FormattingEnabled = true;
            this.cbxShift.Name = "cbxShift";
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.tblBottom.SetColumnSpan(this.btnSave, 2);
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Image = global::Prime.Properties.Resources.img_Ok_Blue;
            this.btnSave.Name = "btnSave";
            this.tblBottom.SetRowSpan(this.btnSave, 2);
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // rtxNotes
            // 
            resources.ApplyResources(this.rtxNotes, "rtxNotes");
            this.tblBottom.SetColumnSpan(this.rtxNotes, 4);
            this.rtxNotes.Name = "rtxNotes";
            // 
            // lblTotalCurr2
            // 
            resources.ApplyResources(this.lblTotalCurr2, "lblTotalCurr2");
            this.lblTotalCurr2.Name = "lblTotalCurr2";
            // 
            // btnOptions
            // 
            resources.ApplyResources(this.btnOptions, "btnOptions");
            this.btnOptions.BackColor = System.Drawing.Color.White;
            this.btnOptions.ContextMenuStrip = this.contextMenuStrip1;
            this.btnOptions.ForeColor = System.Drawing.Color.Black;
            this.btnOptions.Image = global::Prime.Properties.Resources.img_Config;
            this.btnOptions.Name = "btnOptions";
            this.tblBottom.SetRowSpan(this.btnOptions, 2);
            this.btnOptions.UseVisualStyleBackColor = false;
            this.btnOptions.Click += new System.EventHandler(this.btnOptions_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAddSchedule,
            this.mnuViewPayments,
            this.mnuPay,
            this.toolStripSeparator2,
            this.tlPrintEn,
            this.tlPrintAr,
            this.tlPrintPOS1,
            this.tlPrintPOS2,
            this.tlDeliveryNote,
            this.toolStripSeparator3,
            this.tlImportFromExcel,
            this.tlImportFromInvoice,
            this.tlBeginingFromOpenQty,
            this.tlOpeningFromOld,
            this.tlMakeNegativeQtyZero,
            this.toolStripSeparator4,
            this.tlMakeQtyZero,
            this.tlMakePriceZero,
            this.toolStripSeparator5,
            this.tlClearAll});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // mnuAddSchedule
            // 
            this.mnuAddSchedule.Image = global::Prime.Properties.Resources.img_Time;
            this.mnuAddSchedule.Name = "mnuAddSchedule";
            resources.ApplyResources(this.mnuAddSchedule, "mnuAddSchedule");
            this.mnuAddSchedule.Click += new System.EventHandler(this.mnuAddSchedule_Click);
            // 
            // mnuViewPayments
            // 
            this.mnuViewPayments.Image = global::Prime.Properties.Resources.img_Currency;
            this.mnuViewPayments.Name = "mnuViewPayments";
            resources.ApplyResources(this.mnuViewPayments, "mnuViewPayments");
            this.mnuViewPayments.Click += new System.EventHandler(this.btnVouchers_Click);
            // 
            // mnuPay
            // 
            this.mnuPay.Image = global::Prime.Properties.Resources.coin_add_icon;
            this.mnuPay.Name = "mnuPay";
            resources.ApplyResources(this.mnuPay, "mnuPay");
            this.mnuPay.Click += new System.EventHandler(this.btnPay_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tlPrintEn
            // 
            resources.ApplyResources(this.tlPrintEn, "tlPrintEn");
            this.tlPrintEn.Name = "tlPrintEn";
            this.tlPrintEn.Click += new System.EventHandler(this.btnPrintEn_Click);
            // 
            // tlPrintAr
            // 
            resources.ApplyResources(this.tlPrintAr, "tlPrintAr");
            this.tlPrintAr.Name = "tlPrintAr";
            this.tlPrintAr.Click += new System.EventHandler(this.btnPrintAr_Click);
            // 
            // tlPrintPOS1
            // 
            resources.ApplyResources(this.tlPrintPOS1, "tlPrintPOS1");
            this.tlPrintPOS1.Name = "tlPrintPOS1";
            this.tlPrintPOS1.Click += new System.EventHandler(this.btnPrintPOS1_Click);
            // 
            // tlPrintPOS2
            // 
            resources.ApplyResources(this.tlPrintPOS2, "tlPrintPOS2");
            this.tlPrintPOS2.Name = "tlPrintPOS2";
            this.tlPrintPOS2.Click += new System.EventHandler(this.tlPrintPOS2_Click);
            // 
            // tlDeliveryNote
            // 
            this.tlDeliveryNote.Image = global::Prime.Properties.Resources.img_Activate;
            this.tlDeliveryNote.Name = "tlDeliveryNote";
            resources.ApplyResources(this.tlDeliveryNote, "tlDeliveryNote");
            this.tlDeliveryNote.Click += new System.EventHandler(this.tlDeliveryNote_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // tlImportFromExcel
            // 
            this.tlImportFromExcel.Image = global::Prime.Properties.Resources.img_Excel;
            this.tlImportFromExcel.Name = "tlImportFromExcel";
            resources.ApplyResources(this.tlImportFromExcel, "tlImportFromExcel");
            this.tlImportFromExcel.Click += new System.EventHandler(this.TlImportFromExcel_Click);
            // 
            // tlImportFromInvoice
            // 
            this.tlImportFromInvoice.Image = global::Prime.Properties.Resources.img_Adjust_In;
            this.tlImportFromInvoice.Name = "tlImportFromInvoice";
            resources.ApplyResources(this.tlImportFromInvoice, "tlImportFromInvoice");
            this.tlImportFromInvoice.Click += new System.EventHandler(this.tlImportFromInvoice_Click);
            // 
            // tlBeginingFromOpenQty
            // 
            this.tlBeginingFromOpenQty.Image = global::Prime.Properties.Resources.img_Check_Update;
            this.tlBeginingFromOpenQty.Name = "tlBeginingFromOpenQty";
            resources.ApplyResources(this.tlBeginingFromOpenQty, "tlBeginingFromOpenQty");
            this.tlBeginingFromOpenQty.Click += new System.EventHandler(this.tlBeginningFromOpenQty_Click);
            // 
            // tlOpeningFromOld
            // 
            this.tlOpeningFromOld.Image = global::Prime.Properties.Resources.img_Export;
            this.tlOpeningFromOld.Name = "tlOpeningFromOld";
            resources.ApplyResources(this.tlOpeningFromOld, "tlOpeningFromOld");
            this.tlOpeningFromOld.Click += new System.EventHandler(this.tlOpeningFromOld_Click);
            // 
            // tlMakeNegativeQtyZero
            // 
            this.tlMakeNegativeQtyZero.Image = global::Prime.Properties.Resources.img_Numbers;
            this.tlMakeNegativeQtyZero.Name = "tlMakeNegativeQtyZero";
            resources.ApplyResources(this.tlMakeNegativeQtyZero, "tlMakeNegativeQtyZero");
            this.tlMakeNegativeQtyZero.Click += new System.EventHandler(this.tlMakeNegativeQtyZero_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // tlMakeQtyZero
            // 
            this.tlMakeQtyZero.Image = global::Prime.Properties.Resources.img_Numbers;
            this.tlMakeQtyZero.Name = "tlMakeQtyZero";
            resources.ApplyResources(this.tlMakeQtyZero, "tlMakeQtyZero");
            this.tlMakeQtyZero.Click += new System.EventHandler(this.TlMakeQtyZero_Click);
            // 
            // tlMakePriceZero
            // 
            this.tlMakePriceZero.Image = global::Prime.Properties.Resources.img_Numbers;
            this.tlMakePriceZero.Name = "tlMakePriceZero";
            resources.ApplyResources(this.tlMakePriceZero, "tlMakePriceZero");
            this.tlMakePriceZero.Click += new System.EventHandler(this.TlMakePriceZero_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // tlClearAll
            // 
            this.tlClearAll.Image = global::Prime.Properties.Resources.cancel;
            this.tlClearAll.Name = "tlClearAll";
            resources.ApplyResources(this.tlClearAll, "tlClearAll");
            this.tlClearAll.Click += new System.EventHandler(this.clearAllToolStripMenuItem_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // tblMain
            // 
            resources.ApplyResources(this.tblMain, "tblMain");
            this.tblMain.Controls.Add(this.tblHeader, 0, 0);
            this.tblMain.Controls.Add(this.pnlBody, 0, 2);
            this.tblMain.Controls.Add(this.tblInvoiceDetails, 0, 1);
            this.tblMain.Controls.Add(this.tblBottom, 0, 3);
            this.tblMain.Name = "tblMain";
            // 
            // toolstripitem1
            // 
            this.toolstripitem1.Name = "toolstripitem1";
            resources.ApplyResources(this.toolstripitem1, "toolstripitem1");
            // 
            // toolstripitem2
            // 
            this.toolstripitem2.Name = "toolstripitem2";
            resources.ApplyResources(this.toolstripitem2, "toolstripitem2");
            // 
            // toolstripitem3
            // 
            this.toolstripitem3.Name = "toolstripitem3";
            resources.ApplyResources(this.toolstripitem3, "toolstripitem3");
            // 
            // FrmManageInvoice
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.tblMain);
            this.KeyPreview = true;
            this.Name = "FrmManageInvoice";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmManageInvoice_FormClosed);
            this.Load += new System.EventHandler(this.frmInvoice_Load);
            this.Shown += new System.EventHandler(this.frmInvoice_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInvoice_KeyDown);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            this.tblInvoiceDetails.ResumeLayout(false);
            this.tblInvoiceDetails.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.pnlBody.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingNavigator1)).EndInit();
            this.bindingNavigator1.ResumeLayout(false);
            this.bindingNavigator1.PerformLayout();
            this.tblProduction.ResumeLayout(false);
            this.tblProduction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnMainItem)).EndInit();
            this.btnMainItem.ResumeLayout(false);
            this.btnMainItem.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTotal1.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice1.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice2.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrice2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTotal2.TextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainTotal2)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tblBottom.ResumeLayout(false);
            this.tblBottom.PerformLayout();
            this.tblTotals.ResumeLayout(false);
            this.tblTotals.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGross)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOthersPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscountPerc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVat)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.tblMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
