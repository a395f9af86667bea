// Stand-in for DevExpress (not the real library): GridLocalizer, SearchEditLookUpPopup and the grid namespaces that the program imports, written from the program's callers.

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId { MenuFooterSum, MenuFooterCount, MenuColumnSortAscending, MenuColumnSortDescending, MenuColumnClearSorting }

    // The grid's own texts; a program sets Active to a subclass to translate them.
    public class GridLocalizer
    {
        public static GridLocalizer Active { get; set; } = new GridLocalizer();
        public virtual string GetLocalizedString(GridStringId id) =>
            new[] { "Sum", "Count", "Sort Ascending", "Sort Descending", "Clear Sorting" }[(int)id];
    }
}

namespace DevExpress.XtraGrid.Editors
{
    // The popup panel of a SearchLookUpEdit.
    public class SearchEditLookUpPopup : System.Windows.Forms.Control { }
}

// Namespaces that files import without using a type of them.
namespace DevExpress.XtraGrid.Design { class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Repository { class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Base.ViewInfo { class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout { class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Layout.Events { class NamespaceMarker { } }
namespace DevExpress.XtraGrid.Views.Tile.ViewInfo { class NamespaceMarker { } }
