namespace Prime.Others
{
    partial class FrmChangeAccount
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmChangeAccount));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblOldName = new System.Windows.Forms.Label();
            this.lblOldAid = new System.Windows.Forms.Label();
            this.lblOldAccount = new System.Windows.Forms.Label();
            this.lblNewName = new System.Windows.Forms.Label();
            this.lblNewAid = new System.Windows.Forms.Label();
            this.lblNewAccount = new System.Windows.Forms.Label();
            this.txtOldAid = new System.Windows.Forms.TextBox();
            this.txtOldName = new System.Windows.Forms.TextBox();
            this.txtNewAid = new System.Windows.Forms.TextBox();
            this.txtNewName = new System.Windows.Forms.TextBox();
            this.btnChoose = new System.Windows.Forms.Button();
            this.chkSameType = new System.Windows.Forms.CheckBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.btnOK, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblOldName, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblOldAid, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblOldAccount, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblNewName, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblNewAid, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblNewAccount, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.txtOldAid, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtOldName, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtNewAid, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtNewName, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnChoose, 5, 1);
            this.tableLayoutPanel1.Controls.Add(this.chkSameType, 3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackColor = System.Drawing.Color.White;
            this.btnOK.ForeColor = System.Drawing.Color.Blue;
            this.btnOK.Image = global::Prime.Properties.Resources.img_Ok_Blue;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.ForeColor = System.Drawing.Color.Red;
            this.btnClose.Image = global::Prime.Properties.Resources.cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // lblOldName
            // 
            resources.ApplyResources(this.lblOldName, "lblOldName");
            this.lblOldName.Name = "lblOldName";
            // 
            // lblOldAid
            // 
            resources.ApplyResources(this.lblOldAid, "lblOldAid");
            this.lblOldAid.Name = "lblOldAid";
            // 
            // lblOldAccount
            // 
            resources.ApplyResources(this.lblOldAccount, "lblOldAccount");
            this.tableLayoutPanel1.SetColumnSpan(this.lblOldAccount, 2);
            this.lblOldAccount.Name = "lblOldAccount";
            // 
            // lblNewName
            // 
            resources.ApplyResources(this.lblNewName, "lblNewName");
            this.lblNewName.Name = "lblNewName";
            // 
            // lblNewAid
            // 
            resources.ApplyResources(this.lblNewAid, "lblNewAid");
            this.lblNewAid.Name = "lblNewAid";
            // 
            // lblNewAccount
            // 
            resources.ApplyResources(this.lblNewAccount, "lblNewAccount");
            this.tableLayoutPanel1.SetColumnSpan(this.lblNewAccount, 2);
            this.lblNewAccount.Name = "lblNewAccount";
            // 
            // txtOldAid
            // 
            resources.ApplyResources(this.txtOldAid, "txtOldAid");
            this.txtOldAid.Name = "txtOldAid";
            this.txtOldAid.ReadOnly = true;
            // 
            // txtOldName
            // 
            resources.ApplyResources(this.txtOldName, "txtOldName");
            this.txtOldName.Name = "txtOldName";
            this.txtOldName.ReadOnly = true;
            // 
            // txtNewAid
            // 
            resources.ApplyResources(this.txtNewAid, "txtNewAid");
            this.txtNewAid.Name = "txtNewAid";
            this.txtNewAid.ReadOnly = true;
            // 
            // txtNewName
            // 
            resources.ApplyResources(this.txtNewName, "txtNewName");
            this.txtNewName.Name = "txtNewName";
            this.txtNewName.ReadOnly = true;
            // 
            // btnChoose
            // 
            resources.ApplyResources(this.btnChoose, "btnChoose");
            this.btnChoose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.btnChoose.Image = global::Prime.Properties.Resources.Add_New_Person_Blue;
            this.btnChoose.Name = "btnChoose";
            this.tableLayoutPanel1.SetRowSpan(this.btnChoose, 2);
            this.btnChoose.UseVisualStyleBackColor = false;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // chkSameType
            // 
            resources.ApplyResources(this.chkSameType, "chkSameType");
            this.chkSameType.Checked = true;
            this.chkSameType.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSameType.Name = "chkSameType";
            this.chkSameType.UseVisualStyleBackColor = true;
            // 
            // FrmChangeAccount
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "FrmChangeAccount";
            this.Load += new System.EventHandler(this.FrmChangeAccount_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblOldName;
        private System.Windows.Forms.Label lblOldAid;
        private System.Windows.Forms.Label lblOldAccount;
        private System.Windows.Forms.Label lblNewName;
        private System.Windows.Forms.Label lblNewAid;
        private System.Windows.Forms.Label lblNewAccount;
        private System.Windows.Forms.TextBox txtOldAid;
        private System.Windows.Forms.TextBox txtOldName;
        private System.Windows.Forms.TextBox txtNewAid;
        private System.Windows.Forms.TextBox txtNewName;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.CheckBox chkSameType;
    }
}
