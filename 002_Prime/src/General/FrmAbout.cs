/*
 * Fills a fixed dialog on Load with the program name, version, licence state, company and database
 * name.
 */
using System;
using System.Windows.Forms;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// Name, version and licence state of the running program (Prime or PrimePOS).
    /// </summary>
    public partial class FrmAbout : Office2010Form
    {
        public FrmAbout()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
        }

        private void FrmAbout_Load(object sender, EventArgs e)
        {
            lblProduct.Text = Application.ProductName;
            lblVersion.Text = "Version " + Application.ProductVersion;
            lblLicence.Text = MyInformation.IsRegistered ? "Full version" : "Trial version";
            // When Settings is null, the company line is left empty.
            lblCompany.Text = MyInformation.Settings?.Company ?? "";
            lblDatabase.Text = "Database: " + MyConnection.DbName;
        }
    }
}
