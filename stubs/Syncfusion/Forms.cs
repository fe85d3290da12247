// Stands in for Syncfusion's form, theme and small utility types (Syncfusion.Windows.Forms and friends).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Syncfusion.WinForms.Input.Enums;

namespace Syncfusion.Windows.Forms
{
    public class BannerTextProvider : Component
    {
        public BannerTextProvider(IContainer container) { container?.Add(this); }
    }

    public class MetroColorTable { }

    public static class Office2010Colors
    {
        /// <summary>
        /// The body is empty, so no colours change, unlike Syncfusion, which applies the given
        /// colour as the form's managed Office 2010 scheme.
        /// </summary>
        public static void ApplyManagedColors(Form form, Color color) { }
    }

    public class Office2010Form : Form
    {
        public bool ApplyAeroTheme { get; set; }
        public HorizontalAlignment CaptionAlign { get; set; }
        public Font CaptionFont { get; set; }
        public Color CaptionForeColor { get; set; }
        public Office2010Theme ColorScheme { get; set; }
        public bool DropShadow { get; set; }
        public bool EnableTouchMode { get; set; }
        public bool UseOffice2010SchemeBackColor { get; set; }
    }

    public enum ButtonAdvBorderStyle { }
    public enum ButtonAppearance { Metro, Office2010 }
    public enum GridVisualStyles { Metro, Office2010Blue, Office2016Colorful }
    public enum Office2010Theme { Blue = 0, Silver = 1, Black = 2, Managed = 3, Default = 4 }
    public enum OfficeScrollBars { Metro }
    public enum VisualStyle { Metro, Office2016Colorful }
}

namespace Syncfusion.Windows.Forms.Chart
{
    public static class ChartPlaceholder { }
}

namespace Syncfusion.WinForms.Core.Utils
{
    public class BusyIndicator
    {
        /// <summary>
        /// Show and Hide do nothing here; Syncfusion's BusyIndicator shows and removes an animated
        /// indicator over the control.
        /// </summary>
        public void Show(Control control) { }
        public void Hide() { }
    }
}

namespace Syncfusion.WinForms.Input.Enums
{
    public enum DateTimeEditingMode { Mask }
    public enum DateTimePattern { YearMonth }
}

namespace Syncfusion.WinForms.Input
{
    public class SfDateTimeEdit : DateTimePicker
    {
        DateTimePattern pattern;
        public bool AllowValueChangeOnMouseWheel { get; set; }
        public DateTimeEditingMode DateTimeEditingMode { get; set; }
        public bool ShowDropDown { get; set; }
        public DateTimePattern DateTimePattern
        {
            get => pattern;
            set { pattern = value; Format = DateTimePickerFormat.Custom; CustomFormat = "MMMM yyyy"; }
        }
        /// <summary>
        /// Null becomes today's date here, while Syncfusion's SfDateTimeEdit accepts null and shows
        /// an empty value.
        /// </summary>
        public new DateTime? Value { get => base.Value; set => base.Value = value ?? DateTime.Today; }
    }
}

namespace Syncfusion.Linq
{
    public static class EnumerableExtensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action) { foreach (var item in source) action(item); }
    }
}

namespace Syncfusion.XlsIO
{
    public enum ExcelVersion { Excel2016 }
}

namespace Syncfusion.GridExcelConverter
{
    [Flags] public enum ConverterOptions { Default = 0 }
}

namespace Syncfusion.GridHelperClasses
{
    public class GridExcelFilter
    {
        public static bool EnableFilteredColumnIcon { get; set; }
        public bool AllowResize { get; set; }
        public bool AllowSearch { get; set; }
        public bool EnableDateFilter { get; set; }
        public bool EnableNumberFilter { get; set; }
        public void WireGrid(Syncfusion.Windows.Forms.Grid.Grouping.GridGroupingControl grid) { }
    }
}
