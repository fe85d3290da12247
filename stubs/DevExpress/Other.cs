// Stands in for DevExpress printing, splash screen and vertical grid: page setup types, a loading overlay and a property grid.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraVerticalGrid.Events;

namespace DevExpress.XtraPrinting
{
    public enum BrickAlignment { None, Center, Far }
    public interface IPrintingSystem { }

    public class PageArea
    {
        public BrickAlignment LineAlignment { get; set; }
        public List<string> Content { get; } = new List<string>();
    }

    public class PageHeaderFooter
    {
        public PageArea Header { get; } = new PageArea();
        public PageArea Footer { get; } = new PageArea();
    }

    public class PrintableComponentLinkBase { public object PageHeaderFooter { get; set; } = new PageHeaderFooter(); }
    public class PrintingSystemBase : IPrintingSystem { public XtraPageSettingsBase PageSettings { get; } = new XtraPageSettingsBase(); }

    public class XtraPageSettingsBase
    {
        public bool Landscape { get; set; }
        public PaperKind PaperKind { get; set; }
        public int LeftMargin { get; set; }
        public int TopMargin { get; set; }
        public int RightMargin { get; set; }
        public int BottomMargin { get; set; }
    }

    public class XlsxExportOptionsEx
    {
        public string SheetName { get; set; }
        public DefaultBoolean AllowGrouping { get; set; }
        public DefaultBoolean ShowTotalSummaries { get; set; }
        public DefaultBoolean ShowColumnHeaders { get; set; }
        public DefaultBoolean ShowBandHeaders { get; set; }
    }
}

namespace DevExpress.XtraPrinting.Native { internal static class Placeholder { } }
namespace DevExpress.XtraBars.Docking { internal static class Placeholder { } }

namespace DevExpress.XtraSplashScreen
{
    public interface IOverlaySplashScreenHandle { }

    public static class SplashScreenManager
    {
        private class Overlay : Label, IOverlaySplashScreenHandle { }

        // Covers the control with a "Loading..." label until CloseOverlayForm.
        public static IOverlaySplashScreenHandle ShowOverlayForm(Control owner)
        {
            if (owner == null || owner.IsDisposed) return null;
            // Unlike DevExpress, which shows the overlay as a separate window with an animated
            // wait indicator, this stub adds a plain static label among the owner's own child
            // controls.
            var overlay = new Overlay
            {
                Text = "Loading...", TextAlign = ContentAlignment.MiddleCenter, BackColor = SystemColors.Control,
                Bounds = owner.ClientRectangle, Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right
            };
            owner.Controls.Add(overlay);
            overlay.BringToFront();
            overlay.Refresh();
            return overlay;
        }

        public static void CloseOverlayForm(IOverlaySplashScreenHandle handle) => (handle as Control)?.Dispose();
    }
}

namespace DevExpress.XtraVerticalGrid
{
    /// <summary>A PropertyGrid whose CustomPropertyDescriptors handlers may change the rows of the selected object.</summary>
    public class PropertyGridControl : PropertyGrid
    {
        private object _described;
        private TypeDescriptionProvider _provider;

        public event CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors;

        protected override void OnSelectedObjectsChanged(EventArgs e)
        {
            base.OnSelectedObjectsChanged(e);
            if (SelectedObject == _described) return;
            if (_provider != null) TypeDescriptor.RemoveProvider(_provider, _described);
            _described = SelectedObject;
            // The stub adds a descriptor provider to the selected instance so that the stock
            // PropertyGrid asks for its properties through CustomPropertyDescriptors, and it
            // removes that provider again when another object is selected.
            _provider = _described == null ? null : new Provider(this, TypeDescriptor.GetProvider(_described.GetType()));
            if (_provider == null) return;
            TypeDescriptor.AddProvider(_provider, _described);
            Refresh();
        }

        private class Provider : TypeDescriptionProvider
        {
            private readonly PropertyGridControl _grid;
            public Provider(PropertyGridControl grid, TypeDescriptionProvider parent) : base(parent) { _grid = grid; }
            public override ICustomTypeDescriptor GetTypeDescriptor(Type type, object instance) =>
                new Descriptor(_grid, instance, base.GetTypeDescriptor(type, instance));
        }

        private class Descriptor : CustomTypeDescriptor
        {
            private readonly PropertyGridControl _grid;
            private readonly object _source;
            public Descriptor(PropertyGridControl grid, object source, ICustomTypeDescriptor parent) : base(parent) { _grid = grid; _source = source; }
            public override PropertyDescriptorCollection GetProperties() => GetProperties(null);

            public override PropertyDescriptorCollection GetProperties(Attribute[] attributes)
            {
                var e = new CustomPropertyDescriptorsEventArgs(_source, base.GetProperties(attributes));
                _grid.CustomPropertyDescriptors?.Invoke(_grid, e);
                return e.Properties;
            }
        }
    }
}

namespace DevExpress.XtraVerticalGrid.Events
{
    public delegate void CustomPropertyDescriptorsEventHandler(object sender, CustomPropertyDescriptorsEventArgs e);

    public class CustomPropertyDescriptorsEventArgs : EventArgs
    {
        internal CustomPropertyDescriptorsEventArgs(object source, PropertyDescriptorCollection properties) { Source = source; Properties = properties; }
        public object Source { get; }
        public PropertyDescriptorCollection Properties { get; set; }
    }
}
