/*
 * Holds only an integer ID and no other data.
 */
namespace Prime.Data
{
    public partial class retail_shop
    {
        public int ID { get; set; }
    }
}
