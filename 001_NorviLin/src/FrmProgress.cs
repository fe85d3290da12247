using System.Drawing;
using System.Windows.Forms;

namespace NorviLin
{
    /// <summary>
    /// The borderless "please wait" window ElveVoProgress shows on its own thread.
    /// </summary>
    public class FrmProgress : Form
    {
        public FrmProgress()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(260, 60);
            Controls.Add(new ProgressBar { Style = ProgressBarStyle.Marquee, Dock = DockStyle.Bottom, Height = 20 });
            Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
