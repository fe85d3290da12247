using System.Windows.Forms;

namespace Prime.Others
{
    partial class FrmBalance
    {
        private System.ComponentModel.IContainer components = null;
        private TableLayoutPanel tableLayoutPanel1;
        private Label lblCashier;
        private Label lblCashierValue;
        private Label lblDate;
        private Label lblDateValue;
        private Label lblOpen;
        private TextBox txtOpen;
        private Label lblClose;
        private TextBox txtClose;
        private Button btnOK;
        private Button btnClose;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.lblCashier = new Label { Name = "lblCashier", Text = "Cashier", AutoSize = true, Anchor = AnchorStyles.Left };
            this.lblCashierValue = new Label { Name = "lblCashierValue", AutoSize = true, Anchor = AnchorStyles.Left };
            this.lblDate = new Label { Name = "lblDate", Text = "Date", AutoSize = true, Anchor = AnchorStyles.Left };
            this.lblDateValue = new Label { Name = "lblDateValue", AutoSize = true, Anchor = AnchorStyles.Left };
            this.lblOpen = new Label { Name = "lblOpen", Text = "Opening balance", AutoSize = true, Anchor = AnchorStyles.Left };
            this.txtOpen = new TextBox { Name = "txtOpen", Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right };
            this.lblClose = new Label { Name = "lblClose", Text = "Closing balance", AutoSize = true, Anchor = AnchorStyles.Left };
            this.txtClose = new TextBox { Name = "txtClose", Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right };
            this.btnOK = new Button { Name = "btnOK", Text = "OK", Image = global::Prime.Properties.Resources.img_Ok_Blue, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, Dock = DockStyle.Fill };
            this.btnClose = new Button { Name = "btnClose", Text = "Close", Image = global::Prime.Properties.Resources.cancel, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, Dock = DockStyle.Fill, DialogResult = DialogResult.Cancel };
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.lblCashier, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblCashierValue, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblDateValue, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOpen, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtOpen, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblClose, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txtClose, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 1, 4);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new Padding(8);
            this.tableLayoutPanel1.RowCount = 5;
            for (int i = 0; i < 5; i++)
                this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34F));
            this.txtOpen.KeyPress += new KeyPressEventHandler(this.txtAmount_KeyPress);
            this.txtClose.KeyPress += new KeyPressEventHandler(this.txtAmount_KeyPress);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // FrmBalance
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(380, 190);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmBalance";
            this.Load += new System.EventHandler(this.FrmBalance_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
