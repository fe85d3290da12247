/*
 * Stores a NextBarcode integer counter under an ID.
 */
namespace Prime.Data
{
    public partial class next_barcode
    {
        public int ID { get; set; }
        public int NextBarcode { get; set; }
    }
}
