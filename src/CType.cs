namespace EvsaNex
{
    // payment_type of a sales document
    public enum CType { Quotation = 6 }
}
