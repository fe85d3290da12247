/*
 * Maps a barcode string to an item string, with its own pack size, cost and sale prices, and a
 * navigation to the related stock row.
 */
namespace Prime.Data
{
    public partial class barcode
    {
        public string Barcode1 { get; set; }
        public string Item { get; set; }
        public double Pack { get; set; }
        public double Cost_Price { get; set; }
        public double Cost_Price2 { get; set; }
        public double Sale_Price1 { get; set; }
        public double Sale_Price2 { get; set; }
    
        public virtual stock stock { get; set; }
    }
}
