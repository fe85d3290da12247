namespace Prime.Reports
{
    partial class RptAccountBalance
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RptAccountBalance));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.lbltoDate = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.dteFrom = new System.Windows.Forms.DateTimePicker();
            this.dteTo = new System.Windows.Forms.DateTimePicker();
            this.lblFromDate = new System.Windows.Forms.Label();
            this.chkOnlyInvoiceWithDetails = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnPrint, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbltoDate, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.dteFrom, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.dteTo, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFromDate, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.chkOnlyInvoiceWithDetails, 1, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnPrint
            // 
            resources.ApplyResources(this.btnPrint, "btnPrint");
            this.btnPrint.BackColor = System.Drawing.Color.White;
            this.btnPrint.ForeColor = System.Drawing.Color.FromArgb(0, 192, 0);
            this.btnPrint.Name = "btnPrint";
            this.tableLayoutPanel1.SetRowSpan(this.btnPrint, 2);
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // lbltoDate
            // 
            resources.ApplyResources(this.lbltoDate, "lbltoDate");
            this.lbltoDate.Name = "lbltoDate";
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Prime.Properties.Resources.img_Cancel;
            this.btnClose.Name = "btnClose";
            this.tableLayoutPanel1.SetRowSpan(this.btnClose, 2);
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // dteFrom
            // 
            resources.ApplyResources(this.dteFrom, "dteFrom");
            this.dteFrom.Checked = false;
            this.dteFrom.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteFrom.Name = "dteFrom";
            this.dteFrom.ShowCheckBox = true;
            // 
            // dteTo
            // 
            resources.ApplyResources(this.dteTo, "dteTo");
            this.dteTo.Checked = false;
            this.dteTo.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dteTo.Name = "dteTo";
            this.dteTo.ShowCheckBox = true;
            // 
            // lblFromDate
            // 
            resources.ApplyResources(this.lblFromDate, "lblFromDate");
            this.lblFromDate.Name = "lblFromDate";
            // 
            // chkOnlyInvoiceWithDetails
            // 
            resources.ApplyResources(this.chkOnlyInvoiceWithDetails, "chkOnlyInvoiceWithDetails");
            this.chkOnlyInvoiceWithDetails.Name = "chkOnlyInvoiceWithDetails";
            this.chkOnlyInvoiceWithDetails.UseVisualStyleBackColor = true;
            // 
            // RptAccountBalance
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "RptAccountBalance";
            this.Load += new System.EventHandler(this.RptAccountBalance_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.RptAccountBalance_KeyDown);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbltoDate;
        private System.Windows.Forms.DateTimePicker dteFrom;
        private System.Windows.Forms.DateTimePicker dteTo;
        private System.Windows.Forms.Label lblFromDate;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.CheckBox chkOnlyInvoiceWithDetails;
    }
}
