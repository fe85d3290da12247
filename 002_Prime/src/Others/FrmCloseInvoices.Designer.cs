using System.Windows.Forms;

namespace Prime.Others
{
    partial class FrmCloseInvoices
    {
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel pnlTop;
        private Label lblShift;
        private ComboBox cbxShift;
        private Button btnCloseDay;
        private Label lblFrom;
        private DateTimePicker dteFrom;
        private Label lblTo;
        private DateTimePicker dteTo;
        private Button btnReprint;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private Label lblTotal;
        private DataGridViewTextBoxColumn colDate;
        private DataGridViewTextBoxColumn colRef;
        private DataGridViewTextBoxColumn colAccount;
        private DataGridViewTextBoxColumn colShift;
        private DataGridViewTextBoxColumn colUser;
        private DataGridViewTextBoxColumn colTotal;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new FlowLayoutPanel();
            this.lblShift = new Label { Name = "lblShift", Text = "Shift", AutoSize = true, Margin = new Padding(3, 8, 3, 3) };
            this.cbxShift = new ComboBox { Name = "cbxShift", DropDownStyle = ComboBoxStyle.DropDownList, Width = 140 };
            this.btnCloseDay = new Button { Name = "btnCloseDay", Text = "Close day", AutoSize = true, Image = global::Prime.Properties.Resources.img_Close_Order, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.lblFrom = new Label { Name = "lblFrom", Text = "From", AutoSize = true, Margin = new Padding(20, 8, 3, 3) };
            this.dteFrom = new DateTimePicker { Name = "dteFrom", Format = DateTimePickerFormat.Short, Width = 110 };
            this.lblTo = new Label { Name = "lblTo", Text = "To", AutoSize = true, Margin = new Padding(3, 8, 3, 3) };
            this.dteTo = new DateTimePicker { Name = "dteTo", Format = DateTimePickerFormat.Short, Width = 110 };
            this.btnReprint = new Button { Name = "btnReprint", Text = "Print closed days", AutoSize = true, Image = global::Prime.Properties.Resources.img_Print, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.dataGridView1 = new DataGridView();
            this.bindingSource1 = new BindingSource(this.components);
            this.bindingSource1.DataSource = typeof(global::Prime.Data.view_invoices);
            this.lblTotal = new Label { Name = "lblTotal", Dock = DockStyle.Bottom, Height = 30, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            this.colDate = new DataGridViewTextBoxColumn { Name = "colDate", DataPropertyName = "Date", HeaderText = "Date", DefaultCellStyle = { Format = "d" } };
            this.colRef = new DataGridViewTextBoxColumn { Name = "colRef", DataPropertyName = "Ref", HeaderText = "Ref", FillWeight = 50 };
            this.colAccount = new DataGridViewTextBoxColumn { Name = "colAccount", DataPropertyName = "Account1", HeaderText = "Account", FillWeight = 150 };
            this.colShift = new DataGridViewTextBoxColumn { Name = "colShift", DataPropertyName = "Shift", HeaderText = "Shift" };
            this.colUser = new DataGridViewTextBoxColumn { Name = "colUser", DataPropertyName = "Username", HeaderText = "User" };
            this.colTotal = new DataGridViewTextBoxColumn { Name = "colTotal", DataPropertyName = "TotalLC", HeaderText = "Total", DefaultCellStyle = { Format = "#,##0.##" } };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.AutoSize = true;
            this.pnlTop.Controls.AddRange(new Control[] { this.lblShift, this.cbxShift, this.btnCloseDay, this.lblFrom, this.dteFrom, this.lblTo, this.dteTo, this.btnReprint });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.cbxShift.SelectedIndexChanged += new System.EventHandler(this.LoadData);
            this.btnCloseDay.Click += new System.EventHandler(this.btnCloseDay_Click);
            this.btnReprint.Click += new System.EventHandler(this.btnReprint_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colDate, this.colRef, this.colAccount, this.colShift, this.colUser, this.colTotal });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            // 
            // FrmCloseInvoices
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(820, 480);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.lblTotal);
            this.Controls.Add(this.pnlTop);
            this.MinimizeBox = false;
            this.Name = "FrmCloseInvoices";
            this.Text = "Close day";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
