namespace Prime.General
{
    partial class FrmEmail
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel tblMain;
        private System.Windows.Forms.TextBox txtFrom;
        private System.Windows.Forms.TextBox txtTo;
        private System.Windows.Forms.TextBox txtSubject;
        private System.Windows.Forms.TextBox txtAttachment;
        private System.Windows.Forms.TextBox txtBody;
        private System.Windows.Forms.FlowLayoutPanel flwButtons;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TextBox AddRow(string caption, string name)
        {
            var txt = new System.Windows.Forms.TextBox { Name = name, Dock = System.Windows.Forms.DockStyle.Fill };
            this.tblMain.Controls.Add(new System.Windows.Forms.Label { Text = caption, AutoSize = true, Anchor = System.Windows.Forms.AnchorStyles.Left });
            this.tblMain.Controls.Add(txt);
            return txt;
        }

        private void InitializeComponent()
        {
            this.tblMain = new System.Windows.Forms.TableLayoutPanel { Name = "tblMain", Dock = System.Windows.Forms.DockStyle.Fill, ColumnCount = 2, RowCount = 5, Padding = new System.Windows.Forms.Padding(10) };
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tblMain.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            for (var i = 0; i < 4; i++) this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tblMain.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.SuspendLayout();
            this.txtFrom = AddRow("From", "txtFrom");
            this.txtTo = AddRow("To", "txtTo");
            this.txtSubject = AddRow("Subject", "txtSubject");
            this.txtAttachment = AddRow("Attachment", "txtAttachment");
            this.txtBody = AddRow("Message", "txtBody");
            this.txtBody.Multiline = true;
            this.txtBody.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // flwButtons
            this.btnBrowse = new System.Windows.Forms.Button { Name = "btnBrowse", Text = "Attach...", Size = new System.Drawing.Size(85, 28) };
            this.btnSend = new System.Windows.Forms.Button { Name = "btnSend", Text = "Send", Size = new System.Drawing.Size(85, 28), Image = global::Prime.Properties.Resources.img_Email16, TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText };
            this.btnClose = new System.Windows.Forms.Button { Name = "btnClose", Text = "Close", Size = new System.Drawing.Size(85, 28), DialogResult = System.Windows.Forms.DialogResult.Cancel };
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            this.flwButtons = new System.Windows.Forms.FlowLayoutPanel { Name = "flwButtons", Dock = System.Windows.Forms.DockStyle.Bottom, Height = 40, FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft };
            this.flwButtons.Controls.AddRange(new System.Windows.Forms.Control[] { this.btnClose, this.btnSend, this.btnBrowse });
            // FrmEmail
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(520, 420);
            this.Controls.Add(this.tblMain);
            this.Controls.Add(this.flwButtons);
            this.MinimizeBox = false;
            this.Name = "FrmEmail";
            this.Text = "Send e-mail";
            this.ResumeLayout(false);
        }
    }
}
