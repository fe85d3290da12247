using System;
using System.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// A one-line prompt; on OK its text is copied into target. With showText false the typing is masked
    /// (codes and passwords).
    /// </summary>
    public partial class FrmInputDialog : Syncfusion.Windows.Forms.Office2010Form
    {
        private readonly TextBox _target;

        public FrmInputDialog(TextBox target, bool showText = true)
        {
            InitializeComponent();
            _target = target;
            txtInput.UseSystemPasswordChar = !showText;
            txtInput.Text = target.Text;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _target.Text = txtInput.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
