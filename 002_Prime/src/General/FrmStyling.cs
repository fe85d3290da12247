/*
 * Edits the shared styling settings in a dialog. ShowStyling copies a MyXml.MyStyling into the
 * controls: the current MyInformation.SettingsStyling on load, or a fresh default object for
 * Defaults. The font and colour buttons change only those controls. Save copies every control back
 * into the current settings object and writes it with MyFunctions.XmlWrite. Nothing is written
 * until Save, and closing without it discards the edits.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NorviLin;
using Prime.Tools;
using Syncfusion.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace Prime.General
{
    /// <summary>
    /// The look of the forms and grids (MyXml.MyStyling), saved to MyStyling.xml. Fonts are kept
    /// in the Tag of their buttons, colours in the buttons' BackColor.
    /// </summary>
    public partial class FrmStyling : Office2010Form
    {
        public FrmStyling()
        {
            InitializeComponent();
            MyStyles.Office2010FormStyle(this);
            // The combos list the enum values themselves, so SelectedItem is a boxed enum that
            // ShowStyling sets from an int and Save casts back to int.
            cbxFormColor.DataSource = Enum.GetValues(typeof(Office2010Theme));
            cbxCaptionAlign.DataSource = Enum.GetValues(typeof(HorizontalAlignment));
            cbxGridAlign.DataSource = Enum.GetValues(typeof(GridHorizontalAlignment));
        }

        private void FrmStyling_Load(object sender, EventArgs e) => ShowStyling(MyInformation.SettingsStyling);

        /// <summary>
        /// Only refills the controls with default values; the stored settings stay as they were
        /// until Save.
        /// </summary>
        private void btnDefaults_Click(object sender, EventArgs e) => ShowStyling(new MyXml.MyStyling());

        private void ShowStyling(MyXml.MyStyling s)
        {
            cbxFormColor.SelectedItem = (Office2010Theme)s.FormColor;
            cbxCaptionAlign.SelectedItem = (HorizontalAlignment)s.CaptionAlign;
            // The grid alignment is kept as text and parsed ignoring case. A null or unknown name
            // such as "xyz" falls back to Left.
            cbxGridAlign.SelectedItem = Enum.TryParse(s.GridHorizontalAlign, true, out GridHorizontalAlignment align) ? align : GridHorizontalAlignment.Left;
            SetFont(btnFormFont, s.FormFont);
            SetFont(btnCaptionFont, s.CaptionFont);
            btnFormBackColor.BackColor = ElveVoFunctions.ColorFromString(s.FormBackColor);
            btnFormForeColor.BackColor = ElveVoFunctions.ColorFromString(s.FormForeColor);
            btnCaptionForeColor.BackColor = ElveVoFunctions.ColorFromString(s.CaptionForeColor);
            chkAffectBackgroundColor.Checked = s.AffectBackgroundColor;
            chkDropShadow.Checked = s.DropShadow;
            chkRightToLeft.Checked = s.RightToLeft;
            chkShowIcon.Checked = s.ShowIcon;
            chkTouchMode.Checked = s.TouchMode;
            chkCustomersRight.Checked = s.ShowCustomersListRightSide;
            chkGridStyle.Checked = s.UseStyleInGridGroupingControl;
            chkGridOptimization.Checked = s.UseOptimizationInGridGroupingControl;
        }

        private static void SetFont(Button button, Font font)
        {
            button.Tag = font;
            // A null font shows "..."; otherwise the button shows name and point size, for example
            // "Tahoma, 8.25".
            button.Text = font == null ? "..." : $"{font.Name}, {font.SizeInPoints}";
        }

        private void btnFont_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            // The dialog starts from the button's font, or from the form's own font when none is
            // set yet. Cancel leaves the button unchanged.
            using (var dialog = new FontDialog { Font = button.Tag as Font ?? Font })
                if (dialog.ShowDialog() == DialogResult.OK) SetFont(button, dialog.Font);
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            var button = (Button)sender;
            using (var dialog = new ColorDialog { Color = button.BackColor })
                if (dialog.ShowDialog() == DialogResult.OK) button.BackColor = dialog.Color;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Changes are made on the live settings object before the write. If XmlWrite
                // throws, the error is shown and the form stays open.
                var s = MyInformation.SettingsStyling;
                s.FormColor = (int)(Office2010Theme)cbxFormColor.SelectedItem;
                s.CaptionAlign = (int)(HorizontalAlignment)cbxCaptionAlign.SelectedItem;
                // Stored as the enum name so ShowStyling can parse it back.
                s.GridHorizontalAlign = cbxGridAlign.SelectedItem.ToString();
                // A font that was never chosen is saved as null.
                s.FormFont = btnFormFont.Tag as Font;
                s.CaptionFont = btnCaptionFont.Tag as Font;
                s.FormBackColor = CodeTecFunctions.ColorToString(btnFormBackColor.BackColor);
                s.FormForeColor = CodeTecFunctions.ColorToString(btnFormForeColor.BackColor);
                s.CaptionForeColor = CodeTecFunctions.ColorToString(btnCaptionForeColor.BackColor);
                s.AffectBackgroundColor = chkAffectBackgroundColor.Checked;
                s.DropShadow = chkDropShadow.Checked;
                s.RightToLeft = chkRightToLeft.Checked;
                s.ShowIcon = chkShowIcon.Checked;
                s.TouchMode = chkTouchMode.Checked;
                s.ShowCustomersListRightSide = chkCustomersRight.Checked;
                s.UseStyleInGridGroupingControl = chkGridStyle.Checked;
                s.UseOptimizationInGridGroupingControl = chkGridOptimization.Checked;
                MyFunctions.XmlWrite(s);
                Close();
            }
            catch (Exception ex)
            {
                MyInformation.Msg.ShowErrorMessageWithLog(ex, true);
            }
        }

        private void FrmStyling_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S) btnSave_Click(sender, e);
        }
    }
}
