// Stands in for DevExpress.XtraLayout: a panel that keeps its controls where the designer put them and draws the item captions.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraLayout
{
    public enum SizeConstraintsType { Default, Custom }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public string Text { get; set; }
        public Size TextSize { get; set; }
        public bool TextVisible { get; set; } = true;
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        public Control Control { get; set; }
        /// <summary>
        /// MaxSize, MinSize and SizeConstraintsType are only stored in this stub and never read; in
        /// DevExpress, SizeConstraintsType.Custom makes MaxSize and MinSize bound the item's size.
        /// </summary>
        public Size MaxSize { get; set; }
        public Size MinSize { get; set; }
        public SizeConstraintsType SizeConstraintsType { get; set; }
    }

    public class EmptySpaceItem : BaseLayoutItem { public bool AllowHotTrack { get; set; } }

    public class LayoutControlGroup : BaseLayoutItem
    {
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        /// <summary>
        /// Nothing here reads GroupBordersVisible or AppearanceItemCaption, so no group border or
        /// caption is drawn and item captions use the control's Font and ForeColor, unlike
        /// DevExpress, which draws a group's border and caption when GroupBordersVisible is true.
        /// </summary>
        public bool GroupBordersVisible { get; set; }
        public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        public void AddRange(BaseLayoutItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>Every item under the control's Root, groups included.</summary>
    public class ReadOnlyItemCollection : IEnumerable
    {
        private readonly LayoutControl _owner;
        internal ReadOnlyItemCollection(LayoutControl owner) { _owner = owner; }
        public IEnumerator GetEnumerator() => All(_owner.Root).GetEnumerator();

        internal static IEnumerable<BaseLayoutItem> All(BaseLayoutItem item)
        {
            if (item == null) yield break;
            yield return item;
            if (item is LayoutControlGroup g)
                foreach (var child in g.Items)
                    foreach (var i in All(child)) yield return i;
        }
    }

    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private LayoutControlGroup _root;
        public LayoutControl() { Items = new ReadOnlyItemCollection(this); }
        public LayoutControlGroup Root { get => _root; set { _root = value; Invalidate(); } }
        public ReadOnlyItemCollection Items { get; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() => Invalidate();

        // Each item's caption is drawn to the left of its control.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var item in ReadOnlyItemCollection.All(Root))
            {
                if (!(item is LayoutControlItem i) || !i.TextVisible || string.IsNullOrEmpty(i.Text) || i.Control == null) continue;
                var width = i.TextSize.Width > 0 ? i.TextSize.Width : TextRenderer.MeasureText(i.Text, Font).Width;
                var c = i.Control;
                TextRenderer.DrawText(e.Graphics, i.Text, Font, new Rectangle(c.Left - width - 6, c.Top, width + 4, c.Height), ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
        }
    }
}

namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : DevExpress.XtraLayout.LayoutControl { }
}
