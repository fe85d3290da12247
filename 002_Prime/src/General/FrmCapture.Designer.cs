namespace Prime.General
{
    partial class FrmCapture
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tlCapture;
        private System.Windows.Forms.ToolStripButton tlSave;
        private System.Windows.Forms.PictureBox picImage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip { Name = "toolStrip1" };
            this.tlCapture = new System.Windows.Forms.ToolStripButton("Capture screen", null, this.tlCapture_Click) { Name = "tlCapture" };
            this.tlSave = new System.Windows.Forms.ToolStripButton("Save", global::Prime.Properties.Resources.save, this.tlSave_Click) { Name = "tlSave" };
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.tlCapture, this.tlSave });
            this.picImage = new System.Windows.Forms.PictureBox { Name = "picImage", Dock = System.Windows.Forms.DockStyle.Fill, SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).BeginInit();
            this.SuspendLayout();
            // FrmCapture
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.Controls.Add(this.picImage);
            this.Controls.Add(this.toolStrip1);
            this.Name = "FrmCapture";
            this.Text = "Capture image";
            ((System.ComponentModel.ISupportInitialize)(this.picImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
