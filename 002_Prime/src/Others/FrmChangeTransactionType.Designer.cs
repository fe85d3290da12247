namespace Prime.Others
{
    partial class FrmChangeTransactionType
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.cbxToType = new System.Windows.Forms.ComboBox();
            this.cbxFromType = new System.Windows.Forms.ComboBox();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkChangeToDefaultAAid = new DevExpress.XtraEditors.CheckEdit();
            this.chkReSaveInvoiceForm = new DevExpress.XtraEditors.CheckEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lytFromType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytToType = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytSave = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lytCancel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytChangeAAid = new DevExpress.XtraLayout.LayoutControlItem();
            this.lytReSaveInvoiceForm = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkChangeToDefaultAAid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReSaveInvoiceForm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytFromType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytToType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytChangeAAid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytReSaveInvoiceForm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.cbxToType);
            this.layoutControl1.Controls.Add(this.cbxFromType);
            this.layoutControl1.Controls.Add(this.btnSave);
            this.layoutControl1.Controls.Add(this.btnCancel);
            this.layoutControl1.Controls.Add(this.chkChangeToDefaultAAid);
            this.layoutControl1.Controls.Add(this.chkReSaveInvoiceForm);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(376, 169);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // cbxToType
            // 
            this.cbxToType.FormattingEnabled = true;
            this.cbxToType.Location = new System.Drawing.Point(75, 37);
            this.cbxToType.Name = "cbxToType";
            this.cbxToType.Size = new System.Drawing.Size(289, 21);
            this.cbxToType.TabIndex = 6;
            // 
            // cbxFromType
            // 
            this.cbxFromType.Enabled = false;
            this.cbxFromType.FormattingEnabled = true;
            this.cbxFromType.Location = new System.Drawing.Point(75, 12);
            this.cbxFromType.Name = "cbxFromType";
            this.cbxFromType.Size = new System.Drawing.Size(289, 21);
            this.cbxFromType.TabIndex = 5;
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.Image = global::Prime.Properties.Resources.apply_16x16;
            this.btnSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnSave.Location = new System.Drawing.Point(218, 121);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(146, 36);
            this.btnSave.StyleController = this.layoutControl1;
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.BtnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageOptions.Image = global::Prime.Properties.Resources.cancel_16x16;
            this.btnCancel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnCancel.Location = new System.Drawing.Point(12, 121);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(146, 36);
            this.btnCancel.StyleController = this.layoutControl1;
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // chkChangeToDefaultAAid
            // 
            this.chkChangeToDefaultAAid.Location = new System.Drawing.Point(12, 62);
            this.chkChangeToDefaultAAid.Name = "chkChangeToDefaultAAid";
            this.chkChangeToDefaultAAid.Properties.Caption = "Change to default AAID";
            this.chkChangeToDefaultAAid.Size = new System.Drawing.Size(352, 20);
            this.chkChangeToDefaultAAid.StyleController = this.layoutControl1;
            this.chkChangeToDefaultAAid.TabIndex = 8;
            // 
            // chkReSaveInvoiceForm
            // 
            this.chkReSaveInvoiceForm.EditValue = true;
            this.chkReSaveInvoiceForm.Enabled = false;
            this.chkReSaveInvoiceForm.Location = new System.Drawing.Point(12, 86);
            this.chkReSaveInvoiceForm.Name = "chkReSaveInvoiceForm";
            this.chkReSaveInvoiceForm.Properties.Caption = "Re-Save Invoice Form";
            this.chkReSaveInvoiceForm.Size = new System.Drawing.Size(352, 20);
            this.chkReSaveInvoiceForm.StyleController = this.layoutControl1;
            this.chkReSaveInvoiceForm.TabIndex = 9;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lytFromType,
            this.lytToType,
            this.lytSave,
            this.emptySpaceItem2,
            this.lytCancel,
            this.lytChangeAAid,
            this.lytReSaveInvoiceForm,
            this.emptySpaceItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(376, 169);
            this.Root.TextVisible = false;
            // 
            // lytFromType
            // 
            this.lytFromType.Control = this.cbxFromType;
            this.lytFromType.Location = new System.Drawing.Point(0, 0);
            this.lytFromType.Name = "lytFromType";
            this.lytFromType.Size = new System.Drawing.Size(356, 25);
            this.lytFromType.Text = "From Type";
            this.lytFromType.TextSize = new System.Drawing.Size(51, 13);
            // 
            // lytToType
            // 
            this.lytToType.Control = this.cbxToType;
            this.lytToType.Location = new System.Drawing.Point(0, 25);
            this.lytToType.Name = "lytToType";
            this.lytToType.Size = new System.Drawing.Size(356, 25);
            this.lytToType.Text = "To Type";
            this.lytToType.TextSize = new System.Drawing.Size(51, 13);
            // 
            // lytSave
            // 
            this.lytSave.Control = this.btnSave;
            this.lytSave.Location = new System.Drawing.Point(206, 109);
            this.lytSave.MaxSize = new System.Drawing.Size(150, 40);
            this.lytSave.MinSize = new System.Drawing.Size(150, 40);
            this.lytSave.Name = "lytSave";
            this.lytSave.Size = new System.Drawing.Size(150, 40);
            this.lytSave.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytSave.TextSize = new System.Drawing.Size(0, 0);
            this.lytSave.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(150, 109);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(56, 40);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lytCancel
            // 
            this.lytCancel.Control = this.btnCancel;
            this.lytCancel.Location = new System.Drawing.Point(0, 109);
            this.lytCancel.MaxSize = new System.Drawing.Size(150, 40);
            this.lytCancel.MinSize = new System.Drawing.Size(150, 40);
            this.lytCancel.Name = "lytCancel";
            this.lytCancel.Size = new System.Drawing.Size(150, 40);
            this.lytCancel.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.lytCancel.TextSize = new System.Drawing.Size(0, 0);
            this.lytCancel.TextVisible = false;
            // 
            // lytChangeAAid
            // 
            this.lytChangeAAid.Control = this.chkChangeToDefaultAAid;
            this.lytChangeAAid.Location = new System.Drawing.Point(0, 50);
            this.lytChangeAAid.Name = "lytChangeAAid";
            this.lytChangeAAid.Size = new System.Drawing.Size(356, 24);
            this.lytChangeAAid.Text = "Change to default AAid";
            this.lytChangeAAid.TextSize = new System.Drawing.Size(0, 0);
            this.lytChangeAAid.TextVisible = false;
            // 
            // lytReSaveInvoiceForm
            // 
            this.lytReSaveInvoiceForm.Control = this.chkReSaveInvoiceForm;
            this.lytReSaveInvoiceForm.Location = new System.Drawing.Point(0, 74);
            this.lytReSaveInvoiceForm.Name = "lytReSaveInvoiceForm";
            this.lytReSaveInvoiceForm.Size = new System.Drawing.Size(356, 24);
            this.lytReSaveInvoiceForm.TextSize = new System.Drawing.Size(0, 0);
            this.lytReSaveInvoiceForm.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 98);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(356, 11);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // FrmChangeTransactionType
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(376, 169);
            this.Controls.Add(this.layoutControl1);
            this.IconOptions.Image = global::Prime.Properties.Resources.img_Backup;
            this.Name = "FrmChangeTransactionType";
            this.Text = "Change Transaction Type";
            this.Load += new System.EventHandler(this.FrmChangeTransactionType_Load);
            this.Shown += new System.EventHandler(this.FrmChangeTransactionType_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkChangeToDefaultAAid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReSaveInvoiceForm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytFromType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytToType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytChangeAAid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lytReSaveInvoiceForm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private System.Windows.Forms.ComboBox cbxToType;
        private System.Windows.Forms.ComboBox cbxFromType;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem lytFromType;
        private DevExpress.XtraLayout.LayoutControlItem lytToType;
        private DevExpress.XtraLayout.LayoutControlItem lytSave;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem lytCancel;
        private DevExpress.XtraEditors.CheckEdit chkChangeToDefaultAAid;
        private DevExpress.XtraLayout.LayoutControlItem lytChangeAAid;
        private DevExpress.XtraEditors.CheckEdit chkReSaveInvoiceForm;
        private DevExpress.XtraLayout.LayoutControlItem lytReSaveInvoiceForm;
    }
}
