/*
 * Stores a Discount1 value for an item at a given Qty, along with its stock row.
 */
namespace Prime.Data
{
    public partial class discount
    {
        public int ID { get; set; }
        public string Item { get; set; }
        public double Qty { get; set; }
        public double Discount1 { get; set; }
    
        public virtual stock stock { get; set; }
    }
}
