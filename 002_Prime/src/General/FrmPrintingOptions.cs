using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// Picks a printer; on OK its name goes into the caller's text box (the receipt printer of
    /// the point of sale). A name can also be typed.
    /// </summary>
    public partial class FrmPrintingOptions : Office2010Form
    {
        private readonly TextBox _target;

        public FrmPrintingOptions(TextBox target)
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            _target = target;
        }

        private void FrmPrintingOptions_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string printer in PrinterSettings.InstalledPrinters) cbxPrinters.Items.Add(printer);
                cbxPrinters.Text = _target.Text.Length > 0 ? _target.Text : new PrinterSettings().PrinterName;
            }
            catch (Exception ex)
            {
                // no printing system: the name can still be typed
                MyInformation.Msg.ShowErrorMessageWithLog(ex, false);
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _target.Text = cbxPrinters.Text.Trim();
            DialogResult = DialogResult.OK;
        }
    }
}
