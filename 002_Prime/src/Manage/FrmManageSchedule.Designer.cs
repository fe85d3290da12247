namespace Prime.Manage
{
    partial class FrmManageSchedule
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmManageSchedule));
            this.tblMain = new System.Windows.Forms.TableLayoutPanel();
            this.btnRate2 = new System.Windows.Forms.Button();
            this.txtRate2 = new System.Windows.Forms.TextBox();
            this.btnRate = new System.Windows.Forms.Button();
            this.lblRate2 = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.txtRate = new System.Windows.Forms.TextBox();
            this.lblRef = new System.Windows.Forms.Label();
            this.btnEditRef = new Syncfusion.Windows.Forms.Tools.ButtonEdit();
            this.btnRef = new Syncfusion.Windows.Forms.Tools.ButtonEditChildButton();
            this.txtRef = new Syncfusion.Windows.Forms.Tools.TextBoxExt();
            this.lblName = new System.Windows.Forms.Label();
            this.lblRate = new System.Windows.Forms.Label();
            this.lblDueDate = new System.Windows.Forms.Label();
            this.dteDue = new System.Windows.Forms.DateTimePicker();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblCurrency = new System.Windows.Forms.Label();
            this.cbxCurrency = new System.Windows.Forms.ComboBox();
            this.lblAmount = new System.Windows.Forms.Label();
            this.txtAmount = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.rtxNotes = new System.Windows.Forms.RichTextBox();
            this.chkPaid = new System.Windows.Forms.CheckBox();
            this.grpDetails = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblPaid = new System.Windows.Forms.Label();
            this.lblPending = new System.Windows.Forms.Label();
            this.lblRemaining = new System.Windows.Forms.Label();
            this.txtTotal = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtPaid = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtPending = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.txtRemaining = new Syncfusion.Windows.Forms.Tools.DoubleTextBox();
            this.tblMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditRef)).BeginInit();
            this.btnEditRef.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).BeginInit();
            this.grpDetails.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPending)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemaining)).BeginInit();
            this.SuspendLayout();
            // 
            // tblMain
            // 
            resources.ApplyResources(this.tblMain, "tblMain");
            this.tblMain.Controls.Add(this.btnRate2, 2, 6);
            this.tblMain.Controls.Add(this.txtRate2, 1, 6);
            this.tblMain.Controls.Add(this.btnRate, 2, 5);
            this.tblMain.Controls.Add(this.lblRate2, 0, 6);
            this.tblMain.Controls.Add(this.btnClose, 0, 7);
            this.tblMain.Controls.Add(this.btnOk, 3, 7);
            this.tblMain.Controls.Add(this.txtRate, 1, 5);
            this.tblMain.Controls.Add(this.lblRef, 0, 0);
            this.tblMain.Controls.Add(this.btnEditRef, 1, 0);
            this.tblMain.Controls.Add(this.lblName, 0, 1);
            this.tblMain.Controls.Add(this.lblRate, 0, 5);
            this.tblMain.Controls.Add(this.lblDueDate, 0, 2);
            this.tblMain.Controls.Add(this.dteDue, 1, 2);
            this.tblMain.Controls.Add(this.txtName, 1, 1);
            this.tblMain.Controls.Add(this.lblCurrency, 0, 3);
            this.tblMain.Controls.Add(this.cbxCurrency, 1, 3);
            this.tblMain.Controls.Add(this.lblAmount, 0, 4);
            this.tblMain.Controls.Add(this.txtAmount, 1, 4);
            this.tblMain.Controls.Add(this.lblNotes, 3, 0);
            this.tblMain.Controls.Add(this.rtxNotes, 4, 0);
            this.tblMain.Controls.Add(this.chkPaid, 3, 1);
            this.tblMain.Controls.Add(this.grpDetails, 3, 2);
            this.tblMain.Name = "tblMain";
            // 
            // btnRate2
            // 
            resources.ApplyResources(this.btnRate2, "btnRate2");
            this.btnRate2.Name = "btnRate2";
            this.btnRate2.TabStop = false;
            this.btnRate2.UseVisualStyleBackColor = true;
            this.btnRate2.Click += new System.EventHandler(this.btnRate2_Click);
            // 
            // txtRate2
            // 
            resources.ApplyResources(this.txtRate2, "txtRate2");
            this.txtRate2.Name = "txtRate2";
            // 
            // btnRate
            // 
            resources.ApplyResources(this.btnRate, "btnRate");
            this.btnRate.Name = "btnRate";
            this.btnRate.TabStop = false;
            this.btnRate.UseVisualStyleBackColor = true;
            this.btnRate.Click += new System.EventHandler(this.btnRate_Click);
            // 
            // lblRate2
            // 
            resources.ApplyResources(this.lblRate2, "lblRate2");
            this.lblRate2.Name = "lblRate2";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.tblMain.SetColumnSpan(this.btnClose, 2);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Prime.Properties.Resources.img_Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.BackColor = System.Drawing.Color.White;
            this.tblMain.SetColumnSpan(this.btnOk, 2);
            this.btnOk.ForeColor = System.Drawing.Color.Green;
            this.btnOk.Image = global::Prime.Properties.Resources.img_Ok;
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // txtRate
            // 
            resources.ApplyResources(this.txtRate, "txtRate");
            this.txtRate.Name = "txtRate";
            this.txtRate.TextChanged += new System.EventHandler(this.txtRate_TextChanged);
            // 
            // lblRef
            // 
            resources.ApplyResources(this.lblRef, "lblRef");
            this.lblRef.Name = "lblRef";
            // 
            // btnEditRef
            // 
            resources.ApplyResources(this.btnEditRef, "btnEditRef");
            this.btnEditRef.BackColor = System.Drawing.SystemColors.Control;
            this.btnEditRef.BeforeTouchSize = new System.Drawing.Size(224, 25);
            this.btnEditRef.Buttons.Add(this.btnRef);
            this.btnEditRef.Controls.Add(this.btnRef);
            this.btnEditRef.Controls.Add(this.txtRef);
            this.btnEditRef.Name = "btnEditRef";
            this.btnEditRef.TextBox = this.txtRef;
            // 
            // btnRef
            // 
            this.btnRef.BackColor = System.Drawing.SystemColors.ControlLight;
            this.btnRef.BeforeTouchSize = new System.Drawing.Size(22, 21);
            this.btnRef.ButtonType = Syncfusion.Windows.Forms.Tools.ButtonTypes.DropDown;
            resources.ApplyResources(this.btnRef, "btnRef");
            this.btnRef.Name = "btnRef";
            this.btnRef.PreferredWidth = 22;
            this.btnRef.ThemeName = "WindowsXP";
            this.btnRef.Click += new System.EventHandler(this.btnRef_Click);
            // 
            // txtRef
            // 
            this.txtRef.BeforeTouchSize = new System.Drawing.Size(165, 24);
            this.txtRef.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.txtRef, "txtRef");
            this.txtRef.Name = "txtRef";
            this.txtRef.ReadOnly = true;
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblRate
            // 
            resources.ApplyResources(this.lblRate, "lblRate");
            this.lblRate.Name = "lblRate";
            // 
            // lblDueDate
            // 
            resources.ApplyResources(this.lblDueDate, "lblDueDate");
            this.lblDueDate.Name = "lblDueDate";
            // 
            // dteDue
            // 
            resources.ApplyResources(this.dteDue, "dteDue");
            this.dteDue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteDue.Name = "dteDue";
            // 
            // txtName
            // 
            resources.ApplyResources(this.txtName, "txtName");
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            // 
            // lblCurrency
            // 
            resources.ApplyResources(this.lblCurrency, "lblCurrency");
            this.lblCurrency.Name = "lblCurrency";
            // 
            // cbxCurrency
            // 
            resources.ApplyResources(this.cbxCurrency, "cbxCurrency");
            this.cbxCurrency.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCurrency.FormattingEnabled = true;
            this.cbxCurrency.Name = "cbxCurrency";
            this.cbxCurrency.SelectedIndexChanged += new System.EventHandler(this.cbxCurrency_SelectedIndexChanged);
            // 
            // lblAmount
            // 
            resources.ApplyResources(this.lblAmount, "lblAmount");
            this.lblAmount.Name = "lblAmount";
            // 
            // txtAmount
            // 
            resources.ApplyResources(this.txtAmount, "txtAmount");
            this.txtAmount.BeforeTouchSize = new System.Drawing.Size(165, 24);
            this.txtAmount.DoubleValue = 0D;
            this.txtAmount.Name = "txtAmount";
            // 
            // lblNotes
            // 
            resources.ApplyResources(this.lblNotes, "lblNotes");
            this.lblNotes.Name = "lblNotes";
            // 
            // rtxNotes
            // 
            resources.ApplyResources(this.rtxNotes, "rtxNotes");
            this.rtxNotes.Name = "rtxNotes";
            this.tblMain.SetRowSpan(this.rtxNotes, 2);
            // 
            // chkPaid
            // 
            resources.ApplyResources(this.chkPaid, "chkPaid");
            this.chkPaid.Name = "chkPaid";
            this.chkPaid.UseVisualStyleBackColor = true;
            // 
            // grpDetails
            // 
            resources.ApplyResources(this.grpDetails, "grpDetails");
            this.tblMain.SetColumnSpan(this.grpDetails, 2);
            this.grpDetails.Controls.Add(this.tableLayoutPanel1);
            this.grpDetails.Name = "grpDetails";
            this.tblMain.SetRowSpan(this.grpDetails, 4);
            this.grpDetails.TabStop = false;
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.lblTotal, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblPaid, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblPending, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblRemaining, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtTotal, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtPaid, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtPending, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtRemaining, 1, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.Name = "lblTotal";
            // 
            // lblPaid
            // 
            resources.ApplyResources(this.lblPaid, "lblPaid");
            this.lblPaid.Name = "lblPaid";
            // 
            // lblPending
            // 
            resources.ApplyResources(this.lblPending, "lblPending");
            this.lblPending.Name = "lblPending";
            // 
            // lblRemaining
            // 
            resources.ApplyResources(this.lblRemaining, "lblRemaining");
            this.lblRemaining.Name = "lblRemaining";
            // 
            // txtTotal
            // 
            resources.ApplyResources(this.txtTotal, "txtTotal");
            this.txtTotal.BeforeTouchSize = new System.Drawing.Size(165, 24);
            this.txtTotal.DoubleValue = 1D;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            // 
            // txtPaid
            // 
            resources.ApplyResources(this.txtPaid, "txtPaid");
            this.txtPaid.BeforeTouchSize = new System.Drawing.Size(165, 24);
            this.txtPaid.DoubleValue = 1D;
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.ReadOnly = true;
            // 
            // txtPending
            // 
            resources.ApplyResources(this.txtPending, "txtPending");
            this.txtPending.BeforeTouchSize = new System.Drawing.Size(165, 24);
            this.txtPending.DoubleValue = 1D;
            this.txtPending.Name = "txtPending";
            this.txtPending.ReadOnly = true;
            // 
            // txtRemaining
            // 
            resources.ApplyResources(this.txtRemaining, "txtRemaining");
            this.txtRemaining.BeforeTouchSize = new System.Drawing.Size(165, 24);
            this.txtRemaining.DoubleValue = 1D;
            this.txtRemaining.Name = "txtRemaining";
            this.txtRemaining.ReadOnly = true;
            // 
            // FrmManageSchedule
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tblMain);
            this.KeyPreview = true;
            this.Name = "FrmManageSchedule";
            this.Load += new System.EventHandler(this.FrmManageSchedule_Load);
            this.Shown += new System.EventHandler(this.FrmManageSchedule_Shown);
            this.tblMain.ResumeLayout(false);
            this.tblMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnEditRef)).EndInit();
            this.btnEditRef.ResumeLayout(false);
            this.btnEditRef.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRef)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount)).EndInit();
            this.grpDetails.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPending)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemaining)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblCurrency;
        private System.Windows.Forms.Label lblAmount;
        private System.Windows.Forms.Label lblNotes;
        private System.Windows.Forms.RichTextBox rtxNotes;
        private System.Windows.Forms.Label lblRef;
        private Syncfusion.Windows.Forms.Tools.ButtonEdit btnEditRef;
        private Syncfusion.Windows.Forms.Tools.TextBoxExt txtRef;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblDueDate;
        private System.Windows.Forms.DateTimePicker dteDue;
        private System.Windows.Forms.CheckBox chkPaid;
        private Syncfusion.Windows.Forms.Tools.ButtonEditChildButton btnRef;
        private System.Windows.Forms.TextBox txtName;
        public System.Windows.Forms.ComboBox cbxCurrency;
        public Syncfusion.Windows.Forms.Tools.DoubleTextBox txtAmount;
        private System.Windows.Forms.GroupBox grpDetails;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.Label lblPaid;
        private System.Windows.Forms.Label lblPending;
        private System.Windows.Forms.Label lblRemaining;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtTotal;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtPaid;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtPending;
        private Syncfusion.Windows.Forms.Tools.DoubleTextBox txtRemaining;

        private System.Windows.Forms.Button btnRate2;
        private System.Windows.Forms.TextBox txtRate2;
        private System.Windows.Forms.Button btnRate;
        private System.Windows.Forms.Label lblRate2;
        private System.Windows.Forms.TextBox txtRate;
        private System.Windows.Forms.Label lblRate;
    }
}
