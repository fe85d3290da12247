namespace Prime.General
{
    partial class FrmSize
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmSize));
            this.btnMedium = new System.Windows.Forms.Button();
            this.tblSize = new System.Windows.Forms.TableLayoutPanel();
            this.btnSmall = new System.Windows.Forms.Button();
            this.btnLarge = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tblSize.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnMedium
            // 
            resources.ApplyResources(this.btnMedium, "btnMedium");
            this.btnMedium.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnMedium.Name = "btnMedium";
            this.btnMedium.UseVisualStyleBackColor = false;
            this.btnMedium.Click += new System.EventHandler(this.btnMedium_Click);
            // 
            // tblSize
            // 
            resources.ApplyResources(this.tblSize, "tblSize");
            this.tblSize.Controls.Add(this.btnSmall, 0, 0);
            this.tblSize.Controls.Add(this.btnMedium, 1, 0);
            this.tblSize.Controls.Add(this.btnLarge, 2, 0);
            this.tblSize.Controls.Add(this.btnClose, 0, 2);
            this.tblSize.Name = "tblSize";
            // 
            // btnSmall
            // 
            resources.ApplyResources(this.btnSmall, "btnSmall");
            this.btnSmall.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.btnSmall.Name = "btnSmall";
            this.btnSmall.UseVisualStyleBackColor = false;
            this.btnSmall.Click += new System.EventHandler(this.btnSmall_Click);
            // 
            // btnLarge
            // 
            resources.ApplyResources(this.btnLarge, "btnLarge");
            this.btnLarge.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnLarge.Name = "btnLarge";
            this.btnLarge.UseVisualStyleBackColor = false;
            this.btnLarge.Click += new System.EventHandler(this.btnLarge_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.tblSize.SetColumnSpan(this.btnClose, 3);
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = false;
            // 
            // FrmSize
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CaptionAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.CaptionFont = new System.Drawing.Font("Arial", 17F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.World);
            this.CaptionForeColor = System.Drawing.Color.Black;
            this.Controls.Add(this.tblSize);
            this.Name = "FrmSize";
            this.Load += new System.EventHandler(this.FrmSize_Load);
            this.tblSize.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Button btnMedium;
        private System.Windows.Forms.TableLayoutPanel tblSize;
        private System.Windows.Forms.Button btnSmall;
        private System.Windows.Forms.Button btnLarge;
        private System.Windows.Forms.Button btnClose;
    }
}
