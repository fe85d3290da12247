using System.Windows.Forms;

namespace Prime.Others
{
    partial class FrmChangeGroup
    {
        private System.ComponentModel.IContainer components = null;
        private FlowLayoutPanel pnlTop;
        private Label lblFrom;
        private ComboBox cbxFrom;
        private Label lblTo;
        private ComboBox cbxTo;
        private Button btnMove;
        private DataGridView dataGridView1;
        private BindingSource bindingSource1;
        private DataGridViewTextBoxColumn colAid;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colBalance;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTop = new FlowLayoutPanel();
            this.lblFrom = new Label { Name = "lblFrom", Text = "From type", AutoSize = true, Margin = new Padding(3, 8, 3, 3) };
            this.cbxFrom = new ComboBox { Name = "cbxFrom", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            this.lblTo = new Label { Name = "lblTo", Text = "To type", AutoSize = true, Margin = new Padding(20, 8, 3, 3) };
            this.cbxTo = new ComboBox { Name = "cbxTo", DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
            this.btnMove = new Button { Name = "btnMove", Text = "Move selected", AutoSize = true, Image = global::Prime.Properties.Resources.img_Ok_Blue, ImageAlign = System.Drawing.ContentAlignment.MiddleLeft, TextAlign = System.Drawing.ContentAlignment.MiddleRight };
            this.dataGridView1 = new DataGridView();
            this.bindingSource1 = new BindingSource(this.components);
            this.bindingSource1.DataSource = typeof(global::Prime.Data.account);
            this.colAid = new DataGridViewTextBoxColumn { Name = "colAid", DataPropertyName = "AID", HeaderText = "Account", FillWeight = 50 };
            this.colName = new DataGridViewTextBoxColumn { Name = "colName", DataPropertyName = "Name", HeaderText = "Name", FillWeight = 150 };
            this.colBalance = new DataGridViewTextBoxColumn { Name = "colBalance", DataPropertyName = "Balance", HeaderText = "Balance", DefaultCellStyle = { Format = "#,##0.##" } };
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.AutoSize = true;
            this.pnlTop.Controls.AddRange(new Control[] { this.lblFrom, this.cbxFrom, this.lblTo, this.cbxTo, this.btnMove });
            this.pnlTop.Dock = DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.cbxFrom.SelectionChangeCommitted += new System.EventHandler(this.LoadAccounts);
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.Columns.AddRange(new DataGridViewColumn[] { this.colAid, this.colName, this.colBalance });
            this.dataGridView1.DataSource = this.bindingSource1;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // 
            // FrmChangeGroup
            // 
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 480);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.pnlTop);
            this.MinimizeBox = false;
            this.Name = "FrmChangeGroup";
            this.Text = "Change account group";
            this.Load += new System.EventHandler(this.FrmChangeGroup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
