using System;
using System.Drawing;
using System.Windows.Forms;
using NorviLin;

namespace PrimePOS
{
    /// <summary>
    /// Touch calculator. The keys work left to right on the display (12 + 3 × 2 = 30); OK writes
    /// the result into the target box and Cancel leaves the box as it was.
    /// </summary>
    public class FrmCalculator : Form
    {
        private readonly TextBox _target;
        private readonly TextBox _display;
        private readonly string _separator = CodeTecNumbers.GetDecimalSeparator();
        private double _stored;
        private string _operator = "";
        private bool _newNumber = true;

        public FrmCalculator(TextBox target)
        {
            _target = target;
            Text = @"Calculator";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(340, 400);
            Font = new Font("Tahoma", 14F, FontStyle.Bold);

            var table = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, RowCount = 6 };
            for (var i = 0; i < 4; i++) table.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25));
            table.RowStyles.Add(new RowStyle(SizeType.Absolute, 50));
            for (var i = 0; i < 5; i++) table.RowStyles.Add(new RowStyle(SizeType.Percent, 20));
            _display = new TextBox { Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right, Font = new Font("Tahoma", 18F) };
            _display.KeyPress += Display_KeyPress;
            table.Controls.Add(_display, 0, 0);
            table.SetColumnSpan(_display, 4);

            string[] keys = { "7", "8", "9", "÷", "4", "5", "6", "×", "1", "2", "3", "-", "0", _separator, "C", "+", "=" };
            for (var i = 0; i < keys.Length; i++)
            {
                var key = new Button { Text = keys[i], Dock = DockStyle.Fill, BackColor = Color.DimGray, ForeColor = Color.White };
                key.Click += Key_Click;
                table.Controls.Add(key, i % 4, 1 + i / 4);
            }

            var btnCancel = new Button { Text = @"Cancel", Dock = DockStyle.Fill, DialogResult = DialogResult.Cancel, Font = new Font("Tahoma", 10F) };
            var btnOk = new Button { Text = @"OK", Dock = DockStyle.Fill, BackColor = Color.LightGreen };
            btnOk.Click += btnOk_Click;
            table.Controls.Add(btnCancel, 1, 5);
            table.Controls.Add(btnOk, 2, 5);
            table.SetColumnSpan(btnOk, 2);
            Controls.Add(table);
            AcceptButton = btnOk;
            CancelButton = btnCancel;
        }

        private void Key_Click(object sender, EventArgs e)
        {
            var key = ((Button)sender).Text;
            if (char.IsDigit(key[0]) || key == _separator)
            {
                if (_newNumber) _display.Text = key == _separator ? "0" : "";
                _newNumber = false;
                if (key != _separator || !_display.Text.Contains(_separator)) _display.Text += key;
            }
            else if (key == "C")
            {
                _display.Clear();
                _stored = 0;
                _operator = "";
                _newNumber = true;
            }
            else
            {
                // A second operator key in a row only replaces the first one.
                if (!_newNumber || _operator.Length == 0) Calculate();
                _operator = key == "=" ? "" : key;
            }
        }

        private void Display_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing over a result starts a new number.
            if (_newNumber && !char.IsControl(e.KeyChar)) _display.Clear();
            _newNumber = false;
        }

        private void Calculate()
        {
            var value = _display.Text.GetDoubleNumber();
            switch (_operator)
            {
                case "+": value = _stored + value; break;
                case "-": value = _stored - value; break;
                case "×": value = _stored * value; break;
                case "÷": value = value == 0 ? 0 : _stored / value; break;
            }

            _stored = value;
            _display.Text = value.ToString();
            _newNumber = true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (_display.Text.Length > 0 && (!_newNumber || _operator.Length > 0)) Calculate();
            _target.Text = _display.Text;
            DialogResult = DialogResult.OK;
        }
    }
}
