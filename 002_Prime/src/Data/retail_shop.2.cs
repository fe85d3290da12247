/*
 * Entity for a retail shop code and name; Active is a short here rather than an int.
 */
namespace Prime.Data
{
    public partial class retail_shop
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public short Active { get; set; }
    }

}
