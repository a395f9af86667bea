using System.Data;

namespace EvsaNex
{
    // frmCreateBarcode on an A4 page of labels.
    public class frmCreateBarcodeA4 : frmCreateBarcode
    {
        public frmCreateBarcodeA4(DataTable _Products) : base(_Products)
        {
            // Replaces the base layout after the base constructor has run. Layout is read only at
            // print time, so this takes effect.
            Layout = Properties.Resources.BarcodeA4;
            this.Text = SYS.Translate("Print a page A4");
        }
    }
}
