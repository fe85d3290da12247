/*
 * Entity with an ID and a Next value stored as a double rather than an int.
 */
namespace Prime.Data
{
    public partial class next_barcode
    {
        public int ID { get; set; }
        public double Next { get; set; }
    }

}
