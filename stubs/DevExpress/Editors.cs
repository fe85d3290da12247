// Stands in for DevExpress.XtraEditors: forms, buttons and editors built on WinForms controls.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public enum ImageAlignToText { Default, LeftCenter }

    public class XtraForm : Form
    {
        public XtraForm() { IconOptions = new FormIconOptions(this); }
        public FormIconOptions IconOptions { get; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class FormIconOptions
    {
        private readonly Form _form;
        private Image _image;
        internal FormIconOptions(Form form) { _form = form; }
        public Icon Icon { get => _form.Icon; set => _form.Icon = value; }

        public Image Image
        {
            get => _image;
            set
            {
                _image = value;
                try { if (value is Bitmap b) _form.Icon = Icon.FromHandle(b.GetHicon()); }
                catch (Exception) { } // no icon where the platform can't turn a bitmap into one
            }
        }
    }

    public class SimpleButton : Button
    {
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }
        public SimpleButtonImageOptions ImageOptions { get; }
        public IStyleController StyleController { get; set; }
    }

    public class SimpleButtonImageOptions
    {
        private readonly Button _button;
        private ImageAlignToText _align;
        internal SimpleButtonImageOptions(Button button) { _button = button; }
        public Image Image { get => _button.Image; set => _button.Image = value; }

        public ImageAlignToText ImageToTextAlignment
        {
            get => _align;
            set { _align = value; _button.TextImageRelation = value == ImageAlignToText.LeftCenter ? TextImageRelation.ImageBeforeText : TextImageRelation.Overlay; }
        }
    }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
    }

    /// <summary>Common editor: a control hosting one WinForms box, with its value in EditValue.</summary>
    public class BaseEdit : Control
    {
        private static readonly ErrorProvider Errors = new ErrorProvider();
        private readonly RepositoryItem _properties;
        private object _value;
        private string _error;
        internal bool Showing;

        public BaseEdit()
        {
            _properties = CreateProperties();
            _properties.Owner = this;
            Size = new Size(100, 20);
        }

        internal virtual RepositoryItem CreateProperties() => new RepositoryItem();
        public RepositoryItem Properties => _properties;
        public IStyleController StyleController { get; set; }

        public object EditValue
        {
            get => _value;
            set { _value = value; Showing = true; try { ShowValue(); } finally { Showing = false; } }
        }

        public string ErrorText { get => _error; set { _error = value; Errors.SetError(this, value); } }

        // Takes a value the user entered, without writing it back to the box.
        internal void Take(object value) { _value = value; }
        internal virtual void ShowValue() { }
        internal virtual void PropertiesChanged() { }
    }

    public class TextEdit : BaseEdit
    {
        internal readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };

        public TextEdit()
        {
            Controls.Add(Box);
            Box.TextChanged += (s, e) => { if (!Showing) Typed(); OnTextChanged(e); };
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
        public override string Text { get => Box.Text; set => Box.Text = value; }
        internal virtual void Typed() => Take(Box.Text);
        internal override void ShowValue() => Box.Text = Values.Format(EditValue, base.Properties.DisplayFormat.FormatString) ?? Convert.ToString(EditValue);
    }

    public class CalcEdit : TextEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemCalcEdit();
        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
    }

    public class TimeSpanEdit : TextEdit
    {
        internal override RepositoryItem CreateProperties() => new RepositoryItemTimeSpanEdit();
        public new RepositoryItemTimeSpanEdit Properties => (RepositoryItemTimeSpanEdit)base.Properties;
    }

    public class SearchLookUpEdit : TextEdit { }

    /// <summary>Date editor: a text box that reads a typed date on leaving, with a calendar drop-down. Empty means null.</summary>
    public class DateEdit : TextEdit
    {
        private readonly Button _drop = new Button { Dock = DockStyle.Right, Width = 22, Text = "▾", TabStop = false };

        public DateEdit()
        {
            Controls.Add(_drop);
            _drop.Click += (s, e) => DropDown();
            Box.Leave += (s, e) =>
            {
                var t = Box.Text.Trim();
                EditValue = t.Length == 0 ? null : DateTime.TryParse(t, out var d) ? d : EditValue;
            };
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
        public DateTime DateTime { get => EditValue is DateTime d ? d : DateTime.MinValue; set => EditValue = value; }
        internal override void Typed() { }

        internal override void ShowValue()
        {
            var f = base.Properties.DisplayFormat.FormatString;
            Box.Text = EditValue is DateTime d ? d.ToString(string.IsNullOrEmpty(f) ? "d" : f) : "";
        }

        private void DropDown()
        {
            // Mono's day cells are as high as the font's Height, which leaves out the numbers of DejaVu Sans below 11 points.
            var calendar = new MonthCalendar { MaxSelectionCount = 1, Font = new Font(Font.FontFamily, Math.Max(11, Font.Size)) };
            if (EditValue is DateTime d) calendar.SetDate(d);
            var drop = new ToolStripDropDown { Padding = Padding.Empty };
            drop.Items.Add(new ToolStripControlHost(calendar) { Padding = Padding.Empty });
            calendar.DateSelected += (s, e) => { EditValue = e.Start.Date; drop.Close(); };
            drop.Show(this, 0, Height);
        }
    }

    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox _box = new CheckBox { Dock = DockStyle.Fill };

        public CheckEdit()
        {
            Controls.Add(_box);
            _box.CheckedChanged += (s, e) => { if (!Showing) Take(_box.Checked); };
            EditValue = false;
        }

        internal override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public bool Checked { get => EditValue is true; set => EditValue = value; }
        internal override void ShowValue() => _box.Checked = EditValue is true;
        internal override void PropertiesChanged() => _box.Text = Properties.Caption;
    }

    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox _picture = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        public PictureEdit() { Controls.Add(_picture); }
        internal override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        internal override void ShowValue() =>
            _picture.Image = EditValue as Image ?? (EditValue is byte[] b && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : null);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Combo }
    public enum CameraMenuItemVisibility { Auto }
    public enum PictureSizeMode { Clip, Squeeze, Zoom }
    public enum PictureStoreMode { ByteArray }
    public enum StringId { Ok, Cancel, Select_All, PagerItemFormat, MemoMenuCut, MemoMenuCopy, MemoMenuPaste, MemoMenuClear, MemoMenuLoad, MemoMenuSave }

    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class LookUpColumnInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class Localizer
    {
        public static Localizer Active { get; set; } = new Localizer();
        public virtual string Language => "English";
        public virtual string GetLocalizedString(StringId id) => Words(id);

        // The name of the id in words: MemoMenuCut gives "Memo Menu Cut".
        internal static string Words(Enum id) => Regex.Replace(id.ToString().Replace('_', ' '), "(?<=[a-z])(?=[A-Z])", " ");
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None }

    public class MaskProperties
    {
        public bool UseMaskAsDisplayFormat { get; set; }
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public enum ZoomingOperationMode { Default, ControlMouseWheel }

    public class RepositoryItem : Component, ISupportInitialize
    {
        internal BaseEdit Owner;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RepositoryItemTextEdit : RepositoryItem { public MaskProperties Mask { get; } = new MaskProperties(); }
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit { public EditorButtonCollection Buttons { get; } = new EditorButtonCollection(); }
    public class RepositoryItemCalcEdit : RepositoryItemButtonEdit { }
    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public string EditMask { get; set; }
    }

    public class RepositoryItemTimeSpanEdit : RepositoryItemButtonEdit
    {
        public bool AllowEditDays { get; set; }
        public bool AllowEditSeconds { get; set; }
        public bool AllowEditMilliseconds { get; set; }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;
        public string Caption { get => _caption; set { _caption = value; Owner?.PropertiesChanged(); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        public bool ShowMenu { get; set; }
        public bool ShowScrollBars { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public DefaultBoolean ShowZoomSubMenu { get; set; }
        public PictureSizeMode SizeMode { get; set; }
        public PictureStoreMode PictureStoreMode { get; set; }
        public DefaultBoolean AllowZoomOnMouseWheel { get; set; }
        public ZoomingOperationMode ZoomingOperationMode { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public int ZoomPercent { get; set; }
        public bool AllowFocused { get; set; }
        public InterpolationMode PictureInterpolationMode { get; set; }
    }
}
