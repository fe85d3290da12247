/*
 * Edits the single row of the settings table. Load fetches the first row through a context kept in
 * _ctx and binds it to the text boxes, showing the stored logo if there is one. The logo buttons
 * change only the picture box. Save writes the picture into Logo as PNG, saves through that same
 * context, reloads the startup data and closes the form.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Prime.Data;
using Prime.Tools;
using Syncfusion.Windows.Forms;

namespace Prime.General
{
    /// <summary>
    /// The company header of receipts and reports: the single row of the settings table.
    /// </summary>
    public partial class FrmInformation : Office2010Form
    {
        /// <summary>
        /// The context that loaded _setting stays open until Save, so the same context writes the
        /// edits made through the binding.
        /// </summary>
        private DbContext _ctx;
        private setting _setting;

        public FrmInformation()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
        }

        private void FrmInformation_Load(object sender, EventArgs e)
        {
            try
            {
                _ctx = new DbContext();
                // First throws when the table is empty; the catch shows the error and leaves
                // _setting null, and Save then fails inside its own catch.
                _setting = _ctx.settings.First();
                bindingSource1.DataSource = _setting;
                // A null or empty Logo leaves the box empty, and Save would then store null.
                if (_setting.Logo != null && _setting.Logo.Length > 0)
                    picLogo.Image = Image.FromStream(new MemoryStream(_setting.Logo));
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void btnLogo_Click(object sender, EventArgs e)
        {
            using (var dialog = new OpenFileDialog { Filter = "Images (*.jpg;*.jpeg;*.png;*.bmp;*.gif)|*.jpg;*.jpeg;*.png;*.bmp;*.gif" })
            {
                if (dialog.ShowDialog() != DialogResult.OK) return;
                try
                {
                    // The Logo column is a BLOB (64 KB at most), so the picture is kept small.
                    using (var image = Image.FromFile(dialog.FileName))
                    {
                        // The scale fits the picture inside 200 by 150 and never enlarges it:
                        // 800x600 gives min(0.25, 0.25) = 0.25, so 200x150, while 100x50 gives
                        // min(2, 3) = 2, clamped to 1.0.
                        var scale = Math.Min(1.0, Math.Min(200.0 / image.Width, 150.0 / image.Height));
                        // The picture box gets a new Bitmap copy, so the using block can dispose
                        // the image loaded from the file.
                        picLogo.Image = new Bitmap(image, (int)(image.Width * scale), (int)(image.Height * scale));
                    }
                }
                catch (Exception ex)
                {
                    MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
                }
            }
        }

        private void btnClearLogo_Click(object sender, EventArgs e)
        {
            // This only empties the box; the column becomes null when Save runs.
            picLogo.Image = null;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Validate and EndEdit push any pending edit in the focused box into _setting
                // before it is saved.
                Validate();
                bindingSource1.EndEdit();
                if (picLogo.Image == null) _setting.Logo = null;
                else
                    using (var ms = new MemoryStream())
                    {
                        // Whatever format was loaded, the logo is stored as PNG.
                        picLogo.Image.Save(ms, ImageFormat.Png);
                        _setting.Logo = ms.ToArray();
                    }
                _ctx.SaveChanges();
                // This runs only after SaveChanges succeeds; if saving throws, neither this nor
                // Close runs and the form stays open.
                MyDb.LoadStartUpData();
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmInformation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S) btnSave_Click(sender, e);
        }
    }
}
