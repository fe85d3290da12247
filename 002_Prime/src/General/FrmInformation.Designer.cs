namespace Prime.General
{
    partial class FrmInformation
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.BindingSource bindingSource1;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.TextBox txtCompany;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.TextBox txtMobile;
        private System.Windows.Forms.TextBox txtPhone;
        private System.Windows.Forms.TextBox txtEmail;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.TextBox txtWebsite;
        private System.Windows.Forms.TextBox txtRegNb;
        private System.Windows.Forms.TextBox txtVatNb;
        private System.Windows.Forms.PictureBox picLogo;
        private System.Windows.Forms.FlowLayoutPanel flwButtons;
        private System.Windows.Forms.Button btnLogo;
        private System.Windows.Forms.Button btnClearLogo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// One row per column of the settings table: a label and a text box bound to that column.
        /// </summary>
        private System.Windows.Forms.TextBox AddRow(string caption, string column)
        {
            var txt = new System.Windows.Forms.TextBox { Name = "txt" + column, Dock = System.Windows.Forms.DockStyle.Fill };
            txt.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bindingSource1, column, true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.tblMain.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left });
            this.tblMain.Controls.Add(txt);
            return txt;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components) { DataSource = typeof(Prime.Data.setting) };
            this.tblMain = new System.Windows.Forms.TableLayoutPanel { Name = "tblMain", Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 2, Padding = new System.Windows.Forms.Padding(10) };
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SuspendLayout();
            this.txtCompany = AddRow("Company", "Company");
            this.txtAddress = AddRow("Address", "Address");
            this.txtMobile = AddRow("Mobile", "Mobile");
            this.txtPhone = AddRow("Phone", "Phone");
            this.txtEmail = AddRow("Email", "Email");
            this.txtFax = AddRow("Fax", "Fax");
            this.txtWebsite = AddRow("Website", "Website");
            this.txtRegNb = AddRow("Registration no.", "RegNb");
            this.txtVatNb = AddRow("VAT no.", "VatNb");
            this.picLogo = new System.Windows.Forms.PictureBox { Name = "picLogo", Size = new System.Drawing.Size(160, 100), SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            this.tblMain.Controls.Add(new System.Windows.Forms.Label { Text = "Logo", AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left });
            this.tblMain.Controls.Add(this.picLogo);
            // flwButtons
            this.btnLogo = new System.Windows.Forms.Button { Name = "btnLogo", Text = "Logo...", Size = new System.Drawing.Size(85, 28) };
            this.btnClearLogo = new System.Windows.Forms.Button { Name = "btnClearLogo", Text = "No logo", Size = new System.Drawing.Size(85, 28) };
            this.btnSave = new System.Windows.Forms.Button { Name = "btnSave", Text = "Save", Size = new System.Drawing.Size(85, 28), Image = global::Prime.Properties.Resources.save, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText };
            this.btnClose = new System.Windows.Forms.Button { Name = "btnClose", Text = "Close", Size = new System.Drawing.Size(85, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.btnLogo.Click += new System.EventHandler(this.btnLogo_Click);
            this.btnClearLogo.Click += new System.EventHandler(this.btnClearLogo_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.flwButtons = new System.Windows.Forms.FlowLayoutPanel { Name = "flwButtons", Dock = System.Windows.Forms.DockStyle.Bottom, Height = 40, FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft };
            this.flwButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnClose, this.btnSave, this.btnClearLogo, this.btnLogo });
            // FrmInformation
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(480, 440);
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.flwButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmInformation";
            this.Text = "Company information";
            this.Load += new System.EventHandler(this.FrmInformation_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmInformation_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
