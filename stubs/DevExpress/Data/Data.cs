// Stand-in for DevExpress (not the real library): DevExpress.Data enums and mask manager types, written from the program's callers.
namespace DevExpress.Data
{
    public enum SummaryItemType { Sum, Count }
    public enum ColumnSortOrder { None, Ascending, Descending }
}

namespace DevExpress.Data.Mask
{
    public class NumericMaskManager { }
    public class RegExpMaskManager { }
}

// Namespaces the program imports without naming a type from them.
namespace DevExpress.Data.Filtering { public abstract class CriteriaOperator { } }
namespace DevExpress.Data.Helpers { public abstract class ServerModeCore { } }
