using System.Drawing;
using System.Windows.Forms;

namespace NorviLin
{
    /// <summary>
    /// The borderless "please wait" window ElveVoProgress shows on its own thread. It holds no animated bar: under Mono a
    /// marquee repainting on this second thread while the caller's thread draws too corrupts libgdiplus's memory.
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
            Controls.Add(new Label { Text = "Please wait...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
