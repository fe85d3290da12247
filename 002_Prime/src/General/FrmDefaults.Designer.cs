namespace Prime.General 
{
    partial class FrmDefaults
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmDefaults));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabDefaults = new System.Windows.Forms.TabPage();
            this.tblAccounts = new System.Windows.Forms.TableLayoutPanel();
            this.lblStock = new System.Windows.Forms.Label();
            this.lblIncome = new System.Windows.Forms.Label();
            this.lblCash = new System.Windows.Forms.Label();
            this.lblSales = new System.Windows.Forms.Label();
            this.lblPurchase = new System.Windows.Forms.Label();
            this.lblExpense = new System.Windows.Forms.Label();
            this.lblSalaries = new System.Windows.Forms.Label();
            this.lblStockVariation = new System.Windows.Forms.Label();
            this.lblAdjustIn = new System.Windows.Forms.Label();
            this.lblAdjustOut = new System.Windows.Forms.Label();
            this.lblProduction = new System.Windows.Forms.Label();
            this.lblSalesVat = new System.Windows.Forms.Label();
            this.lblPurchaseVat = new System.Windows.Forms.Label();
            this.lblWarehouse = new System.Windows.Forms.Label();
            this.lblDept = new System.Windows.Forms.Label();
            this.lblShift = new System.Windows.Forms.Label();
            this.txtCash = new System.Windows.Forms.TextBox();
            this.txtSales = new System.Windows.Forms.TextBox();
            this.txtPurchase = new System.Windows.Forms.TextBox();
            this.txtExpense = new System.Windows.Forms.TextBox();
            this.txtIncome = new System.Windows.Forms.TextBox();
            this.txtStock = new System.Windows.Forms.TextBox();
            this.txtSalaries = new System.Windows.Forms.TextBox();
            this.txtStockVariation = new System.Windows.Forms.TextBox();
            this.txtAdjustIn = new System.Windows.Forms.TextBox();
            this.txtAdjustOut = new System.Windows.Forms.TextBox();
            this.txtProduction = new System.Windows.Forms.TextBox();
            this.txtSalesVat = new System.Windows.Forms.TextBox();
            this.txtPurchaseVat = new System.Windows.Forms.TextBox();
            this.cbxWarehouse = new System.Windows.Forms.ComboBox();
            this.cbxDept = new System.Windows.Forms.ComboBox();
            this.cbxShift = new System.Windows.Forms.ComboBox();
            this.btnCash = new System.Windows.Forms.Button();
            this.btnSales = new System.Windows.Forms.Button();
            this.btnPurchase = new System.Windows.Forms.Button();
            this.btnExpense = new System.Windows.Forms.Button();
            this.btnIncome = new System.Windows.Forms.Button();
            this.btnStock = new System.Windows.Forms.Button();
            this.btnSalaries = new System.Windows.Forms.Button();
            this.btnStockVariation = new System.Windows.Forms.Button();
            this.btnAdjustIn = new System.Windows.Forms.Button();
            this.btnAdjustOut = new System.Windows.Forms.Button();
            this.btnProduction = new System.Windows.Forms.Button();
            this.btnSalesVat = new System.Windows.Forms.Button();
            this.btnPurchaseVat = new System.Windows.Forms.Button();
            this.tblBottom = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.fbd = new System.Windows.Forms.FolderBrowserDialog();
            this.tabMain.SuspendLayout();
            this.tabDefaults.SuspendLayout();
            this.tblAccounts.SuspendLayout();
            this.tblBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Controls.Add(this.tabDefaults);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            // 
            // tabDefaults
            // 
            this.tabDefaults.Controls.Add(this.tblAccounts);
            resources.ApplyResources(this.tabDefaults, "tabDefaults");
            this.tabDefaults.Name = "tabDefaults";
            this.tabDefaults.UseVisualStyleBackColor = true;
            // 
            // tblAccounts
            // 
            resources.ApplyResources(this.tblAccounts, "tblAccounts");
            this.tblAccounts.Controls.Add(this.lblStock, 0, 5);
            this.tblAccounts.Controls.Add(this.lblIncome, 0, 4);
            this.tblAccounts.Controls.Add(this.lblCash, 0, 0);
            this.tblAccounts.Controls.Add(this.lblSales, 0, 1);
            this.tblAccounts.Controls.Add(this.lblPurchase, 0, 2);
            this.tblAccounts.Controls.Add(this.lblExpense, 0, 3);
            this.tblAccounts.Controls.Add(this.lblSalaries, 0, 6);
            this.tblAccounts.Controls.Add(this.lblStockVariation, 0, 7);
            this.tblAccounts.Controls.Add(this.lblAdjustIn, 0, 8);
            this.tblAccounts.Controls.Add(this.lblAdjustOut, 0, 9);
            this.tblAccounts.Controls.Add(this.lblProduction, 0, 10);
            this.tblAccounts.Controls.Add(this.lblSalesVat, 0, 11);
            this.tblAccounts.Controls.Add(this.lblPurchaseVat, 0, 12);
            this.tblAccounts.Controls.Add(this.lblWarehouse, 0, 13);
            this.tblAccounts.Controls.Add(this.lblDept, 0, 14);
            this.tblAccounts.Controls.Add(this.lblShift, 0, 15);
            this.tblAccounts.Controls.Add(this.txtCash, 1, 0);
            this.tblAccounts.Controls.Add(this.txtSales, 1, 1);
            this.tblAccounts.Controls.Add(this.txtPurchase, 1, 2);
            this.tblAccounts.Controls.Add(this.txtExpense, 1, 3);
            this.tblAccounts.Controls.Add(this.txtIncome, 1, 4);
            this.tblAccounts.Controls.Add(this.txtStock, 1, 5);
            this.tblAccounts.Controls.Add(this.txtSalaries, 1, 6);
            this.tblAccounts.Controls.Add(this.txtStockVariation, 1, 7);
            this.tblAccounts.Controls.Add(this.txtAdjustIn, 1, 8);
            this.tblAccounts.Controls.Add(this.txtAdjustOut, 1, 9);
            this.tblAccounts.Controls.Add(this.txtProduction, 1, 10);
            this.tblAccounts.Controls.Add(this.txtSalesVat, 1, 11);
            this.tblAccounts.Controls.Add(this.txtPurchaseVat, 1, 12);
            this.tblAccounts.Controls.Add(this.cbxWarehouse, 1, 13);
            this.tblAccounts.Controls.Add(this.cbxDept, 1, 14);
            this.tblAccounts.Controls.Add(this.cbxShift, 1, 15);
            this.tblAccounts.Controls.Add(this.btnCash, 2, 0);
            this.tblAccounts.Controls.Add(this.btnSales, 2, 1);
            this.tblAccounts.Controls.Add(this.btnPurchase, 2, 2);
            this.tblAccounts.Controls.Add(this.btnExpense, 2, 3);
            this.tblAccounts.Controls.Add(this.btnIncome, 2, 4);
            this.tblAccounts.Controls.Add(this.btnStock, 2, 5);
            this.tblAccounts.Controls.Add(this.btnSalaries, 2, 6);
            this.tblAccounts.Controls.Add(this.btnStockVariation, 2, 7);
            this.tblAccounts.Controls.Add(this.btnAdjustIn, 2, 8);
            this.tblAccounts.Controls.Add(this.btnAdjustOut, 2, 9);
            this.tblAccounts.Controls.Add(this.btnProduction, 2, 10);
            this.tblAccounts.Controls.Add(this.btnSalesVat, 2, 11);
            this.tblAccounts.Controls.Add(this.btnPurchaseVat, 2, 12);
            this.tblAccounts.Name = "tblAccounts";
            // 
            // lblStock
            // 
            resources.ApplyResources(this.lblStock, "lblStock");
            this.lblStock.Name = "lblStock";
            // 
            // lblIncome
            // 
            resources.ApplyResources(this.lblIncome, "lblIncome");
            this.lblIncome.Name = "lblIncome";
            // 
            // lblCash
            // 
            resources.ApplyResources(this.lblCash, "lblCash");
            this.lblCash.Name = "lblCash";
            // 
            // lblSales
            // 
            resources.ApplyResources(this.lblSales, "lblSales");
            this.lblSales.Name = "lblSales";
            // 
            // lblPurchase
            // 
            resources.ApplyResources(this.lblPurchase, "lblPurchase");
            this.lblPurchase.Name = "lblPurchase";
            // 
            // lblExpense
            // 
            resources.ApplyResources(this.lblExpense, "lblExpense");
            this.lblExpense.Name = "lblExpense";
            // 
            // lblSalaries
            // 
            resources.ApplyResources(this.lblSalaries, "lblSalaries");
            this.lblSalaries.Name = "lblSalaries";
            // 
            // lblStockVariation
            // 
            resources.ApplyResources(this.lblStockVariation, "lblStockVariation");
            this.lblStockVariation.Name = "lblStockVariation";
            // 
            // lblAdjustIn
            // 
            resources.ApplyResources(this.lblAdjustIn, "lblAdjustIn");
            this.lblAdjustIn.Name = "lblAdjustIn";
            // 
            // lblAdjustOut
            // 
            resources.ApplyResources(this.lblAdjustOut, "lblAdjustOut");
            this.lblAdjustOut.Name = "lblAdjustOut";
            // 
            // lblProduction
            // 
            resources.ApplyResources(this.lblProduction, "lblProduction");
            this.lblProduction.Name = "lblProduction";
            // 
            // lblSalesVat
            // 
            resources.ApplyResources(this.lblSalesVat, "lblSalesVat");
            this.lblSalesVat.Name = "lblSalesVat";
            // 
            // lblPurchaseVat
            // 
            resources.ApplyResources(this.lblPurchaseVat, "lblPurchaseVat");
            this.lblPurchaseVat.Name = "lblPurchaseVat";
            // 
            // lblWarehouse
            // 
            resources.ApplyResources(this.lblWarehouse, "lblWarehouse");
            this.lblWarehouse.Name = "lblWarehouse";
            // 
            // lblDept
            // 
            resources.ApplyResources(this.lblDept, "lblDept");
            this.lblDept.Name = "lblDept";
            // 
            // lblShift
            // 
            resources.ApplyResources(this.lblShift, "lblShift");
            this.lblShift.Name = "lblShift";
            // 
            // txtCash
            // 
            resources.ApplyResources(this.txtCash, "txtCash");
            this.txtCash.Name = "txtCash";
            this.txtCash.ReadOnly = true;
            // 
            // txtSales
            // 
            resources.ApplyResources(this.txtSales, "txtSales");
            this.txtSales.Name = "txtSales";
            this.txtSales.ReadOnly = true;
            // 
            // txtPurchase
            // 
            resources.ApplyResources(this.txtPurchase, "txtPurchase");
            this.txtPurchase.Name = "txtPurchase";
            this.txtPurchase.ReadOnly = true;
            // 
            // txtExpense
            // 
            resources.ApplyResources(this.txtExpense, "txtExpense");
            this.txtExpense.Name = "txtExpense";
            this.txtExpense.ReadOnly = true;
            // 
            // txtIncome
            // 
            resources.ApplyResources(this.txtIncome, "txtIncome");
            this.txtIncome.Name = "txtIncome";
            this.txtIncome.ReadOnly = true;
            // 
            // txtStock
            // 
            resources.ApplyResources(this.txtStock, "txtStock");
            this.txtStock.Name = "txtStock";
            this.txtStock.ReadOnly = true;
            // 
            // txtSalaries
            // 
            resources.ApplyResources(this.txtSalaries, "txtSalaries");
            this.txtSalaries.Name = "txtSalaries";
            this.txtSalaries.ReadOnly = true;
            // 
            // txtStockVariation
            // 
            resources.ApplyResources(this.txtStockVariation, "txtStockVariation");
            this.txtStockVariation.Name = "txtStockVariation";
            this.txtStockVariation.ReadOnly = true;
            // 
            // txtAdjustIn
            // 
            resources.ApplyResources(this.txtAdjustIn, "txtAdjustIn");
            this.txtAdjustIn.Name = "txtAdjustIn";
            this.txtAdjustIn.ReadOnly = true;
            // 
            // txtAdjustOut
            // 
            resources.ApplyResources(this.txtAdjustOut, "txtAdjustOut");
            this.txtAdjustOut.Name = "txtAdjustOut";
            this.txtAdjustOut.ReadOnly = true;
            // 
            // txtProduction
            // 
            resources.ApplyResources(this.txtProduction, "txtProduction");
            this.txtProduction.Name = "txtProduction";
            this.txtProduction.ReadOnly = true;
            // 
            // txtSalesVat
            // 
            resources.ApplyResources(this.txtSalesVat, "txtSalesVat");
            this.txtSalesVat.Name = "txtSalesVat";
            this.txtSalesVat.ReadOnly = true;
            // 
            // txtPurchaseVat
            // 
            resources.ApplyResources(this.txtPurchaseVat, "txtPurchaseVat");
            this.txtPurchaseVat.Name = "txtPurchaseVat";
            this.txtPurchaseVat.ReadOnly = true;
            // 
            // cbxWarehouse
            // 
            resources.ApplyResources(this.cbxWarehouse, "cbxWarehouse");
            this.tblAccounts.SetColumnSpan(this.cbxWarehouse, 2);
            this.cbxWarehouse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxWarehouse.FormattingEnabled = true;
            this.cbxWarehouse.Name = "cbxWarehouse";
            // 
            // cbxDept
            // 
            resources.ApplyResources(this.cbxDept, "cbxDept");
            this.tblAccounts.SetColumnSpan(this.cbxDept, 2);
            this.cbxDept.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDept.FormattingEnabled = true;
            this.cbxDept.Name = "cbxDept";
            // 
            // cbxShift
            // 
            resources.ApplyResources(this.cbxShift, "cbxShift");
            this.tblAccounts.SetColumnSpan(this.cbxShift, 2);
            this.cbxShift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxShift.FormattingEnabled = true;
            this.cbxShift.Name = "cbxShift";
            // 
            // btnCash
            // 
            resources.ApplyResources(this.btnCash, "btnCash");
            this.btnCash.Name = "btnCash";
            this.btnCash.UseVisualStyleBackColor = true;
            this.btnCash.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnSales
            // 
            resources.ApplyResources(this.btnSales, "btnSales");
            this.btnSales.Name = "btnSales";
            this.btnSales.UseVisualStyleBackColor = true;
            this.btnSales.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnPurchase
            // 
            resources.ApplyResources(this.btnPurchase, "btnPurchase");
            this.btnPurchase.Name = "btnPurchase";
            this.btnPurchase.UseVisualStyleBackColor = true;
            this.btnPurchase.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnExpense
            // 
            resources.ApplyResources(this.btnExpense, "btnExpense");
            this.btnExpense.Name = "btnExpense";
            this.btnExpense.UseVisualStyleBackColor = true;
            this.btnExpense.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnIncome
            // 
            resources.ApplyResources(this.btnIncome, "btnIncome");
            this.btnIncome.Name = "btnIncome";
            this.btnIncome.UseVisualStyleBackColor = true;
            this.btnIncome.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnStock
            // 
            resources.ApplyResources(this.btnStock, "btnStock");
            this.btnStock.Name = "btnStock";
            this.btnStock.UseVisualStyleBackColor = true;
            this.btnStock.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnSalaries
            // 
            resources.ApplyResources(this.btnSalaries, "btnSalaries");
            this.btnSalaries.Name = "btnSalaries";
            this.btnSalaries.UseVisualStyleBackColor = true;
            this.btnSalaries.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnStockVariation
            // 
            resources.ApplyResources(this.btnStockVariation, "btnStockVariation");
            this.btnStockVariation.Name = "btnStockVariation";
            this.btnStockVariation.UseVisualStyleBackColor = true;
            this.btnStockVariation.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnAdjustIn
            // 
            resources.ApplyResources(this.btnAdjustIn, "btnAdjustIn");
            this.btnAdjustIn.Name = "btnAdjustIn";
            this.btnAdjustIn.UseVisualStyleBackColor = true;
            this.btnAdjustIn.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnAdjustOut
            // 
            resources.ApplyResources(this.btnAdjustOut, "btnAdjustOut");
            this.btnAdjustOut.Name = "btnAdjustOut";
            this.btnAdjustOut.UseVisualStyleBackColor = true;
            this.btnAdjustOut.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnProduction
            // 
            resources.ApplyResources(this.btnProduction, "btnProduction");
            this.btnProduction.Name = "btnProduction";
            this.btnProduction.UseVisualStyleBackColor = true;
            this.btnProduction.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnSalesVat
            // 
            resources.ApplyResources(this.btnSalesVat, "btnSalesVat");
            this.btnSalesVat.Name = "btnSalesVat";
            this.btnSalesVat.UseVisualStyleBackColor = true;
            this.btnSalesVat.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // btnPurchaseVat
            // 
            resources.ApplyResources(this.btnPurchaseVat, "btnPurchaseVat");
            this.btnPurchaseVat.Name = "btnPurchaseVat";
            this.btnPurchaseVat.UseVisualStyleBackColor = true;
            this.btnPurchaseVat.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // tblBottom
            // 
            this.tblBottom.BackColor = System.Drawing.Color.LightGray;
            resources.ApplyResources(this.tblBottom, "tblBottom");
            this.tblBottom.Controls.Add(this.btnClose, 0, 0);
            this.tblBottom.Controls.Add(this.btnSave, 2, 0);
            this.tblBottom.Name = "tblBottom";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.tblBottom.SetColumnSpan(this.btnClose, 2);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Prime.Properties.Resources.cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.tblBottom.SetColumnSpan(this.btnSave, 2);
            this.btnSave.ForeColor = System.Drawing.Color.Green;
            this.btnSave.Image = global::Prime.Properties.Resources.img_Ok;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // FrmDefaults
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.tblBottom);
            this.KeyPreview = true;
            this.Name = "FrmDefaults";
            this.Load += new System.EventHandler(this.FrmSetting_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmSetting_KeyDown);
            this.tabMain.ResumeLayout(false);
            this.tabDefaults.ResumeLayout(false);
            this.tblAccounts.ResumeLayout(false);
            this.tblAccounts.PerformLayout();
            this.tblBottom.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TableLayoutPanel tblBottom;
        private System.Windows.Forms.TabPage tabDefaults;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TableLayoutPanel tblAccounts;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.Label lblIncome;
        private System.Windows.Forms.Label lblCash;
        private System.Windows.Forms.Label lblSales;
        private System.Windows.Forms.Label lblPurchase;
        private System.Windows.Forms.Label lblExpense;
        private System.Windows.Forms.ComboBox cbxWarehouse;
        private System.Windows.Forms.Label lblWarehouse;
        private System.Windows.Forms.Label lblDept;
        private System.Windows.Forms.Label lblShift;
        private System.Windows.Forms.ComboBox cbxDept;
        private System.Windows.Forms.ComboBox cbxShift;
        private System.Windows.Forms.FolderBrowserDialog fbd;
        private System.Windows.Forms.Label lblSalaries;
        private System.Windows.Forms.Label lblStockVariation;
        private System.Windows.Forms.Label lblAdjustIn;
        private System.Windows.Forms.Label lblAdjustOut;
        private System.Windows.Forms.Label lblProduction;
        private System.Windows.Forms.Label lblSalesVat;
        private System.Windows.Forms.Label lblPurchaseVat;
        private System.Windows.Forms.TextBox txtCash;
        private System.Windows.Forms.TextBox txtSales;
        private System.Windows.Forms.TextBox txtPurchase;
        private System.Windows.Forms.TextBox txtExpense;
        private System.Windows.Forms.TextBox txtIncome;
        private System.Windows.Forms.TextBox txtStock;
        private System.Windows.Forms.TextBox txtSalaries;
        private System.Windows.Forms.TextBox txtStockVariation;
        private System.Windows.Forms.TextBox txtAdjustIn;
        private System.Windows.Forms.TextBox txtAdjustOut;
        private System.Windows.Forms.TextBox txtProduction;
        private System.Windows.Forms.TextBox txtSalesVat;
        private System.Windows.Forms.TextBox txtPurchaseVat;
        private System.Windows.Forms.Button btnCash;
        private System.Windows.Forms.Button btnSales;
        private System.Windows.Forms.Button btnPurchase;
        private System.Windows.Forms.Button btnExpense;
        private System.Windows.Forms.Button btnIncome;
        private System.Windows.Forms.Button btnStock;
        private System.Windows.Forms.Button btnSalaries;
        private System.Windows.Forms.Button btnStockVariation;
        private System.Windows.Forms.Button btnAdjustIn;
        private System.Windows.Forms.Button btnAdjustOut;
        private System.Windows.Forms.Button btnProduction;
        private System.Windows.Forms.Button btnSalesVat;
        private System.Windows.Forms.Button btnPurchaseVat;

    }
}
