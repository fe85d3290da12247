using System;
using System.Drawing;
using System.Windows.Forms;

namespace Prime.Controls
{
    /// <summary>
    /// A rich-text editor: a tool bar for bold, italic, underline, bullets and colour over a
    /// RichTextBox. DocumentRtf holds the document as RTF.
    /// </summary>
    public partial class MyEditor : UserControl
    {
        public MyEditor()
        {
            InitializeComponent();
        }

        public bool DefaultWordWrap
        {
            get => richTextBox1.WordWrap;
            set => richTextBox1.WordWrap = value;
        }

        /// <summary>
        /// An empty document reads as "". Text that is not RTF (details saved as plain text) is
        /// shown as it is.
        /// </summary>
        public string DocumentRtf
        {
            get => richTextBox1.TextLength == 0 ? "" : richTextBox1.Rtf;
            set
            {
                if (value != null && value.StartsWith(@"{\rtf")) richTextBox1.Rtf = value;
                else richTextBox1.Text = value ?? "";
            }
        }

        private void ToggleStyle(FontStyle style)
        {
            var font = richTextBox1.SelectionFont ?? richTextBox1.Font;
            richTextBox1.SelectionFont = new Font(font, font.Style ^ style);
            richTextBox1.Focus();
        }

        private void btnBold_Click(object sender, EventArgs e) => ToggleStyle(FontStyle.Bold);

        private void btnItalic_Click(object sender, EventArgs e) => ToggleStyle(FontStyle.Italic);

        private void btnUnderline_Click(object sender, EventArgs e) => ToggleStyle(FontStyle.Underline);

        private void btnBullet_Click(object sender, EventArgs e) => richTextBox1.SelectionBullet = !richTextBox1.SelectionBullet;

        private void btnColor_Click(object sender, EventArgs e)
        {
            using (var dialog = new ColorDialog { Color = richTextBox1.SelectionColor })
                if (dialog.ShowDialog() == DialogResult.OK) richTextBox1.SelectionColor = dialog.Color;
        }
    }
}
