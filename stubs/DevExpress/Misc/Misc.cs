// Stand-in for DevExpress (not the real library): layout control, table layout definitions and namespaces the program imports, written from the program's callers.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DevExpress.XtraLayout
{
    public class BaseLayoutItem { public string Name { get; set; } }
    public class LayoutControlItem : BaseLayoutItem { public Control Control { get; set; } }
    public class LayoutItemCollection : List<BaseLayoutItem>
    {
        public BaseLayoutItem FindByName(string name) => Find(i => i.Name == name);
    }
    /// <summary>
    /// A plain Control in this stub: Items is kept as a list, but nothing arranges or draws the
    /// controls, unlike the DevExpress LayoutControl, which lays them out.
    /// </summary>
    public class LayoutControl : Control { public LayoutItemCollection Items { get; } = new LayoutItemCollection(); }
}

namespace DevExpress.XtraEditors.TableLayout
{
    public class TableDefinitionLength { public double Value { get; set; } }
    public class TableColumnDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); }
    public class TableRowDefinition { public TableDefinitionLength Length { get; } = new TableDefinitionLength(); }
    public class TableSpan
    {
        public int RowIndex { get; set; }
        public int ColumnSpan { get; set; } = 1;
    }
}

// Namespaces the program imports without naming a type from them.
namespace DevExpress.XtraLayout.Utils { public enum LayoutVisibility { Always } }
namespace DevExpress.XtraTreeList { public class TreeList : Control { } }
namespace DevExpress.XtraEditors.DXErrorProvider { public enum ErrorType { None } }
namespace DevExpress.XtraEditors.ViewInfo { public class BaseEditViewInfo { } }
namespace DevExpress.Utils.Zip { public class InternalZipArchive { } }
namespace DevExpress.Utils.VisualEffects { public class AdornerUIManager { } }
namespace DevExpress.Utils.Serializing { public class XtraSerializableProperty : System.Attribute { } }
