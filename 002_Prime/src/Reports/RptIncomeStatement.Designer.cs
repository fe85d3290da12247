namespace Prime.Reports
{
    partial class RptIncomeStatement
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptIncomeStatement));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblTo = new System.Windows.Forms.Label();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.btnSearch = new System.Windows.Forms.Button();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.btnExit = new System.Windows.Forms.Button();
            this.tblHeader = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.lblCur1 = new System.Windows.Forms.Label();
            this.lblCur2 = new System.Windows.Forms.Label();
            this.tabControlAdv1 = new Syncfusion.Windows.Forms.Tools.TabControlAdv();
            this.tabIncomeProfit = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.tblIncome = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSales = new System.Windows.Forms.Label();
            this.lblCosts = new System.Windows.Forms.Label();
            this.txt701C1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt701C2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt601C1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt601C2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblOtherIncomes = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt775C1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt778C1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt775C2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt778C2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.lblOtherExpenses = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.txt605C1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt605C2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt626C1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt631C1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt651C1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt675C1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt626C2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt631C2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt651C2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt675C2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtTotalIncomeC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtTotalIncomeC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblTotalIncome = new System.Windows.Forms.Label();
            this.txtTotalExpensesC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtTotalExpensesC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblTotalExpenses = new System.Windows.Forms.Label();
            this.lblNetProfit = new System.Windows.Forms.Label();
            this.txtNetProfitC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtNetProfitC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.txtStockC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtStockC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtTotalC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtTotalC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.txt101CapitalC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt101CapitalC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.txt255RecLoansC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt255RecLoansC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.txt168PaidLoansC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt168PaidLoansC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.txt401SuppC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt411CustomersC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt401SuppC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txt411CustomersC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtCapitalC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtCapitalC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.txtTotal1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtTotal2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblOverallProfit = new System.Windows.Forms.Label();
            this.txtOverallC1 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtOverallC2 = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.tabIncomeDetails = new Syncfusion.Windows.Forms.Tools.TabPageAdv();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.refDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeARDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.typeENDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.aIDDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debitDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.creditDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.debit2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.credit2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dueDateDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currencyDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rateDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.notesDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.autoNbDataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.departmentDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.currRate2DataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.viewsaccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.saccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tblHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAdv1)).BeginInit();
            this.tabControlAdv1.SuspendLayout();
            this.tabIncomeProfit.SuspendLayout();
            this.tblIncome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt701C1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt701C2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt601C1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt601C2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt775C1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt778C1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt775C2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt778C2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt605C1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt605C2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt626C1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt631C1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt651C1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt675C1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt626C2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt631C2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt651C2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt675C2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIncomeC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIncomeC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalExpensesC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalExpensesC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetProfitC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetProfitC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt101CapitalC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt101CapitalC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt255RecLoansC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt255RecLoansC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt168PaidLoansC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt168PaidLoansC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt401SuppC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt411CustomersC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt401SuppC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt411CustomersC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapitalC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapitalC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverallC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverallC2)).BeginInit();
            this.tabIncomeDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewsaccountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.saccountBindingSource)).BeginInit();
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
            this.tblHeader.Controls.Add(this.btnPrint, 8, 0);
            this.tblHeader.Controls.Add(this.lblFrom, 0, 0);
            this.tblHeader.Controls.Add(this.dteTo, 3, 0);
            this.tblHeader.Controls.Add(this.lblTo, 2, 0);
            this.tblHeader.Controls.Add(this.dteFrom, 1, 0);
            this.tblHeader.Controls.Add(this.btnSearch, 4, 0);
            this.tblHeader.Controls.Add(this.btnClear, 5, 0);
            this.tblHeader.Controls.Add(this.lblCur1, 6, 0);
            this.tblHeader.Controls.Add(this.lblCur2, 7, 0);
            this.tblHeader.Controls.Add(this.btnExit, 10, 0);
            this.tblHeader.Name = "tblHeader";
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
            // tabControlAdv1
            // 
            resources.ApplyResources(this.tabControlAdv1, "tabControlAdv1");
            this.tabControlAdv1.BeforeTouchSize = new System.Drawing.Size(1205, 511);
            this.tabControlAdv1.Controls.Add(this.tabIncomeProfit);
            this.tabControlAdv1.Controls.Add(this.tabIncomeDetails);
            this.tabControlAdv1.Name = "tabControlAdv1";
            this.tabControlAdv1.TabStyle = typeof(Syncfusion.Windows.Forms.Tools.TabRendererOffice2016Colorful);
            this.tabControlAdv1.ThemeName = "TabRendererOffice2016Colorful";
            this.tabControlAdv1.ThemesEnabled = true;
            // 
            // tabIncomeProfit
            // 
            this.tabIncomeProfit.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tabIncomeProfit.Controls.Add(this.tblIncome);
            this.tabIncomeProfit.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            this.tabIncomeProfit.Image = null;
            this.tabIncomeProfit.ImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.tabIncomeProfit, "tabIncomeProfit");
            this.tabIncomeProfit.Name = "tabIncomeProfit";
            this.tabIncomeProfit.ShowCloseButton = true;
            this.tabIncomeProfit.ThemesEnabled = true;
            // 
            // tblIncome
            // 
            resources.ApplyResources(this.tblIncome, "tblIncome");
            this.tblIncome.Controls.Add(this.label2, 1, 0);
            this.tblIncome.Controls.Add(this.lblSales, 0, 0);
            this.tblIncome.Controls.Add(this.lblCosts, 0, 1);
            this.tblIncome.Controls.Add(this.txt701C1, 2, 0);
            this.tblIncome.Controls.Add(this.txt701C2, 3, 0);
            this.tblIncome.Controls.Add(this.txt601C1, 2, 1);
            this.tblIncome.Controls.Add(this.txt601C2, 3, 1);
            this.tblIncome.Controls.Add(this.lblOtherIncomes, 0, 2);
            this.tblIncome.Controls.Add(this.label1, 0, 3);
            this.tblIncome.Controls.Add(this.txt775C1, 2, 2);
            this.tblIncome.Controls.Add(this.txt778C1, 2, 3);
            this.tblIncome.Controls.Add(this.txt775C2, 3, 2);
            this.tblIncome.Controls.Add(this.txt778C2, 3, 3);
            this.tblIncome.Controls.Add(this.label19, 1, 2);
            this.tblIncome.Controls.Add(this.label24, 1, 3);
            this.tblIncome.Controls.Add(this.label29, 1, 7);
            this.tblIncome.Controls.Add(this.label30, 1, 8);
            this.tblIncome.Controls.Add(this.label41, 1, 9);
            this.tblIncome.Controls.Add(this.label43, 1, 10);
            this.tblIncome.Controls.Add(this.label46, 1, 11);
            this.tblIncome.Controls.Add(this.lblOtherExpenses, 0, 11);
            this.tblIncome.Controls.Add(this.label47, 0, 7);
            this.tblIncome.Controls.Add(this.label49, 0, 8);
            this.tblIncome.Controls.Add(this.label50, 0, 9);
            this.tblIncome.Controls.Add(this.label51, 0, 10);
            this.tblIncome.Controls.Add(this.txt605C1, 2, 7);
            this.tblIncome.Controls.Add(this.txt605C2, 3, 7);
            this.tblIncome.Controls.Add(this.txt626C1, 2, 8);
            this.tblIncome.Controls.Add(this.txt631C1, 2, 9);
            this.tblIncome.Controls.Add(this.txt651C1, 2, 10);
            this.tblIncome.Controls.Add(this.txt675C1, 2, 11);
            this.tblIncome.Controls.Add(this.txt626C2, 3, 8);
            this.tblIncome.Controls.Add(this.txt631C2, 3, 9);
            this.tblIncome.Controls.Add(this.txt651C2, 3, 10);
            this.tblIncome.Controls.Add(this.txt675C2, 3, 11);
            this.tblIncome.Controls.Add(this.label3, 1, 1);
            this.tblIncome.Controls.Add(this.txtTotalIncomeC1, 2, 5);
            this.tblIncome.Controls.Add(this.txtTotalIncomeC2, 3, 5);
            this.tblIncome.Controls.Add(this.lblTotalIncome, 0, 5);
            this.tblIncome.Controls.Add(this.txtTotalExpensesC1, 2, 13);
            this.tblIncome.Controls.Add(this.txtTotalExpensesC2, 3, 13);
            this.tblIncome.Controls.Add(this.lblTotalExpenses, 0, 13);
            this.tblIncome.Controls.Add(this.lblNetProfit, 0, 15);
            this.tblIncome.Controls.Add(this.txtNetProfitC1, 2, 15);
            this.tblIncome.Controls.Add(this.txtNetProfitC2, 3, 15);
            this.tblIncome.Controls.Add(this.label62, 0, 17);
            this.tblIncome.Controls.Add(this.txtStockC1, 2, 17);
            this.tblIncome.Controls.Add(this.txtStockC2, 3, 17);
            this.tblIncome.Controls.Add(this.label4, 0, 19);
            this.tblIncome.Controls.Add(this.txtTotalC1, 2, 19);
            this.tblIncome.Controls.Add(this.txtTotalC2, 3, 19);
            this.tblIncome.Controls.Add(this.label52, 5, 1);
            this.tblIncome.Controls.Add(this.label56, 6, 1);
            this.tblIncome.Controls.Add(this.txt101CapitalC1, 7, 1);
            this.tblIncome.Controls.Add(this.txt101CapitalC2, 8, 1);
            this.tblIncome.Controls.Add(this.label60, 5, 2);
            this.tblIncome.Controls.Add(this.txt255RecLoansC1, 7, 2);
            this.tblIncome.Controls.Add(this.txt255RecLoansC2, 8, 2);
            this.tblIncome.Controls.Add(this.label61, 6, 2);
            this.tblIncome.Controls.Add(this.label53, 5, 3);
            this.tblIncome.Controls.Add(this.label57, 6, 3);
            this.tblIncome.Controls.Add(this.txt168PaidLoansC1, 7, 3);
            this.tblIncome.Controls.Add(this.txt168PaidLoansC2, 8, 3);
            this.tblIncome.Controls.Add(this.label55, 5, 11);
            this.tblIncome.Controls.Add(this.label54, 5, 10);
            this.tblIncome.Controls.Add(this.label59, 6, 11);
            this.tblIncome.Controls.Add(this.label58, 6, 10);
            this.tblIncome.Controls.Add(this.txt401SuppC1, 7, 11);
            this.tblIncome.Controls.Add(this.txt411CustomersC1, 7, 10);
            this.tblIncome.Controls.Add(this.txt401SuppC2, 8, 11);
            this.tblIncome.Controls.Add(this.txt411CustomersC2, 8, 10);
            this.tblIncome.Controls.Add(this.label5, 5, 5);
            this.tblIncome.Controls.Add(this.txtCapitalC1, 7, 5);
            this.tblIncome.Controls.Add(this.txtCapitalC2, 8, 5);
            this.tblIncome.Controls.Add(this.label63, 5, 13);
            this.tblIncome.Controls.Add(this.txtTotal1, 7, 13);
            this.tblIncome.Controls.Add(this.txtTotal2, 8, 13);
            this.tblIncome.Controls.Add(this.lblOverallProfit, 5, 17);
            this.tblIncome.Controls.Add(this.txtOverallC1, 7, 17);
            this.tblIncome.Controls.Add(this.txtOverallC2, 8, 17);
            this.tblIncome.Name = "tblIncome";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // lblSales
            // 
            resources.ApplyResources(this.lblSales, "lblSales");
            this.lblSales.ForeColor = System.Drawing.Color.Green;
            this.lblSales.Name = "lblSales";
            // 
            // lblCosts
            // 
            resources.ApplyResources(this.lblCosts, "lblCosts");
            this.lblCosts.ForeColor = System.Drawing.Color.Red;
            this.lblCosts.Name = "lblCosts";
            // 
            // txt701C1
            // 
            resources.ApplyResources(this.txt701C1, "txt701C1");
            this.txt701C1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt701C1.DoubleValue = 0D;
            this.txt701C1.Name = "txt701C1";
            this.txt701C1.ReadOnly = true;
            // 
            // txt701C2
            // 
            resources.ApplyResources(this.txt701C2, "txt701C2");
            this.txt701C2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt701C2.DoubleValue = 0D;
            this.txt701C2.Name = "txt701C2";
            this.txt701C2.ReadOnly = true;
            // 
            // txt601C1
            // 
            resources.ApplyResources(this.txt601C1, "txt601C1");
            this.txt601C1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt601C1.DoubleValue = 0D;
            this.txt601C1.Name = "txt601C1";
            this.txt601C1.ReadOnly = true;
            // 
            // txt601C2
            // 
            resources.ApplyResources(this.txt601C2, "txt601C2");
            this.txt601C2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt601C2.DoubleValue = 0D;
            this.txt601C2.Name = "txt601C2";
            this.txt601C2.ReadOnly = true;
            // 
            // lblOtherIncomes
            // 
            resources.ApplyResources(this.lblOtherIncomes, "lblOtherIncomes");
            this.lblOtherIncomes.ForeColor = System.Drawing.Color.Green;
            this.lblOtherIncomes.Name = "lblOtherIncomes";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Green;
            this.label1.Name = "label1";
            // 
            // txt775C1
            // 
            resources.ApplyResources(this.txt775C1, "txt775C1");
            this.txt775C1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt775C1.DoubleValue = 0D;
            this.txt775C1.Name = "txt775C1";
            this.txt775C1.ReadOnly = true;
            // 
            // txt778C1
            // 
            resources.ApplyResources(this.txt778C1, "txt778C1");
            this.txt778C1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt778C1.DoubleValue = 0D;
            this.txt778C1.Name = "txt778C1";
            this.txt778C1.ReadOnly = true;
            // 
            // txt775C2
            // 
            resources.ApplyResources(this.txt775C2, "txt775C2");
            this.txt775C2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt775C2.DoubleValue = 0D;
            this.txt775C2.Name = "txt775C2";
            this.txt775C2.ReadOnly = true;
            // 
            // txt778C2
            // 
            resources.ApplyResources(this.txt778C2, "txt778C2");
            this.txt778C2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt778C2.DoubleValue = 0D;
            this.txt778C2.Name = "txt778C2";
            this.txt778C2.ReadOnly = true;
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Name = "label19";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Name = "label24";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.ForeColor = System.Drawing.Color.Black;
            this.label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Name = "label30";
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.ForeColor = System.Drawing.Color.Black;
            this.label41.Name = "label41";
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.ForeColor = System.Drawing.Color.Black;
            this.label43.Name = "label43";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.ForeColor = System.Drawing.Color.Black;
            this.label46.Name = "label46";
            // 
            // lblOtherExpenses
            // 
            resources.ApplyResources(this.lblOtherExpenses, "lblOtherExpenses");
            this.lblOtherExpenses.ForeColor = System.Drawing.Color.Red;
            this.lblOtherExpenses.Name = "lblOtherExpenses";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.ForeColor = System.Drawing.Color.Red;
            this.label47.Name = "label47";
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.ForeColor = System.Drawing.Color.Red;
            this.label49.Name = "label49";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.ForeColor = System.Drawing.Color.Red;
            this.label50.Name = "label50";
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.ForeColor = System.Drawing.Color.Red;
            this.label51.Name = "label51";
            // 
            // txt605C1
            // 
            resources.ApplyResources(this.txt605C1, "txt605C1");
            this.txt605C1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt605C1.DoubleValue = 0D;
            this.txt605C1.Name = "txt605C1";
            this.txt605C1.ReadOnly = true;
            // 
            // txt605C2
            // 
            resources.ApplyResources(this.txt605C2, "txt605C2");
            this.txt605C2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt605C2.DoubleValue = 0D;
            this.txt605C2.Name = "txt605C2";
            this.txt605C2.ReadOnly = true;
            // 
            // txt626C1
            // 
            resources.ApplyResources(this.txt626C1, "txt626C1");
            this.txt626C1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt626C1.DoubleValue = 0D;
            this.txt626C1.Name = "txt626C1";
            this.txt626C1.ReadOnly = true;
            // 
            // txt631C1
            // 
            resources.ApplyResources(this.txt631C1, "txt631C1");
            this.txt631C1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt631C1.DoubleValue = 0D;
            this.txt631C1.Name = "txt631C1";
            this.txt631C1.ReadOnly = true;
            // 
            // txt651C1
            // 
            resources.ApplyResources(this.txt651C1, "txt651C1");
            this.txt651C1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt651C1.DoubleValue = 0D;
            this.txt651C1.Name = "txt651C1";
            this.txt651C1.ReadOnly = true;
            // 
            // txt675C1
            // 
            resources.ApplyResources(this.txt675C1, "txt675C1");
            this.txt675C1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt675C1.DoubleValue = 0D;
            this.txt675C1.Name = "txt675C1";
            this.txt675C1.ReadOnly = true;
            // 
            // txt626C2
            // 
            resources.ApplyResources(this.txt626C2, "txt626C2");
            this.txt626C2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt626C2.DoubleValue = 0D;
            this.txt626C2.Name = "txt626C2";
            this.txt626C2.ReadOnly = true;
            // 
            // txt631C2
            // 
            resources.ApplyResources(this.txt631C2, "txt631C2");
            this.txt631C2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt631C2.DoubleValue = 0D;
            this.txt631C2.Name = "txt631C2";
            this.txt631C2.ReadOnly = true;
            // 
            // txt651C2
            // 
            resources.ApplyResources(this.txt651C2, "txt651C2");
            this.txt651C2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt651C2.DoubleValue = 0D;
            this.txt651C2.Name = "txt651C2";
            this.txt651C2.ReadOnly = true;
            // 
            // txt675C2
            // 
            resources.ApplyResources(this.txt675C2, "txt675C2");
            this.txt675C2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt675C2.DoubleValue = 0D;
            this.txt675C2.Name = "txt675C2";
            this.txt675C2.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Name = "label3";
            // 
            // txtTotalIncomeC1
            // 
            resources.ApplyResources(this.txtTotalIncomeC1, "txtTotalIncomeC1");
            this.txtTotalIncomeC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtTotalIncomeC1.DoubleValue = 0D;
            this.txtTotalIncomeC1.Name = "txtTotalIncomeC1";
            this.txtTotalIncomeC1.ReadOnly = true;
            // 
            // txtTotalIncomeC2
            // 
            resources.ApplyResources(this.txtTotalIncomeC2, "txtTotalIncomeC2");
            this.txtTotalIncomeC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtTotalIncomeC2.DoubleValue = 0D;
            this.txtTotalIncomeC2.Name = "txtTotalIncomeC2";
            this.txtTotalIncomeC2.ReadOnly = true;
            // 
            // lblTotalIncome
            // 
            resources.ApplyResources(this.lblTotalIncome, "lblTotalIncome");
            this.lblTotalIncome.ForeColor = System.Drawing.Color.Purple;
            this.lblTotalIncome.Name = "lblTotalIncome";
            // 
            // txtTotalExpensesC1
            // 
            resources.ApplyResources(this.txtTotalExpensesC1, "txtTotalExpensesC1");
            this.txtTotalExpensesC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtTotalExpensesC1.DoubleValue = 0D;
            this.txtTotalExpensesC1.Name = "txtTotalExpensesC1";
            this.txtTotalExpensesC1.ReadOnly = true;
            // 
            // txtTotalExpensesC2
            // 
            resources.ApplyResources(this.txtTotalExpensesC2, "txtTotalExpensesC2");
            this.txtTotalExpensesC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtTotalExpensesC2.DoubleValue = 0D;
            this.txtTotalExpensesC2.Name = "txtTotalExpensesC2";
            this.txtTotalExpensesC2.ReadOnly = true;
            // 
            // lblTotalExpenses
            // 
            resources.ApplyResources(this.lblTotalExpenses, "lblTotalExpenses");
            this.lblTotalExpenses.ForeColor = System.Drawing.Color.Purple;
            this.lblTotalExpenses.Name = "lblTotalExpenses";
            // 
            // lblNetProfit
            // 
            resources.ApplyResources(this.lblNetProfit, "lblNetProfit");
            this.lblNetProfit.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.lblNetProfit.ForeColor = System.Drawing.Color.Black;
            this.lblNetProfit.Name = "lblNetProfit";
            // 
            // txtNetProfitC1
            // 
            resources.ApplyResources(this.txtNetProfitC1, "txtNetProfitC1");
            this.txtNetProfitC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtNetProfitC1.DoubleValue = 0D;
            this.txtNetProfitC1.Name = "txtNetProfitC1";
            this.txtNetProfitC1.ReadOnly = true;
            // 
            // txtNetProfitC2
            // 
            resources.ApplyResources(this.txtNetProfitC2, "txtNetProfitC2");
            this.txtNetProfitC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtNetProfitC2.DoubleValue = 0D;
            this.txtNetProfitC2.Name = "txtNetProfitC2";
            this.txtNetProfitC2.ReadOnly = true;
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label62.Name = "label62";
            // 
            // txtStockC1
            // 
            resources.ApplyResources(this.txtStockC1, "txtStockC1");
            this.txtStockC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtStockC1.DoubleValue = 0D;
            this.txtStockC1.Name = "txtStockC1";
            this.txtStockC1.ReadOnly = true;
            // 
            // txtStockC2
            // 
            resources.ApplyResources(this.txtStockC2, "txtStockC2");
            this.txtStockC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtStockC2.DoubleValue = 0D;
            this.txtStockC2.Name = "txtStockC2";
            this.txtStockC2.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Name = "label4";
            // 
            // txtTotalC1
            // 
            resources.ApplyResources(this.txtTotalC1, "txtTotalC1");
            this.txtTotalC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtTotalC1.DoubleValue = 0D;
            this.txtTotalC1.Name = "txtTotalC1";
            this.txtTotalC1.ReadOnly = true;
            // 
            // txtTotalC2
            // 
            resources.ApplyResources(this.txtTotalC2, "txtTotalC2");
            this.txtTotalC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtTotalC2.DoubleValue = 0D;
            this.txtTotalC2.Name = "txtTotalC2";
            this.txtTotalC2.ReadOnly = true;
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.label52.Name = "label52";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label56.Name = "label56";
            // 
            // txt101CapitalC1
            // 
            resources.ApplyResources(this.txt101CapitalC1, "txt101CapitalC1");
            this.txt101CapitalC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt101CapitalC1.DoubleValue = 0D;
            this.txt101CapitalC1.Name = "txt101CapitalC1";
            this.txt101CapitalC1.ReadOnly = true;
            // 
            // txt101CapitalC2
            // 
            resources.ApplyResources(this.txt101CapitalC2, "txt101CapitalC2");
            this.txt101CapitalC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt101CapitalC2.DoubleValue = 0D;
            this.txt101CapitalC2.Name = "txt101CapitalC2";
            this.txt101CapitalC2.ReadOnly = true;
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.label60.Name = "label60";
            // 
            // txt255RecLoansC1
            // 
            resources.ApplyResources(this.txt255RecLoansC1, "txt255RecLoansC1");
            this.txt255RecLoansC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt255RecLoansC1.DoubleValue = 0D;
            this.txt255RecLoansC1.Name = "txt255RecLoansC1";
            this.txt255RecLoansC1.ReadOnly = true;
            // 
            // txt255RecLoansC2
            // 
            resources.ApplyResources(this.txt255RecLoansC2, "txt255RecLoansC2");
            this.txt255RecLoansC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt255RecLoansC2.DoubleValue = 0D;
            this.txt255RecLoansC2.Name = "txt255RecLoansC2";
            this.txt255RecLoansC2.ReadOnly = true;
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label61.Name = "label61";
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.ForeColor = System.Drawing.Color.Red;
            this.label53.Name = "label53";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label57.Name = "label57";
            // 
            // txt168PaidLoansC1
            // 
            resources.ApplyResources(this.txt168PaidLoansC1, "txt168PaidLoansC1");
            this.txt168PaidLoansC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt168PaidLoansC1.DoubleValue = 0D;
            this.txt168PaidLoansC1.Name = "txt168PaidLoansC1";
            this.txt168PaidLoansC1.ReadOnly = true;
            // 
            // txt168PaidLoansC2
            // 
            resources.ApplyResources(this.txt168PaidLoansC2, "txt168PaidLoansC2");
            this.txt168PaidLoansC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt168PaidLoansC2.DoubleValue = 0D;
            this.txt168PaidLoansC2.Name = "txt168PaidLoansC2";
            this.txt168PaidLoansC2.ReadOnly = true;
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.ForeColor = System.Drawing.Color.Red;
            this.label55.Name = "label55";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.ForeColor = System.Drawing.Color.FromArgb(0, 192, 192);
            this.label54.Name = "label54";
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label59.Name = "label59";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.ForeColor = System.Drawing.Color.FromArgb(0, 0, 0, 0);
            this.label58.Name = "label58";
            // 
            // txt401SuppC1
            // 
            resources.ApplyResources(this.txt401SuppC1, "txt401SuppC1");
            this.txt401SuppC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt401SuppC1.DoubleValue = 0D;
            this.txt401SuppC1.Name = "txt401SuppC1";
            this.txt401SuppC1.ReadOnly = true;
            // 
            // txt411CustomersC1
            // 
            resources.ApplyResources(this.txt411CustomersC1, "txt411CustomersC1");
            this.txt411CustomersC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt411CustomersC1.DoubleValue = 0D;
            this.txt411CustomersC1.Name = "txt411CustomersC1";
            this.txt411CustomersC1.ReadOnly = true;
            // 
            // txt401SuppC2
            // 
            resources.ApplyResources(this.txt401SuppC2, "txt401SuppC2");
            this.txt401SuppC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt401SuppC2.DoubleValue = 0D;
            this.txt401SuppC2.Name = "txt401SuppC2";
            this.txt401SuppC2.ReadOnly = true;
            // 
            // txt411CustomersC2
            // 
            resources.ApplyResources(this.txt411CustomersC2, "txt411CustomersC2");
            this.txt411CustomersC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txt411CustomersC2.DoubleValue = 0D;
            this.txt411CustomersC2.Name = "txt411CustomersC2";
            this.txt411CustomersC2.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label5.Name = "label5";
            // 
            // txtCapitalC1
            // 
            resources.ApplyResources(this.txtCapitalC1, "txtCapitalC1");
            this.txtCapitalC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtCapitalC1.DoubleValue = 0D;
            this.txtCapitalC1.Name = "txtCapitalC1";
            this.txtCapitalC1.ReadOnly = true;
            // 
            // txtCapitalC2
            // 
            resources.ApplyResources(this.txtCapitalC2, "txtCapitalC2");
            this.txtCapitalC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtCapitalC2.DoubleValue = 0D;
            this.txtCapitalC2.Name = "txtCapitalC2";
            this.txtCapitalC2.ReadOnly = true;
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.ForeColor = System.Drawing.Color.FromArgb(0, 0, 192);
            this.label63.Name = "label63";
            // 
            // txtTotal1
            // 
            resources.ApplyResources(this.txtTotal1, "txtTotal1");
            this.txtTotal1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtTotal1.DoubleValue = 0D;
            this.txtTotal1.Name = "txtTotal1";
            this.txtTotal1.ReadOnly = true;
            // 
            // txtTotal2
            // 
            resources.ApplyResources(this.txtTotal2, "txtTotal2");
            this.txtTotal2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtTotal2.DoubleValue = 0D;
            this.txtTotal2.Name = "txtTotal2";
            this.txtTotal2.ReadOnly = true;
            // 
            // lblOverallProfit
            // 
            resources.ApplyResources(this.lblOverallProfit, "lblOverallProfit");
            this.lblOverallProfit.BackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            this.lblOverallProfit.ForeColor = System.Drawing.Color.Black;
            this.lblOverallProfit.Name = "lblOverallProfit";
            // 
            // txtOverallC1
            // 
            resources.ApplyResources(this.txtOverallC1, "txtOverallC1");
            this.txtOverallC1.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtOverallC1.DoubleValue = 0D;
            this.txtOverallC1.Name = "txtOverallC1";
            this.txtOverallC1.ReadOnly = true;
            // 
            // txtOverallC2
            // 
            resources.ApplyResources(this.txtOverallC2, "txtOverallC2");
            this.txtOverallC2.BeforeTouchSize = new System.Drawing.Size(172, 23);
            this.txtOverallC2.DoubleValue = 0D;
            this.txtOverallC2.Name = "txtOverallC2";
            this.txtOverallC2.ReadOnly = true;
            // 
            // tabIncomeDetails
            // 
            this.tabIncomeDetails.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.tabIncomeDetails.Controls.Add(this.dataGridView2);
            this.tabIncomeDetails.ForeColor = System.Drawing.Color.FromArgb(38, 38, 38);
            this.tabIncomeDetails.Image = null;
            this.tabIncomeDetails.ImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.tabIncomeDetails, "tabIncomeDetails");
            this.tabIncomeDetails.Name = "tabIncomeDetails";
            this.tabIncomeDetails.ShowCloseButton = true;
            this.tabIncomeDetails.ThemesEnabled = true;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.AutoGenerateColumns = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.refDataGridViewTextBoxColumn1,
            this.typeARDataGridViewTextBoxColumn,
            this.typeENDataGridViewTextBoxColumn,
            this.aIDDataGridViewTextBoxColumn1,
            this.nameDataGridViewTextBoxColumn,
            this.debitDataGridViewTextBoxColumn1,
            this.creditDataGridViewTextBoxColumn1,
            this.debit2DataGridViewTextBoxColumn,
            this.credit2DataGridViewTextBoxColumn,
            this.dateDataGridViewTextBoxColumn1,
            this.dueDateDataGridViewTextBoxColumn1,
            this.currencyDataGridViewTextBoxColumn,
            this.rateDataGridViewTextBoxColumn,
            this.notesDataGridViewTextBoxColumn1,
            this.autoNbDataGridViewTextBoxColumn1,
            this.departmentDataGridViewTextBoxColumn,
            this.currRate2DataGridViewTextBoxColumn1});
            this.dataGridView2.DataSource = this.viewsaccountsBindingSource;
            resources.ApplyResources(this.dataGridView2, "dataGridView2");
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.RowTemplate.Height = 26;
            // 
            // refDataGridViewTextBoxColumn1
            // 
            this.refDataGridViewTextBoxColumn1.DataPropertyName = "Ref";
            resources.ApplyResources(this.refDataGridViewTextBoxColumn1, "refDataGridViewTextBoxColumn1");
            this.refDataGridViewTextBoxColumn1.Name = "refDataGridViewTextBoxColumn1";
            this.refDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // typeARDataGridViewTextBoxColumn
            // 
            this.typeARDataGridViewTextBoxColumn.DataPropertyName = "TypeAR";
            resources.ApplyResources(this.typeARDataGridViewTextBoxColumn, "typeARDataGridViewTextBoxColumn");
            this.typeARDataGridViewTextBoxColumn.Name = "typeARDataGridViewTextBoxColumn";
            this.typeARDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // typeENDataGridViewTextBoxColumn
            // 
            this.typeENDataGridViewTextBoxColumn.DataPropertyName = "TypeEN";
            resources.ApplyResources(this.typeENDataGridViewTextBoxColumn, "typeENDataGridViewTextBoxColumn");
            this.typeENDataGridViewTextBoxColumn.Name = "typeENDataGridViewTextBoxColumn";
            this.typeENDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // aIDDataGridViewTextBoxColumn1
            // 
            this.aIDDataGridViewTextBoxColumn1.DataPropertyName = "AID";
            resources.ApplyResources(this.aIDDataGridViewTextBoxColumn1, "aIDDataGridViewTextBoxColumn1");
            this.aIDDataGridViewTextBoxColumn1.Name = "aIDDataGridViewTextBoxColumn1";
            this.aIDDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            resources.ApplyResources(this.nameDataGridViewTextBoxColumn, "nameDataGridViewTextBoxColumn");
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // debitDataGridViewTextBoxColumn1
            // 
            this.debitDataGridViewTextBoxColumn1.DataPropertyName = "Debit";
            dataGridViewCellStyle1.Format = "N2";
            this.debitDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.debitDataGridViewTextBoxColumn1, "debitDataGridViewTextBoxColumn1");
            this.debitDataGridViewTextBoxColumn1.Name = "debitDataGridViewTextBoxColumn1";
            this.debitDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // creditDataGridViewTextBoxColumn1
            // 
            this.creditDataGridViewTextBoxColumn1.DataPropertyName = "Credit";
            dataGridViewCellStyle2.Format = "N2";
            this.creditDataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle2;
            resources.ApplyResources(this.creditDataGridViewTextBoxColumn1, "creditDataGridViewTextBoxColumn1");
            this.creditDataGridViewTextBoxColumn1.Name = "creditDataGridViewTextBoxColumn1";
            this.creditDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // debit2DataGridViewTextBoxColumn
            // 
            this.debit2DataGridViewTextBoxColumn.DataPropertyName = "Debit2";
            dataGridViewCellStyle3.Format = "N2";
            this.debit2DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            resources.ApplyResources(this.debit2DataGridViewTextBoxColumn, "debit2DataGridViewTextBoxColumn");
            this.debit2DataGridViewTextBoxColumn.Name = "debit2DataGridViewTextBoxColumn";
            this.debit2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // credit2DataGridViewTextBoxColumn
            // 
            this.credit2DataGridViewTextBoxColumn.DataPropertyName = "Credit2";
            dataGridViewCellStyle4.Format = "N2";
            this.credit2DataGridViewTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            resources.ApplyResources(this.credit2DataGridViewTextBoxColumn, "credit2DataGridViewTextBoxColumn");
            this.credit2DataGridViewTextBoxColumn.Name = "credit2DataGridViewTextBoxColumn";
            this.credit2DataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // dateDataGridViewTextBoxColumn1
            // 
            this.dateDataGridViewTextBoxColumn1.DataPropertyName = "Date";
            resources.ApplyResources(this.dateDataGridViewTextBoxColumn1, "dateDataGridViewTextBoxColumn1");
            this.dateDataGridViewTextBoxColumn1.Name = "dateDataGridViewTextBoxColumn1";
            this.dateDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dueDateDataGridViewTextBoxColumn1
            // 
            this.dueDateDataGridViewTextBoxColumn1.DataPropertyName = "DueDate";
            resources.ApplyResources(this.dueDateDataGridViewTextBoxColumn1, "dueDateDataGridViewTextBoxColumn1");
            this.dueDateDataGridViewTextBoxColumn1.Name = "dueDateDataGridViewTextBoxColumn1";
            this.dueDateDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // currencyDataGridViewTextBoxColumn
            // 
            this.currencyDataGridViewTextBoxColumn.DataPropertyName = "Currency";
            resources.ApplyResources(this.currencyDataGridViewTextBoxColumn, "currencyDataGridViewTextBoxColumn");
            this.currencyDataGridViewTextBoxColumn.Name = "currencyDataGridViewTextBoxColumn";
            this.currencyDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // rateDataGridViewTextBoxColumn
            // 
            this.rateDataGridViewTextBoxColumn.DataPropertyName = "Rate";
            resources.ApplyResources(this.rateDataGridViewTextBoxColumn, "rateDataGridViewTextBoxColumn");
            this.rateDataGridViewTextBoxColumn.Name = "rateDataGridViewTextBoxColumn";
            this.rateDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // notesDataGridViewTextBoxColumn1
            // 
            this.notesDataGridViewTextBoxColumn1.DataPropertyName = "Notes";
            resources.ApplyResources(this.notesDataGridViewTextBoxColumn1, "notesDataGridViewTextBoxColumn1");
            this.notesDataGridViewTextBoxColumn1.Name = "notesDataGridViewTextBoxColumn1";
            this.notesDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // autoNbDataGridViewTextBoxColumn1
            // 
            this.autoNbDataGridViewTextBoxColumn1.DataPropertyName = "AutoNb";
            resources.ApplyResources(this.autoNbDataGridViewTextBoxColumn1, "autoNbDataGridViewTextBoxColumn1");
            this.autoNbDataGridViewTextBoxColumn1.Name = "autoNbDataGridViewTextBoxColumn1";
            this.autoNbDataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // departmentDataGridViewTextBoxColumn
            // 
            this.departmentDataGridViewTextBoxColumn.DataPropertyName = "Department";
            resources.ApplyResources(this.departmentDataGridViewTextBoxColumn, "departmentDataGridViewTextBoxColumn");
            this.departmentDataGridViewTextBoxColumn.Name = "departmentDataGridViewTextBoxColumn";
            this.departmentDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // currRate2DataGridViewTextBoxColumn1
            // 
            this.currRate2DataGridViewTextBoxColumn1.DataPropertyName = "CurrRate2";
            resources.ApplyResources(this.currRate2DataGridViewTextBoxColumn1, "currRate2DataGridViewTextBoxColumn1");
            this.currRate2DataGridViewTextBoxColumn1.Name = "currRate2DataGridViewTextBoxColumn1";
            this.currRate2DataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // viewsaccountsBindingSource
            // 
            this.viewsaccountsBindingSource.DataSource = typeof(Prime.Data.view_saccounts);
            // 
            // saccountBindingSource
            // 
            this.saccountBindingSource.DataSource = typeof(Prime.Data.saccount);
            // 
            // RptIncomeStatement
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControlAdv1);
            this.Controls.Add(this.tblHeader);
            this.Name = "RptIncomeStatement";
            this.Load += new System.EventHandler(this.RptProfit_Load);
            this.tblHeader.ResumeLayout(false);
            this.tblHeader.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlAdv1)).EndInit();
            this.tabControlAdv1.ResumeLayout(false);
            this.tabIncomeProfit.ResumeLayout(false);
            this.tblIncome.ResumeLayout(false);
            this.tblIncome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txt701C1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt701C2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt601C1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt601C2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt775C1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt778C1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt775C2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt778C2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt605C1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt605C2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt626C1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt631C1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt651C1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt675C1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt626C2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt631C2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt651C2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt675C2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIncomeC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalIncomeC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalExpensesC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalExpensesC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetProfitC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetProfitC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt101CapitalC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt101CapitalC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt255RecLoansC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt255RecLoansC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt168PaidLoansC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt168PaidLoansC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt401SuppC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt411CustomersC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt401SuppC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txt411CustomersC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapitalC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCapitalC2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverallC1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverallC2)).EndInit();
            this.tabIncomeDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewsaccountsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.saccountBindingSource)).EndInit();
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
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabIncomeProfit;
        private Syncfusion.Windows.Forms.Tools.TabPageAdv tabIncomeDetails;
        private System.Windows.Forms.BindingSource saccountBindingSource;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.TableLayoutPanel tblIncome;
        private System.Windows.Forms.Label lblSales;
        private System.Windows.Forms.Label lblOtherIncomes;
        private System.Windows.Forms.Label lblOtherExpenses;
        private System.Windows.Forms.Label lblTotalIncome;
        private System.Windows.Forms.Label lblTotalExpenses;
        private System.Windows.Forms.Label lblNetProfit;
        private System.Windows.Forms.Label lblCosts;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt701C1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt701C2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt601C1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt601C2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt775C1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt778C1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt775C2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt778C2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt605C1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt605C2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt626C1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt631C1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt651C1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt675C1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt626C2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt631C2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt651C2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt675C2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotalIncomeC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotalIncomeC2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotalExpensesC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotalExpensesC2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtNetProfitC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtNetProfitC2;
        private System.Windows.Forms.Label lblCur1;
        private System.Windows.Forms.Label lblCur2;
        private System.Windows.Forms.BindingSource viewsaccountsBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn refDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeARDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn typeENDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn aIDDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn debitDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn creditDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn debit2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn credit2DataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dueDateDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn currencyDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn rateDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn notesDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn autoNbDataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn departmentDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn currRate2DataGridViewTextBoxColumn1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label56;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt101CapitalC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt101CapitalC2;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblOverallProfit;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt168PaidLoansC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt255RecLoansC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt411CustomersC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt401SuppC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtStockC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtOverallC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt255RecLoansC2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt168PaidLoansC2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt411CustomersC2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txt401SuppC2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtStockC2;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtOverallC2;
        private System.Windows.Forms.Label label63;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotal1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotal2;
        private System.Windows.Forms.Label label4;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotalC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotalC2;
        private System.Windows.Forms.Label label5;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtCapitalC1;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtCapitalC2;
        private System.Windows.Forms.Button btnPrint;
    }
}
