/*
 * Two WinForms controls. Keypad is a PIN pad on a 3-by-5 grid: a masked text box spans the top
 * row, digits 1–9 fill three rows, and C, 0 and OK sit on the bottom row. Its digit buttons type
 * into txtPin themselves, while btnC and btnOK get no handlers here, so the host form wires them.
 * OrientedTextLabel paints its text rotated about the control's centre, and TextDirection sets the
 * sign of the angle.
 */
using System.Drawing;
using System.Windows.Forms;

namespace CodeTecControls
{
    /// <summary>
    /// On-screen PIN pad: the digit buttons type into txtPin; btnC and btnOK are handled by the form.
    /// </summary>
    public class Keypad : UserControl
    {
        public TextBox txtPin;
        public Button btnOK;
        public Button btnC;

        public Keypad()
        {
            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 3, RowCount = 5 };
            for (var i = 0; i < 3; i++) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3f));
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 40));
            for (var i = 0; i < 4; i++) table.RowStyles.Add(new RowStyle(SizeType.Percent, 25));
            txtPin = new TextBox { Dock = DockStyle.Fill, UseSystemPasswordChar = true, Font = new Font(Font.FontFamily, 14), Name = "txtPin" };
            table.Controls.Add(txtPin, 0, 0);
            table.SetColumnSpan(txtPin, 3);
            for (var digit = 1; digit <= 10; digit++)
            {
                // The tenth button gets the text "0", because 10 % 10 is 0.
                var text = (digit % 10).ToString();
                var button = new Button { Text = text, Dock = DockStyle.Fill, Name = "btn" + text };
                // text is declared inside the loop, so each lambda keeps its own digit. Focus puts
                // the caret back into the box so typing on the keyboard can continue.
                button.Click += (s, e) => { txtPin.AppendText(text); txtPin.Focus(); };
                // Digits 1–9 fill rows 1–3 left to right; digit 5, for example, goes to column 4 %
                // 3 = 1, row 1 + 4 / 3 = 2. Digit 10 ("0") goes to column 1 of row 4, between C
                // and OK.
                table.Controls.Add(button, digit == 10 ? 1 : (digit - 1) % 3, digit == 10 ? 4 : 1 + (digit - 1) / 3);
            }
            btnC = new Button { Text = "C", Dock = DockStyle.Fill, Name = "btnC" };
            btnOK = new Button { Text = "OK", Dock = DockStyle.Fill, Name = "btnOK" };
            table.Controls.Add(btnC, 0, 4);
            table.Controls.Add(btnOK, 2, 4);
            Controls.Add(table);
            Size = new Size(240, 280);
        }
    }

    public enum Direction
    {
        Clockwise,
        AntiClockwise
    }

    public enum Orientation
    {
        Rotate
    }

    /// <summary>
    /// A label that draws its text turned by RotationAngle degrees.
    /// </summary>
    public class OrientedTextLabel : Label
    {
        private double _rotationAngle;

        public double RotationAngle
        {
            get => _rotationAngle;
            // Invalidate makes the label repaint at once with the new angle.
            set { _rotationAngle = value; Invalidate(); }
        }

        public Direction TextDirection { get; set; } = Direction.Clockwise;
        public Orientation TextOrientation { get; set; } = Orientation.Rotate;

        protected override void OnPaint(PaintEventArgs e)
        {
            // In GDI+ a positive angle turns clockwise on screen, so AntiClockwise uses the
            // negated value.
            var angle = (float)(TextDirection == Direction.Clockwise ? RotationAngle : -RotationAngle);
            using (var brush = new SolidBrush(ForeColor))
            {
                // The origin moves to the centre and is rotated there. The text is then drawn
                // offset by half its measured size, so its middle sits on the pivot at any angle.
                var size = e.Graphics.MeasureString(Text, Font);
                e.Graphics.TranslateTransform(Width / 2f, Height / 2f);
                e.Graphics.RotateTransform(angle);
                e.Graphics.DrawString(Text, Font, brush, -size.Width / 2, -size.Height / 2);
                // base.OnPaint is not called, so the label's normal upright text is never drawn
                // beneath the rotated one.
                e.Graphics.ResetTransform();
            }
        }
    }
}
