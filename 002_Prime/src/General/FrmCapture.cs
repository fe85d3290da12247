using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// Takes a picture of the screen and saves it as a JPEG file (MyFunctions.SaveImageCapture),
    /// e.g. for an item's image.
    /// </summary>
    public partial class FrmCapture : Office2010Form
    {
        public FrmCapture()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
        }

        private void tlCapture_Click(object sender, EventArgs e)
        {
            try
            {
                // The form turns transparent rather than hidden, since hiding a dialog ends it.
                Opacity = 0;
                Application.DoEvents();
                Thread.Sleep(300);
                var bounds = Screen.PrimaryScreen.Bounds;
                var image = new Bitmap(bounds.Width, bounds.Height);
                using (var g = Graphics.FromImage(image))
                    g.CopyFromScreen(bounds.Location, Point.Empty, bounds.Size);
                picImage.Image?.Dispose();
                picImage.Image = image;
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
            finally
            {
                Opacity = 1;
            }
        }

        private void tlSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (picImage.Image != null) MyFunctions.SaveImageCapture(picImage.Image);
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }
    }
}
