namespace Prime.General
{
    partial class FrmStyling
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.ComboBox cbxFormColor;
        private System.Windows.Forms.ComboBox cbxCaptionAlign;
        private System.Windows.Forms.ComboBox cbxGridAlign;
        private System.Windows.Forms.Button btnFormFont;
        private System.Windows.Forms.Button btnCaptionFont;
        private System.Windows.Forms.Button btnFormBackColor;
        private System.Windows.Forms.Button btnFormForeColor;
        private System.Windows.Forms.Button btnCaptionForeColor;
        private System.Windows.Forms.CheckBox chkAffectBackgroundColor;
        private System.Windows.Forms.CheckBox chkDropShadow;
        private System.Windows.Forms.CheckBox chkRightToLeft;
        private System.Windows.Forms.CheckBox chkShowIcon;
        private System.Windows.Forms.CheckBox chkTouchMode;
        private System.Windows.Forms.CheckBox chkCustomersRight;
        private System.Windows.Forms.CheckBox chkGridStyle;
        private System.Windows.Forms.CheckBox chkGridOptimization;
        private System.Windows.Forms.FlowLayoutPanel flwButtons;
        private System.Windows.Forms.Button btnDefaults;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds a caption and its control as one row of tblMain.
        /// </summary>
        private T AddRow<T>(string caption, T control) where T : System.Windows.Forms.Control
        {
            control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tblMain.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left });
            this.tblMain.Controls.Add(control);
            return control;
        }

        private System.Windows.Forms.ComboBox NewCombo(string name) => new System.Windows.Forms.ComboBox { Name = name, DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };

        private System.Windows.Forms.Button NewButton(string name, System.EventHandler click)
        {
            var button = new System.Windows.Forms.Button { Name = name, Height = 26 };
            button.Click += click;
            return button;
        }

        private System.Windows.Forms.CheckBox NewCheck(string name, string text) => new System.Windows.Forms.CheckBox { Name = name, Text = text, AutoSize = true };

        private void InitializeComponent()
        {
            this.tblMain = new System.Windows.Forms.TableLayoutPanel { Name = "tblMain", Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 2, Padding = new System.Windows.Forms.Padding(10), AutoScroll = true };
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SuspendLayout();
            this.cbxFormColor = AddRow("Colour scheme", NewCombo("cbxFormColor"));
            this.cbxCaptionAlign = AddRow("Caption alignment", NewCombo("cbxCaptionAlign"));
            this.cbxGridAlign = AddRow("Grid text alignment", NewCombo("cbxGridAlign"));
            this.btnFormFont = AddRow("Form font", NewButton("btnFormFont", this.btnFont_Click));
            this.btnCaptionFont = AddRow("Caption font", NewButton("btnCaptionFont", this.btnFont_Click));
            this.btnFormBackColor = AddRow("Form back colour", NewButton("btnFormBackColor", this.btnColor_Click));
            this.btnFormForeColor = AddRow("Form text colour", NewButton("btnFormForeColor", this.btnColor_Click));
            this.btnCaptionForeColor = AddRow("Caption text colour", NewButton("btnCaptionForeColor", this.btnColor_Click));
            this.chkAffectBackgroundColor = AddRow("", NewCheck("chkAffectBackgroundColor", "Back colour from the colour scheme"));
            this.chkDropShadow = AddRow("", NewCheck("chkDropShadow", "Drop shadow"));
            this.chkRightToLeft = AddRow("", NewCheck("chkRightToLeft", "Right to left"));
            this.chkShowIcon = AddRow("", NewCheck("chkShowIcon", "Show icon"));
            this.chkTouchMode = AddRow("", NewCheck("chkTouchMode", "Touch mode"));
            this.chkCustomersRight = AddRow("", NewCheck("chkCustomersRight", "Customers list on the right side"));
            this.chkGridStyle = AddRow("", NewCheck("chkGridStyle", "Styled grids"));
            this.chkGridOptimization = AddRow("", NewCheck("chkGridOptimization", "Faster grids for large lists"));
            // flwButtons
            this.btnDefaults = new System.Windows.Forms.Button { Name = "btnDefaults", Text = "Defaults", Size = new System.Drawing.Size(85, 28) };
            this.btnSave = new System.Windows.Forms.Button { Name = "btnSave", Text = "Save", Size = new System.Drawing.Size(85, 28), Image = global::Prime.Properties.Resources.save, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText };
            this.btnClose = new System.Windows.Forms.Button { Name = "btnClose", Text = "Close", Size = new System.Drawing.Size(85, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.btnDefaults.Click += new System.EventHandler(this.btnDefaults_Click);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.flwButtons = new System.Windows.Forms.FlowLayoutPanel { Name = "flwButtons", Dock = System.Windows.Forms.DockStyle.Bottom, Height = 40, FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft };
            this.flwButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnClose, this.btnSave, this.btnDefaults });
            // FrmStyling
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(460, 560);
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.flwButtons);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmStyling";
            this.Text = "Styling";
            this.Load += new System.EventHandler(this.FrmStyling_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmStyling_KeyDown);
            this.ResumeLayout(false);
        }
    }
}
