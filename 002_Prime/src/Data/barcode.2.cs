/*
 * Entity pairing an ItemCode string with three barcode strings, all plain properties.
 */
namespace Prime.Data
{
    public partial class barcode
    {
        public string ItemCode { get; set; }
        public string Barcode1 { get; set; }
        public string Barcode2 { get; set; }
        public string Barcode3 { get; set; }
    }

}
