// Stands in for Syncfusion's editors and tool controls (Syncfusion.Windows.Forms.Tools).
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using Syncfusion.Windows.Forms.Grid;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>
    /// Style, Metrocolor and ThemeName are only stored, so no theme is drawn, as Syncfusion's
    /// TextBoxExt would draw one.
    /// </summary>
    public class TextBoxExt : TextBox, ISupportInitialize
    {
        public enum theme { Default }
        public Size BeforeTouchSize { get; set; }
        public Color Metrocolor { get; set; }
        public theme Style { get; set; }
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// Shared plumbing of the number boxes: the value lives in Text, parsed on read and formatted on write; a value
    /// given in code is kept as given while Text still shows it.
    public class NumberTextBox : TextBoxExt
    {
        protected readonly NumberFormatInfo Nfi = (NumberFormatInfo)NumberFormatInfo.CurrentInfo.Clone();
        protected decimal? Min;
        decimal kept;
        string keptText;
        public Color BackGroundColor { get; set; }
        public bool EnableTouchMode { get; set; }
        /// <summary>
        /// NullString and PositiveColor are only stored. A blank box reads as zero rather than
        /// null, and no colouring by sign is applied, as it would be in Syncfusion's number boxes.
        /// </summary>
        public string NullString { get; set; }
        public Color PositiveColor { get; set; }

        protected virtual string Show(decimal value) => value.ToString("N", Nfi);

        protected decimal Number
        {
            get => Text == keptText ? kept : Parse(Text, Nfi, out var d) ? d : 0m;
            set => Text = keptText = Show(kept = value);
        }

        protected static decimal D(double v) => double.IsNaN(v) || Math.Abs(v) > 7.9e28 ? 0m : (decimal)v;

        protected void Reformat(Action change) { var v = Number; var blank = Text.Trim() == ""; change(); if (!blank) Number = v; }

        internal static bool Parse(string s, NumberFormatInfo nfi, out decimal d)
        {
            s = (s ?? "").Trim();
            if (decimal.TryParse(s, NumberStyles.Any, nfi, out d)) return true;
            var sb = new StringBuilder();
            foreach (var c in s)
                if (char.IsDigit(c) || nfi.NumberDecimalSeparator.IndexOf(c) >= 0 || nfi.CurrencyDecimalSeparator.IndexOf(c) >= 0) sb.Append(c);
            if (!decimal.TryParse(sb.ToString().Replace(nfi.CurrencyDecimalSeparator, nfi.NumberDecimalSeparator), NumberStyles.AllowDecimalPoint, nfi, out d)) return false;
            if (s.IndexOf('-') >= 0 || s.IndexOf('(') >= 0) d = -d;
            return true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            var c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && c != '-' && (Nfi.NumberDecimalSeparator + Nfi.NumberGroupSeparator + Nfi.CurrencyDecimalSeparator).IndexOf(c) < 0) e.Handled = true;
            base.OnKeyPress(e);
        }

        protected override void OnLeave(EventArgs e)
        {
            // Only a minimum is enforced here, and only when focus leaves. No MaxValue exists,
            // unlike Syncfusion's number boxes.
            if (Parse(Text, Nfi, out _) && Number is var d) Number = Min.HasValue && d < Min.Value ? Min.Value : d;
            base.OnLeave(e);
        }
    }

    public class DoubleTextBox : NumberTextBox
    {
        public double DoubleValue { get => (double)Number; set => Number = D(value); }
        public double MinValue { get => (double)(Min ?? 0m); set => Min = D(value); }
        public int NumberDecimalDigits { get => Nfi.NumberDecimalDigits; set => Reformat(() => Nfi.NumberDecimalDigits = value); }
    }

    public class IntegerTextBox : NumberTextBox
    {
        protected override string Show(decimal value) => decimal.Truncate(value).ToString("0", Nfi);
        public long IntegerValue { get => (long)decimal.Truncate(Number); set => Number = value; }
    }

    public class PercentTextBox : NumberTextBox
    {
        protected override string Show(decimal value) => value.ToString("N", Nfi) + " %";
        public double PercentValue { get => (double)Number; set => Number = D(value); }
        public double MinValue { get => (double)(Min ?? 0m); set => Min = D(value); }
        public ThemeStyleInfo ThemeStyle { get; } = new ThemeStyleInfo();
    }

    public class CurrencyTextBox : NumberTextBox
    {
        protected override string Show(decimal value) => value.ToString("C", Nfi);
        public decimal DecimalValue { get => Number; set => Number = value; }
        public decimal MinValue { get => Min ?? 0m; set => Min = value; }
        public int CurrencyDecimalDigits { get => Nfi.CurrencyDecimalDigits; set => Reformat(() => Nfi.CurrencyDecimalDigits = value); }
        public int CurrencyNegativePattern { get => Nfi.CurrencyNegativePattern; set => Reformat(() => Nfi.CurrencyNegativePattern = value); }
        public int CurrencyPositivePattern { get => Nfi.CurrencyPositivePattern; set => Reformat(() => Nfi.CurrencyPositivePattern = value); }
        public string CurrencySymbol { get => Nfi.CurrencySymbol; set => Reformat(() => Nfi.CurrencySymbol = value ?? ""); }
    }

    public class ThemeStyleInfo
    {
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Color DisabledBackColor { get; set; }
        public Color DisabledBorderColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
        public Color HoverBackColor { get; set; }
        public Color HoverBorderColor { get; set; }
        public Color PressedBackColor { get; set; }
        public Color PressedBorderColor { get; set; }
    }

    public enum ButtonTypes { Calculator = 1, CalculatorCurrencyEdit, DropDown, Trigger, UserControl }

    public class ButtonEditChildButton : Button
    {
        internal bool Shown = true;
        public ButtonEditChildButton() { Width = 22; }
        public Size BeforeTouchSize { get; set; }
        public ButtonAdvBorderStyle BorderStyleAdv { get; set; }
        public ButtonTypes ButtonType { get; set; }
        public Color ComboEditBackColor { get; set; }
        public bool IsBackStageButton { get; set; }
        public int PreferredWidth { get => Width; set => Width = value; }
        public string ThemeName { get; set; }
        public ThemeStyleInfo ThemeStyle { get; } = new ThemeStyleInfo();
        protected override void SetVisibleCore(bool value) { Shown = value; base.SetVisibleCore(value); Parent?.PerformLayout(); }
    }

    public class ButtonEditChildButtonsCollection : Collection<ButtonEditChildButton>
    {
        readonly ButtonEdit owner;
        internal ButtonEditChildButtonsCollection(ButtonEdit owner) { this.owner = owner; }
        protected override void InsertItem(int index, ButtonEditChildButton item) { base.InsertItem(index, item); owner.Controls.Add(item); owner.PerformLayout(); }
    }

    /// A text box with buttons on its right.
    public class ButtonEdit : UserControl, ISupportInitialize
    {
        TextBoxExt box;
        public ButtonEdit() { Buttons = new ButtonEditChildButtonsCollection(this); }
        public Size BeforeTouchSize { get; set; }
        public ButtonAppearance ButtonStyle { get; set; }
        public ButtonEditChildButtonsCollection Buttons { get; }
        public TextBoxExt TextBox
        {
            get => box;
            set { box = value; if (value != null && value.Parent != this) Controls.Add(value); PerformLayout(); }
        }
        internal virtual TextBox Inner => box;
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            var x = ClientSize.Width;
            foreach (var b in Buttons)
                if (b.Shown) { x -= b.Width; b.SetBounds(x, 0, b.Width, ClientSize.Height); }
            Inner?.SetBounds(0, 0, Math.Max(0, x), ClientSize.Height);
        }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// A CurrencyTextBox with a calculator button; value, text and focus are those of the inner box.
    public class CurrencyEdit : ButtonEdit
    {
        readonly CurrencyTextBox box = new CurrencyTextBox();
        public CurrencyEdit()
        {
            Controls.Add(box);
            box.TextChanged += (s, e) => OnTextChanged(e);
            // The calculator button only shows or hides. Clicking it opens nothing, whereas
            // Syncfusion's CurrencyEdit drops down a calculator. ShowTextBox is only stored.
            CalculatorButton = new ButtonEditChildButton { ButtonType = ButtonTypes.Calculator, Text = "=" };
            Buttons.Add(CalculatorButton);
        }
        internal override TextBox Inner => box;
        public ButtonEditChildButton CalculatorButton { get; }
        public new CurrencyTextBox TextBox => box;
        public decimal DecimalValue { get => box.DecimalValue; set => box.DecimalValue = value; }
        public override string Text { get => box?.Text ?? ""; set { if (box != null) box.Text = value; } }
        public new bool Focus() => box.Focus();
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); box.Focus(); }
        public Color MetroColor { get; set; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public bool ShowCalculator { get => CalculatorButton.Shown; set => CalculatorButton.Visible = value; }
        public bool ShowTextBox { get; set; }
        public string ThemeName { get; set; }
        public bool UseVisualStyle { get; set; }
    }

    public class ContextMenuStripEx : ContextMenuStrip
    {
        public enum ContextMenuStyle { Default, Metro }
        public Color MetroColor { get; set; }
        public ContextMenuStyle Style { get; set; }
        public string ThemeName { get; set; }
    }

    /// <summary>
    /// Shows as a plain single-column ComboBox. ListBox is a separate GridListControl that is never
    /// displayed, and Filter and AllowFiltering are only stored, unlike Syncfusion's multi-column
    /// drop-down.
    /// </summary>
    public class MultiColumnComboBox : ComboBox, ISupportInitialize
    {
        public bool AllowFiltering { get; set; }
        public Color AlphaBlendSelectionColor { get; set; }
        public Size BeforeTouchSize { get; set; }
        public Predicate<object> Filter { get; set; }
        public GridListControl ListBox { get; } = new GridListControl();
        public Color MetroColor { get; set; }
        public MetroColorTable ScrollMetroColorTable { get; set; }
        public VisualStyle Style { get; set; }
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public enum TabSizeMode { ShrinkToFit }

    /// <summary>
    /// Close buttons, label editing, TabStyle renderers and themes are only stored, so tabs draw as
    /// a plain TabControl. SizeMode hides the base property, so ShrinkToFit never reaches it.
    /// </summary>
    public class TabControlAdv : TabControl, ISupportInitialize
    {
        public Font ActiveTabFont { get; set; }
        public int AdjustTopGap { get; set; }
        public Size BeforeTouchSize { get; set; }
        public bool BorderVisible { get; set; }
        public int BorderWidth { get; set; }
        public bool LabelEdit { get; set; }
        public Office2010Theme Office2010ColorTheme { get; set; }
        public int ReservedSpace { get; set; }
        public bool ShowCloseButtonForActiveTabOnly { get; set; }
        public bool ShowTabCloseButton { get; set; }
        public new TabSizeMode SizeMode { get; set; }
        public Type TabStyle { get; set; }
        public string ThemeName { get; set; }
        public bool ThemesEnabled { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class TabPageAdv : TabPage
    {
        public Image Image { get; set; }
        public Size ImageSize { get; set; }
        public bool ShowCloseButton { get; set; }
        public bool ThemesEnabled { get; set; }
    }

    /// <summary>
    /// Empty types that serve only as values of TabStyle, whereas Syncfusion's renderers draw the
    /// tabs.
    /// </summary>
    public class TabRendererOffice2010 { }
    public class TabRendererOffice2016Colorful { }

    public class ToolStripCheckBox : ToolStripControlHost
    {
        public ToolStripCheckBox() : base(new CheckBox { AutoSize = true, BackColor = Color.Transparent })
        {
            // .NET's host raises Click for its control; Mono's does not.
            if (Type.GetType("Mono.Runtime") != null) Control.Click += (s, e) => OnClick(e);
        }
        public bool Checked { get => ((CheckBox)Control).Checked; set => ((CheckBox)Control).Checked = value; }
    }

    public class ToolStripPanelItem : ToolStripControlHost
    {
        public ToolStripPanelItem() : base(new Panel()) { }
        public bool Transparent { get; set; }
    }

    public class toolstripitem : ToolStripMenuItem { }
}
