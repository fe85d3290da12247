namespace PrimePOS
{
    partial class FrmSettings
    {
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TableLayoutPanel tblLanguage;
        private System.Windows.Forms.Label lblPrinter;
        private System.Windows.Forms.Label lblItemRows;
        private System.Windows.Forms.Label lblItemCols;
        private System.Windows.Forms.Label lblCatsCols;
        private System.Windows.Forms.Label lblCatsRows;
        private System.Windows.Forms.NumericUpDown numCountMain;
        private System.Windows.Forms.NumericUpDown numItemRows;
        private System.Windows.Forms.NumericUpDown numCatsRows;
        private System.Windows.Forms.NumericUpDown numItemCols;
        private System.Windows.Forms.NumericUpDown numCatsCols;
        private System.Windows.Forms.Button btnEn;
        private System.Windows.Forms.Button btnAr;
        private System.Windows.Forms.Button btnFr;
        private System.Windows.Forms.Button btnDe;
        private System.Windows.Forms.CheckBox chkShowGridWeight;
        private System.Windows.Forms.CheckBox chkShowGridUnit;
        private System.Windows.Forms.CheckBox chkShowGridDiscount;
        private System.Windows.Forms.GroupBox grpCatItem;
        private System.Windows.Forms.TableLayoutPanel tblItemCats;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt textBoxExt1;
        private System.Windows.Forms.GroupBox grpInvoice;
        private System.Windows.Forms.TableLayoutPanel tblInvoice;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.Label lblSecondFont;
        private System.Windows.Forms.Label lblMainFont;
        private System.Windows.Forms.Button btnChangeMainFont;
        private System.Windows.Forms.Button btnChangeSecondFont;
        private System.Windows.Forms.Button btnChangePrinter;
        private System.Windows.Forms.NumericUpDown numWidth;
        private System.Windows.Forms.TextBox txtPrinter;
        private System.Windows.Forms.TextBox txtMainFont;
        private System.Windows.Forms.TextBox txtSecondFont;
        private System.Windows.Forms.GroupBox grpInvoiceOptions;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.CheckBox chkOtherCurr;
        private System.Windows.Forms.CheckBox chkOverallDisc;
        private System.Windows.Forms.CheckBox chkCashChange;
        private System.Windows.Forms.RichTextBox rtxInvoiceMessage;
        private System.Windows.Forms.Label lblInvoiceMessage;
        private System.Windows.Forms.GroupBox grpTableOptions;
        private System.Windows.Forms.TableLayoutPanel tblOptions;
        private System.Windows.Forms.CheckBox chkPosZeroPrice;
        private System.Windows.Forms.CheckBox chkPosUnitWeight;
        private System.Windows.Forms.CheckBox chkPosPrice;
        private System.Windows.Forms.FontDialog fontDialog1;
        private System.Windows.Forms.FontDialog fontDialog2;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.CheckBox chkPosZeroQty;
        private System.Windows.Forms.CheckBox chkShowGridNotes;
        private System.Windows.Forms.CheckBox chkShowGridBarcode;
        private System.Windows.Forms.CheckBox chkShowGridPack;
        private System.Windows.Forms.CheckBox chkShowGridAllQty;
        private System.Windows.Forms.RadioButton radDesignBarcode;
        private System.Windows.Forms.RadioButton radDesignTouch;
        private System.Windows.Forms.GroupBox grpGeneral;
        private System.Windows.Forms.TableLayoutPanel tblGeneral;
        private System.Windows.Forms.CheckBox chkShowGridItem;
        private System.Windows.Forms.CheckBox chkShowGridName;
        private System.Windows.Forms.CheckBox chkShowGridQty;
        private System.Windows.Forms.CheckBox chkShowGridPrice;
        private System.Windows.Forms.CheckBox chkShowGridSubtotal;
        private System.Windows.Forms.CheckBox chkShowGridTotal;
        private System.Windows.Forms.CheckBox chkShowWeightQty;
        private System.Windows.Forms.CheckBox chkPrinterOn;
        private System.Windows.Forms.Button btnPreview;
        private System.Windows.Forms.CheckBox chkShowGridVat;
        private System.Windows.Forms.CheckBox chkGroupItems;
        private System.Windows.Forms.Label lblColumnsFontSize;
        private System.Windows.Forms.NumericUpDown numColumnsFontSize;
        private System.Windows.Forms.CheckBox chkShowPhoneAndAddress;
        private System.Windows.Forms.RadioButton chkColDiscount;
        private System.Windows.Forms.RadioButton chkColUnitPrice;
        private System.Windows.Forms.RadioButton chkColPack;
        private System.Windows.Forms.RadioButton chkNone;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSettings));
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tblLanguage = new System.Windows.Forms.TableLayoutPanel();
            this.btnEn = new System.Windows.Forms.Button();
            this.btnAr = new System.Windows.Forms.Button();
            this.btnFr = new System.Windows.Forms.Button();
            this.btnDe = new System.Windows.Forms.Button();
            this.lblItemCols = new System.Windows.Forms.Label();
            this.lblItemRows = new System.Windows.Forms.Label();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.numCountMain = new System.Windows.Forms.NumericUpDown();
            this.chkShowGridWeight = new System.Windows.Forms.CheckBox();
            this.chkShowGridUnit = new System.Windows.Forms.CheckBox();
            this.chkShowGridDiscount = new System.Windows.Forms.CheckBox();
            this.numItemRows = new System.Windows.Forms.NumericUpDown();
            this.numCatsRows = new System.Windows.Forms.NumericUpDown();
            this.numItemCols = new System.Windows.Forms.NumericUpDown();
            this.numCatsCols = new System.Windows.Forms.NumericUpDown();
            this.lblCatsCols = new System.Windows.Forms.Label();
            this.lblCatsRows = new System.Windows.Forms.Label();
            this.grpCatItem = new System.Windows.Forms.GroupBox();
            this.tblItemCats = new System.Windows.Forms.TableLayoutPanel();
            this.textBoxExt1 = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.grpInvoice = new System.Windows.Forms.GroupBox();
            this.tblInvoice = new System.Windows.Forms.TableLayoutPanel();
            this.numWidth = new System.Windows.Forms.NumericUpDown();
            this.txtPrinter = new System.Windows.Forms.TextBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.lblSecondFont = new System.Windows.Forms.Label();
            this.lblMainFont = new System.Windows.Forms.Label();
            this.chkPrinterOn = new System.Windows.Forms.CheckBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.txtMainFont = new System.Windows.Forms.TextBox();
            this.txtSecondFont = new System.Windows.Forms.TextBox();
            this.btnChangeMainFont = new System.Windows.Forms.Button();
            this.btnChangeSecondFont = new System.Windows.Forms.Button();
            this.btnChangePrinter = new System.Windows.Forms.Button();
            this.grpInvoiceOptions = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.chkOtherCurr = new System.Windows.Forms.CheckBox();
            this.chkOverallDisc = new System.Windows.Forms.CheckBox();
            this.chkCashChange = new System.Windows.Forms.CheckBox();
            this.chkGroupItems = new System.Windows.Forms.CheckBox();
            this.chkShowPhoneAndAddress = new System.Windows.Forms.CheckBox();
            this.rtxInvoiceMessage = new System.Windows.Forms.RichTextBox();
            this.lblInvoiceMessage = new System.Windows.Forms.Label();
            this.chkColDiscount = new System.Windows.Forms.RadioButton();
            this.chkColUnitPrice = new System.Windows.Forms.RadioButton();
            this.chkColPack = new System.Windows.Forms.RadioButton();
            this.chkNone = new System.Windows.Forms.RadioButton();
            this.grpTableOptions = new System.Windows.Forms.GroupBox();
            this.tblOptions = new System.Windows.Forms.TableLayoutPanel();
            this.chkShowGridItem = new System.Windows.Forms.CheckBox();
            this.numColumnsFontSize = new System.Windows.Forms.NumericUpDown();
            this.chkShowGridName = new System.Windows.Forms.CheckBox();
            this.chkShowGridQty = new System.Windows.Forms.CheckBox();
            this.lblColumnsFontSize = new System.Windows.Forms.Label();
            this.chkShowGridPack = new System.Windows.Forms.CheckBox();
            this.chkShowGridAllQty = new System.Windows.Forms.CheckBox();
            this.chkShowGridPrice = new System.Windows.Forms.CheckBox();
            this.chkShowGridSubtotal = new System.Windows.Forms.CheckBox();
            this.chkShowGridBarcode = new System.Windows.Forms.CheckBox();
            this.chkShowGridTotal = new System.Windows.Forms.CheckBox();
            this.chkShowGridNotes = new System.Windows.Forms.CheckBox();
            this.chkShowGridVat = new System.Windows.Forms.CheckBox();
            this.chkPosUnitWeight = new System.Windows.Forms.CheckBox();
            this.chkPosPrice = new System.Windows.Forms.CheckBox();
            this.chkPosZeroPrice = new System.Windows.Forms.CheckBox();
            this.chkPosZeroQty = new System.Windows.Forms.CheckBox();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.fontDialog2 = new System.Windows.Forms.FontDialog();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.radDesignBarcode = new System.Windows.Forms.RadioButton();
            this.radDesignTouch = new System.Windows.Forms.RadioButton();
            this.grpGeneral = new System.Windows.Forms.GroupBox();
            this.tblGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.chkShowWeightQty = new System.Windows.Forms.CheckBox();
            this.pnlBottom.SuspendLayout();
            this.tblLanguage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCountMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCatsRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemCols)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCatsCols)).BeginInit();
            this.grpCatItem.SuspendLayout();
            this.tblItemCats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExt1)).BeginInit();
            this.grpInvoice.SuspendLayout();
            this.tblInvoice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).BeginInit();
            this.grpInvoiceOptions.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.grpTableOptions.SuspendLayout();
            this.tblOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numColumnsFontSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.grpGeneral.SuspendLayout();
            this.tblGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBottom
            // 
            this.pnlBottom.BackColor = System.Drawing.Color.Transparent;
            this.pnlBottom.Controls.Add(this.btnSave);
            this.pnlBottom.Controls.Add(this.btnClose);
            this.pnlBottom.Controls.Add(this.tblLanguage);
            resources.ApplyResources(this.pnlBottom, "pnlBottom");
            this.pnlBottom.Name = "pnlBottom";
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.BackColor = System.Drawing.Color.White;
            this.btnSave.ForeColor = System.Drawing.Color.Blue;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::PrimePOS.Properties.Resources.Cancel24;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tblLanguage
            // 
            this.tblLanguage.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblLanguage, "tblLanguage");
            this.tblLanguage.Controls.Add(this.btnEn, 0, 0);
            this.tblLanguage.Controls.Add(this.btnAr, 1, 0);
            this.tblLanguage.Controls.Add(this.btnFr, 2, 0);
            this.tblLanguage.Controls.Add(this.btnDe, 3, 0);
            this.tblLanguage.Name = "tblLanguage";
            // 
            // btnEn
            // 
            resources.ApplyResources(this.btnEn, "btnEn");
            this.btnEn.BackColor = System.Drawing.Color.White;
            this.btnEn.BackgroundImage = global::PrimePOS.Properties.Resources.img_Flag_US;
            this.btnEn.Name = "btnEn";
            this.btnEn.UseVisualStyleBackColor = false;
            this.btnEn.Click += new System.EventHandler(this.btnEn_Click);
            // 
            // btnAr
            // 
            resources.ApplyResources(this.btnAr, "btnAr");
            this.btnAr.BackColor = System.Drawing.Color.White;
            this.btnAr.BackgroundImage = global::PrimePOS.Properties.Resources.img_Flag_AR;
            this.btnAr.Name = "btnAr";
            this.btnAr.UseVisualStyleBackColor = false;
            this.btnAr.Click += new System.EventHandler(this.btnAr_Click);
            // 
            // btnFr
            // 
            resources.ApplyResources(this.btnFr, "btnFr");
            this.btnFr.BackColor = System.Drawing.Color.White;
            this.btnFr.BackgroundImage = global::PrimePOS.Properties.Resources.img_Flag_FR;
            this.btnFr.Name = "btnFr";
            this.btnFr.UseVisualStyleBackColor = false;
            this.btnFr.Click += new System.EventHandler(this.btnFr_Click);
            // 
            // btnDe
            // 
            resources.ApplyResources(this.btnDe, "btnDe");
            this.btnDe.BackColor = System.Drawing.Color.White;
            this.btnDe.BackgroundImage = global::PrimePOS.Properties.Resources.img_Flag_DE;
            this.btnDe.Name = "btnDe";
            this.btnDe.UseVisualStyleBackColor = false;
            this.btnDe.Click += new System.EventHandler(this.btnDe_Click);
            // 
            // lblItemCols
            // 
            resources.ApplyResources(this.lblItemCols, "lblItemCols");
            this.lblItemCols.BackColor = System.Drawing.Color.Transparent;
            this.lblItemCols.Name = "lblItemCols";
            // 
            // lblItemRows
            // 
            resources.ApplyResources(this.lblItemRows, "lblItemRows");
            this.lblItemRows.BackColor = System.Drawing.Color.Transparent;
            this.lblItemRows.Name = "lblItemRows";
            // 
            // lblPrinter
            // 
            resources.ApplyResources(this.lblPrinter, "lblPrinter");
            this.lblPrinter.BackColor = System.Drawing.Color.Transparent;
            this.lblPrinter.Name = "lblPrinter";
            // 
            // numCountMain
            // 
            resources.ApplyResources(this.numCountMain, "numCountMain");
            this.numCountMain.BackColor = System.Drawing.Color.White;
            this.numCountMain.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCountMain.Name = "numCountMain";
            this.numCountMain.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkShowGridWeight
            // 
            resources.ApplyResources(this.chkShowGridWeight, "chkShowGridWeight");
            this.chkShowGridWeight.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridWeight.Name = "chkShowGridWeight";
            this.chkShowGridWeight.UseVisualStyleBackColor = false;
            // 
            // chkShowGridUnit
            // 
            resources.ApplyResources(this.chkShowGridUnit, "chkShowGridUnit");
            this.chkShowGridUnit.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridUnit.Name = "chkShowGridUnit";
            this.chkShowGridUnit.UseVisualStyleBackColor = false;
            // 
            // chkShowGridDiscount
            // 
            resources.ApplyResources(this.chkShowGridDiscount, "chkShowGridDiscount");
            this.chkShowGridDiscount.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridDiscount.Name = "chkShowGridDiscount";
            this.chkShowGridDiscount.UseVisualStyleBackColor = false;
            // 
            // numItemRows
            // 
            resources.ApplyResources(this.numItemRows, "numItemRows");
            this.numItemRows.BackColor = System.Drawing.Color.White;
            this.numItemRows.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numItemRows.Name = "numItemRows";
            this.numItemRows.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numCatsRows
            // 
            resources.ApplyResources(this.numCatsRows, "numCatsRows");
            this.numCatsRows.BackColor = System.Drawing.Color.White;
            this.numCatsRows.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCatsRows.Name = "numCatsRows";
            this.numCatsRows.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numItemCols
            // 
            resources.ApplyResources(this.numItemCols, "numItemCols");
            this.numItemCols.BackColor = System.Drawing.Color.White;
            this.numItemCols.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numItemCols.Name = "numItemCols";
            this.numItemCols.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // numCatsCols
            // 
            resources.ApplyResources(this.numCatsCols, "numCatsCols");
            this.numCatsCols.BackColor = System.Drawing.Color.White;
            this.numCatsCols.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numCatsCols.Name = "numCatsCols";
            this.numCatsCols.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblCatsCols
            // 
            resources.ApplyResources(this.lblCatsCols, "lblCatsCols");
            this.lblCatsCols.BackColor = System.Drawing.Color.Transparent;
            this.lblCatsCols.Name = "lblCatsCols";
            // 
            // lblCatsRows
            // 
            resources.ApplyResources(this.lblCatsRows, "lblCatsRows");
            this.lblCatsRows.BackColor = System.Drawing.Color.Transparent;
            this.lblCatsRows.Name = "lblCatsRows";
            // 
            // grpCatItem
            // 
            this.grpCatItem.BackColor = System.Drawing.Color.Transparent;
            this.grpCatItem.Controls.Add(this.tblItemCats);
            resources.ApplyResources(this.grpCatItem, "grpCatItem");
            this.grpCatItem.Name = "grpCatItem";
            this.grpCatItem.TabStop = false;
            // 
            // tblItemCats
            // 
            this.tblItemCats.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblItemCats, "tblItemCats");
            this.tblItemCats.Controls.Add(this.numItemRows, 1, 3);
            this.tblItemCats.Controls.Add(this.lblCatsCols, 0, 0);
            this.tblItemCats.Controls.Add(this.numItemCols, 1, 2);
            this.tblItemCats.Controls.Add(this.numCatsRows, 1, 1);
            this.tblItemCats.Controls.Add(this.numCatsCols, 1, 0);
            this.tblItemCats.Controls.Add(this.lblCatsRows, 0, 1);
            this.tblItemCats.Controls.Add(this.lblItemRows, 0, 3);
            this.tblItemCats.Controls.Add(this.lblItemCols, 0, 2);
            this.tblItemCats.Name = "tblItemCats";
            // 
            // textBoxExt1
            // 
            this.textBoxExt1.BackColor = System.Drawing.Color.White;
            this.textBoxExt1.BeforeTouchSize = new System.Drawing.Size(259, 13);
            this.textBoxExt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textBoxExt1, "textBoxExt1");
            this.textBoxExt1.Name = "textBoxExt1";
            // 
            // grpInvoice
            // 
            this.grpInvoice.BackColor = System.Drawing.Color.Transparent;
            this.grpInvoice.Controls.Add(this.tblInvoice);
            resources.ApplyResources(this.grpInvoice, "grpInvoice");
            this.grpInvoice.Name = "grpInvoice";
            this.grpInvoice.TabStop = false;
            // 
            // tblInvoice
            // 
            this.tblInvoice.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblInvoice, "tblInvoice");
            this.tblInvoice.Controls.Add(this.numCountMain, 3, 3);
            this.tblInvoice.Controls.Add(this.numWidth, 1, 0);
            this.tblInvoice.Controls.Add(this.txtPrinter, 2, 3);
            this.tblInvoice.Controls.Add(this.lblWidth, 0, 0);
            this.tblInvoice.Controls.Add(this.lblPrinter, 0, 3);
            this.tblInvoice.Controls.Add(this.lblSecondFont, 0, 2);
            this.tblInvoice.Controls.Add(this.lblMainFont, 0, 1);
            this.tblInvoice.Controls.Add(this.chkPrinterOn, 3, 0);
            this.tblInvoice.Controls.Add(this.btnPreview, 0, 4);
            this.tblInvoice.Controls.Add(this.txtMainFont, 2, 1);
            this.tblInvoice.Controls.Add(this.txtSecondFont, 2, 2);
            this.tblInvoice.Controls.Add(this.btnChangeMainFont, 1, 1);
            this.tblInvoice.Controls.Add(this.btnChangeSecondFont, 1, 2);
            this.tblInvoice.Controls.Add(this.btnChangePrinter, 1, 3);
            this.tblInvoice.Name = "tblInvoice";
            // 
            // numWidth
            // 
            resources.ApplyResources(this.numWidth, "numWidth");
            this.numWidth.BackColor = System.Drawing.Color.White;
            this.tblInvoice.SetColumnSpan(this.numWidth, 2);
            this.numWidth.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numWidth.Name = "numWidth";
            this.numWidth.Value = new decimal(new int[] { 280, 0, 0, 0 });
            // 
            // txtPrinter
            // 
            resources.ApplyResources(this.txtPrinter, "txtPrinter");
            this.txtPrinter.BackColor = System.Drawing.Color.White;
            this.txtPrinter.Name = "txtPrinter";
            // 
            // lblWidth
            // 
            resources.ApplyResources(this.lblWidth, "lblWidth");
            this.lblWidth.BackColor = System.Drawing.Color.Transparent;
            this.lblWidth.Name = "lblWidth";
            // 
            // lblSecondFont
            // 
            resources.ApplyResources(this.lblSecondFont, "lblSecondFont");
            this.lblSecondFont.BackColor = System.Drawing.Color.Transparent;
            this.lblSecondFont.Name = "lblSecondFont";
            // 
            // lblMainFont
            // 
            resources.ApplyResources(this.lblMainFont, "lblMainFont");
            this.lblMainFont.BackColor = System.Drawing.Color.Transparent;
            this.lblMainFont.Name = "lblMainFont";
            // 
            // chkPrinterOn
            // 
            resources.ApplyResources(this.chkPrinterOn, "chkPrinterOn");
            this.chkPrinterOn.BackColor = System.Drawing.Color.Transparent;
            this.chkPrinterOn.Name = "chkPrinterOn";
            this.chkPrinterOn.UseVisualStyleBackColor = false;
            // 
            // btnPreview
            // 
            resources.ApplyResources(this.btnPreview, "btnPreview");
            this.btnPreview.BackColor = System.Drawing.Color.White;
            this.tblInvoice.SetColumnSpan(this.btnPreview, 4);
            this.btnPreview.ForeColor = System.Drawing.Color.Blue;
            this.btnPreview.Image = global::PrimePOS.Properties.Resources.Print24;
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // txtMainFont
            // 
            resources.ApplyResources(this.txtMainFont, "txtMainFont");
            this.txtMainFont.BackColor = System.Drawing.Color.White;
            this.tblInvoice.SetColumnSpan(this.txtMainFont, 2);
            this.txtMainFont.Name = "txtMainFont";
            // 
            // txtSecondFont
            // 
            resources.ApplyResources(this.txtSecondFont, "txtSecondFont");
            this.txtSecondFont.BackColor = System.Drawing.Color.White;
            this.tblInvoice.SetColumnSpan(this.txtSecondFont, 2);
            this.txtSecondFont.Name = "txtSecondFont";
            // 
            // btnChangeMainFont
            // 
            resources.ApplyResources(this.btnChangeMainFont, "btnChangeMainFont");
            this.btnChangeMainFont.BackColor = System.Drawing.Color.White;
            this.btnChangeMainFont.Name = "btnChangeMainFont";
            this.btnChangeMainFont.UseVisualStyleBackColor = false;
            this.btnChangeMainFont.Click += new System.EventHandler(this.btnChangeMainFont_Click);
            // 
            // btnChangeSecondFont
            // 
            resources.ApplyResources(this.btnChangeSecondFont, "btnChangeSecondFont");
            this.btnChangeSecondFont.BackColor = System.Drawing.Color.White;
            this.btnChangeSecondFont.Name = "btnChangeSecondFont";
            this.btnChangeSecondFont.UseVisualStyleBackColor = false;
            this.btnChangeSecondFont.Click += new System.EventHandler(this.btnChangeSecondFont_Click);
            // 
            // btnChangePrinter
            // 
            resources.ApplyResources(this.btnChangePrinter, "btnChangePrinter");
            this.btnChangePrinter.BackColor = System.Drawing.Color.White;
            this.btnChangePrinter.Name = "btnChangePrinter";
            this.btnChangePrinter.UseVisualStyleBackColor = false;
            this.btnChangePrinter.Click += new System.EventHandler(this.btnChange_Main_Click);
            // 
            // grpInvoiceOptions
            // 
            this.grpInvoiceOptions.BackColor = System.Drawing.Color.Transparent;
            this.grpInvoiceOptions.Controls.Add(this.tableLayoutPanel1);
            resources.ApplyResources(this.grpInvoiceOptions, "grpInvoiceOptions");
            this.grpInvoiceOptions.Name = "grpInvoiceOptions";
            this.grpInvoiceOptions.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.chkOtherCurr, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.chkOverallDisc, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.chkCashChange, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.chkGroupItems, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.chkShowPhoneAndAddress, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.rtxInvoiceMessage, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.lblInvoiceMessage, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.chkColDiscount, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkColUnitPrice, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkColPack, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.chkNone, 0, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // chkOtherCurr
            // 
            resources.ApplyResources(this.chkOtherCurr, "chkOtherCurr");
            this.chkOtherCurr.BackColor = System.Drawing.Color.Transparent;
            this.chkOtherCurr.Checked = true;
            this.chkOtherCurr.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOtherCurr.Name = "chkOtherCurr";
            this.chkOtherCurr.UseVisualStyleBackColor = false;
            // 
            // chkOverallDisc
            // 
            resources.ApplyResources(this.chkOverallDisc, "chkOverallDisc");
            this.chkOverallDisc.BackColor = System.Drawing.Color.Transparent;
            this.chkOverallDisc.Checked = true;
            this.chkOverallDisc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOverallDisc.Name = "chkOverallDisc";
            this.chkOverallDisc.UseVisualStyleBackColor = false;
            // 
            // chkCashChange
            // 
            resources.ApplyResources(this.chkCashChange, "chkCashChange");
            this.chkCashChange.BackColor = System.Drawing.Color.Transparent;
            this.chkCashChange.Checked = true;
            this.chkCashChange.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCashChange.Name = "chkCashChange";
            this.chkCashChange.UseVisualStyleBackColor = false;
            // 
            // chkGroupItems
            // 
            resources.ApplyResources(this.chkGroupItems, "chkGroupItems");
            this.chkGroupItems.BackColor = System.Drawing.Color.Transparent;
            this.chkGroupItems.Checked = true;
            this.chkGroupItems.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkGroupItems.Name = "chkGroupItems";
            this.chkGroupItems.UseVisualStyleBackColor = false;
            // 
            // chkShowPhoneAndAddress
            // 
            resources.ApplyResources(this.chkShowPhoneAndAddress, "chkShowPhoneAndAddress");
            this.chkShowPhoneAndAddress.BackColor = System.Drawing.Color.Transparent;
            this.chkShowPhoneAndAddress.Checked = true;
            this.chkShowPhoneAndAddress.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowPhoneAndAddress.Name = "chkShowPhoneAndAddress";
            this.chkShowPhoneAndAddress.UseVisualStyleBackColor = false;
            // 
            // rtxInvoiceMessage
            // 
            resources.ApplyResources(this.rtxInvoiceMessage, "rtxInvoiceMessage");
            this.rtxInvoiceMessage.BackColor = System.Drawing.Color.White;
            this.rtxInvoiceMessage.Name = "rtxInvoiceMessage";
            // 
            // lblInvoiceMessage
            // 
            resources.ApplyResources(this.lblInvoiceMessage, "lblInvoiceMessage");
            this.lblInvoiceMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblInvoiceMessage.Name = "lblInvoiceMessage";
            // 
            // chkColDiscount
            // 
            resources.ApplyResources(this.chkColDiscount, "chkColDiscount");
            this.chkColDiscount.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.chkColDiscount.Name = "chkColDiscount";
            this.chkColDiscount.UseVisualStyleBackColor = false;
            // 
            // chkColUnitPrice
            // 
            resources.ApplyResources(this.chkColUnitPrice, "chkColUnitPrice");
            this.chkColUnitPrice.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.chkColUnitPrice.Name = "chkColUnitPrice";
            this.chkColUnitPrice.UseVisualStyleBackColor = false;
            // 
            // chkColPack
            // 
            resources.ApplyResources(this.chkColPack, "chkColPack");
            this.chkColPack.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.chkColPack.Name = "chkColPack";
            this.chkColPack.UseVisualStyleBackColor = false;
            // 
            // chkNone
            // 
            resources.ApplyResources(this.chkNone, "chkNone");
            this.chkNone.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.chkNone.Checked = true;
            this.chkNone.Name = "chkNone";
            this.chkNone.TabStop = true;
            this.chkNone.UseVisualStyleBackColor = false;
            // 
            // grpTableOptions
            // 
            this.grpTableOptions.BackColor = System.Drawing.Color.Transparent;
            this.grpTableOptions.Controls.Add(this.tblOptions);
            resources.ApplyResources(this.grpTableOptions, "grpTableOptions");
            this.grpTableOptions.Name = "grpTableOptions";
            this.grpTableOptions.TabStop = false;
            // 
            // tblOptions
            // 
            this.tblOptions.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.tblOptions, "tblOptions");
            this.tblOptions.Controls.Add(this.chkShowGridItem, 0, 0);
            this.tblOptions.Controls.Add(this.numColumnsFontSize, 1, 7);
            this.tblOptions.Controls.Add(this.chkShowGridName, 0, 1);
            this.tblOptions.Controls.Add(this.chkShowGridQty, 0, 2);
            this.tblOptions.Controls.Add(this.lblColumnsFontSize, 0, 7);
            this.tblOptions.Controls.Add(this.chkShowGridPack, 0, 3);
            this.tblOptions.Controls.Add(this.chkShowGridAllQty, 0, 4);
            this.tblOptions.Controls.Add(this.chkShowGridWeight, 0, 5);
            this.tblOptions.Controls.Add(this.chkShowGridUnit, 0, 6);
            this.tblOptions.Controls.Add(this.chkShowGridPrice, 1, 0);
            this.tblOptions.Controls.Add(this.chkShowGridSubtotal, 1, 1);
            this.tblOptions.Controls.Add(this.chkShowGridBarcode, 1, 4);
            this.tblOptions.Controls.Add(this.chkShowGridDiscount, 1, 2);
            this.tblOptions.Controls.Add(this.chkShowGridTotal, 1, 3);
            this.tblOptions.Controls.Add(this.chkShowGridNotes, 1, 5);
            this.tblOptions.Controls.Add(this.chkShowGridVat, 1, 6);
            this.tblOptions.Name = "tblOptions";
            // 
            // chkShowGridItem
            // 
            resources.ApplyResources(this.chkShowGridItem, "chkShowGridItem");
            this.chkShowGridItem.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridItem.Name = "chkShowGridItem";
            this.chkShowGridItem.UseVisualStyleBackColor = false;
            // 
            // numColumnsFontSize
            // 
            resources.ApplyResources(this.numColumnsFontSize, "numColumnsFontSize");
            this.numColumnsFontSize.BackColor = System.Drawing.Color.White;
            this.numColumnsFontSize.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.numColumnsFontSize.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numColumnsFontSize.Name = "numColumnsFontSize";
            this.numColumnsFontSize.Value = new decimal(new int[] { 9, 0, 0, 0 });
            // 
            // chkShowGridName
            // 
            resources.ApplyResources(this.chkShowGridName, "chkShowGridName");
            this.chkShowGridName.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridName.Name = "chkShowGridName";
            this.chkShowGridName.UseVisualStyleBackColor = false;
            // 
            // chkShowGridQty
            // 
            resources.ApplyResources(this.chkShowGridQty, "chkShowGridQty");
            this.chkShowGridQty.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridQty.Name = "chkShowGridQty";
            this.chkShowGridQty.UseVisualStyleBackColor = false;
            // 
            // lblColumnsFontSize
            // 
            resources.ApplyResources(this.lblColumnsFontSize, "lblColumnsFontSize");
            this.lblColumnsFontSize.BackColor = System.Drawing.Color.Transparent;
            this.lblColumnsFontSize.Name = "lblColumnsFontSize";
            // 
            // chkShowGridPack
            // 
            resources.ApplyResources(this.chkShowGridPack, "chkShowGridPack");
            this.chkShowGridPack.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridPack.Name = "chkShowGridPack";
            this.chkShowGridPack.UseVisualStyleBackColor = false;
            // 
            // chkShowGridAllQty
            // 
            resources.ApplyResources(this.chkShowGridAllQty, "chkShowGridAllQty");
            this.chkShowGridAllQty.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridAllQty.Name = "chkShowGridAllQty";
            this.chkShowGridAllQty.UseVisualStyleBackColor = false;
            // 
            // chkShowGridPrice
            // 
            resources.ApplyResources(this.chkShowGridPrice, "chkShowGridPrice");
            this.chkShowGridPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridPrice.Name = "chkShowGridPrice";
            this.chkShowGridPrice.UseVisualStyleBackColor = false;
            // 
            // chkShowGridSubtotal
            // 
            resources.ApplyResources(this.chkShowGridSubtotal, "chkShowGridSubtotal");
            this.chkShowGridSubtotal.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridSubtotal.Name = "chkShowGridSubtotal";
            this.chkShowGridSubtotal.UseVisualStyleBackColor = false;
            // 
            // chkShowGridBarcode
            // 
            resources.ApplyResources(this.chkShowGridBarcode, "chkShowGridBarcode");
            this.chkShowGridBarcode.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridBarcode.Name = "chkShowGridBarcode";
            this.chkShowGridBarcode.UseVisualStyleBackColor = false;
            // 
            // chkShowGridTotal
            // 
            resources.ApplyResources(this.chkShowGridTotal, "chkShowGridTotal");
            this.chkShowGridTotal.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridTotal.Name = "chkShowGridTotal";
            this.chkShowGridTotal.UseVisualStyleBackColor = false;
            // 
            // chkShowGridNotes
            // 
            resources.ApplyResources(this.chkShowGridNotes, "chkShowGridNotes");
            this.chkShowGridNotes.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridNotes.Name = "chkShowGridNotes";
            this.chkShowGridNotes.UseVisualStyleBackColor = false;
            // 
            // chkShowGridVat
            // 
            resources.ApplyResources(this.chkShowGridVat, "chkShowGridVat");
            this.chkShowGridVat.BackColor = System.Drawing.Color.Transparent;
            this.chkShowGridVat.Name = "chkShowGridVat";
            this.chkShowGridVat.UseVisualStyleBackColor = false;
            // 
            // chkPosUnitWeight
            // 
            resources.ApplyResources(this.chkPosUnitWeight, "chkPosUnitWeight");
            this.chkPosUnitWeight.BackColor = System.Drawing.Color.Transparent;
            this.chkPosUnitWeight.Name = "chkPosUnitWeight";
            this.chkPosUnitWeight.UseVisualStyleBackColor = false;
            // 
            // chkPosPrice
            // 
            resources.ApplyResources(this.chkPosPrice, "chkPosPrice");
            this.chkPosPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkPosPrice.Name = "chkPosPrice";
            this.chkPosPrice.UseVisualStyleBackColor = false;
            // 
            // chkPosZeroPrice
            // 
            resources.ApplyResources(this.chkPosZeroPrice, "chkPosZeroPrice");
            this.chkPosZeroPrice.BackColor = System.Drawing.Color.Transparent;
            this.chkPosZeroPrice.Name = "chkPosZeroPrice";
            this.chkPosZeroPrice.UseVisualStyleBackColor = false;
            // 
            // chkPosZeroQty
            // 
            resources.ApplyResources(this.chkPosZeroQty, "chkPosZeroQty");
            this.chkPosZeroQty.BackColor = System.Drawing.Color.Transparent;
            this.chkPosZeroQty.Name = "chkPosZeroQty";
            this.chkPosZeroQty.UseVisualStyleBackColor = false;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // radDesignBarcode
            // 
            resources.ApplyResources(this.radDesignBarcode, "radDesignBarcode");
            this.radDesignBarcode.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.radDesignBarcode.Checked = true;
            this.radDesignBarcode.Name = "radDesignBarcode";
            this.radDesignBarcode.TabStop = true;
            this.radDesignBarcode.UseVisualStyleBackColor = false;
            // 
            // radDesignTouch
            // 
            resources.ApplyResources(this.radDesignTouch, "radDesignTouch");
            this.radDesignTouch.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.radDesignTouch.Name = "radDesignTouch";
            this.radDesignTouch.UseVisualStyleBackColor = false;
            // 
            // grpGeneral
            // 
            this.grpGeneral.BackColor = System.Drawing.Color.Transparent;
            this.grpGeneral.Controls.Add(this.tblGeneral);
            resources.ApplyResources(this.grpGeneral, "grpGeneral");
            this.grpGeneral.Name = "grpGeneral";
            this.grpGeneral.TabStop = false;
            // 
            // tblGeneral
            // 
            resources.ApplyResources(this.tblGeneral, "tblGeneral");
            this.tblGeneral.Controls.Add(this.chkPosUnitWeight, 0, 1);
            this.tblGeneral.Controls.Add(this.chkPosPrice, 0, 0);
            this.tblGeneral.Controls.Add(this.chkPosZeroPrice, 0, 2);
            this.tblGeneral.Controls.Add(this.chkPosZeroQty, 0, 3);
            this.tblGeneral.Controls.Add(this.radDesignBarcode, 0, 5);
            this.tblGeneral.Controls.Add(this.radDesignTouch, 0, 6);
            this.tblGeneral.Controls.Add(this.chkShowWeightQty, 0, 4);
            this.tblGeneral.Name = "tblGeneral";
            // 
            // chkShowWeightQty
            // 
            resources.ApplyResources(this.chkShowWeightQty, "chkShowWeightQty");
            this.chkShowWeightQty.BackColor = System.Drawing.Color.Transparent;
            this.chkShowWeightQty.Name = "chkShowWeightQty";
            this.chkShowWeightQty.UseVisualStyleBackColor = false;
            // 
            // FrmSettings
            // 
            this.AcceptButton = this.btnSave;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.CancelButton = this.btnClose;
            this.Controls.Add(this.grpGeneral);
            this.Controls.Add(this.grpTableOptions);
            this.Controls.Add(this.grpInvoiceOptions);
            this.Controls.Add(this.grpInvoice);
            this.Controls.Add(this.grpCatItem);
            this.Controls.Add(this.pnlBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            this.Shown += new System.EventHandler(this.frmSettings_Shown);
            this.pnlBottom.ResumeLayout(false);
            this.tblLanguage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numCountMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCatsRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numItemCols)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCatsCols)).EndInit();
            this.grpCatItem.ResumeLayout(false);
            this.tblItemCats.ResumeLayout(false);
            this.tblItemCats.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textBoxExt1)).EndInit();
            this.grpInvoice.ResumeLayout(false);
            this.tblInvoice.ResumeLayout(false);
            this.tblInvoice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numWidth)).EndInit();
            this.grpInvoiceOptions.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.grpTableOptions.ResumeLayout(false);
            this.tblOptions.ResumeLayout(false);
            this.tblOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numColumnsFontSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.grpGeneral.ResumeLayout(false);
            this.tblGeneral.ResumeLayout(false);
            this.tblGeneral.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
