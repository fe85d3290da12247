// Stands in for DevExpress.Utils: appearance and format options, and the menu items of the grid.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { Default, True, False }
    public enum FormatType { None, Numeric }
    public enum HorzAlignment { Default, Near, Center, Far }
    public interface IStyleController { }

    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
    }

    public class TextOptions { public HorzAlignment HAlignment { get; set; } }
    public class AppearanceOptions { public bool UseFont { get; set; } }

    public class AppearanceObject
    {
        public TextOptions TextOptions { get; } = new TextOptions();
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }
}

namespace DevExpress.Utils.DPI { public static class DpiProvider { } }
namespace DevExpress.Utils.Extensions { internal static class Placeholder { } }
namespace DevExpress.Office.Utils { internal static class Placeholder { } }

namespace DevExpress.Utils.Menu
{
    public interface IDXMenuManager { }

    public class DXMenuItem
    {
        internal string Caption;
        internal Image Image;
        internal EventHandler Click;
        /// <summary>
        /// The constructor is internal in this stub, so other code cannot create a plain
        /// DXMenuItem. DevExpress gives DXMenuItem public constructors, for example one that takes
        /// a caption.
        /// </summary>
        internal DXMenuItem() { }
        public object Tag { get; set; }
        internal virtual ToolStripItem Create() => new ToolStripMenuItem(Caption, Image, (s, e) => Click?.Invoke(this, e));
    }

    public class DXMenuCheckItem : DXMenuItem
    {
        public DXMenuCheckItem(string caption, bool check, Image image, EventHandler checkedChanged)
        {
            Caption = caption; Checked = check; Image = image; Click = checkedChanged;
        }

        public bool Checked { get; set; }

        internal override ToolStripItem Create() =>
            new ToolStripMenuItem(Caption, Image, (s, e) => { Checked = !Checked; Click?.Invoke(this, e); }) { Checked = Checked };
    }

    public class DXMenuItemCollection : Collection<DXMenuItem> { internal DXMenuItemCollection() { } }

    public class DXPopupMenu : DXMenuItem
    {
        /// <summary>
        /// In this stub DXPopupMenu can only be created inside this assembly, unlike DevExpress,
        /// where it has a public constructor.
        /// </summary>
        internal DXPopupMenu() { }
        public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
    }
}
