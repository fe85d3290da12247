/*
 * Holds one contact's integer ID, name, address and notes.
 */
namespace Prime.Data
{
    public partial class contact
    {
        public int ID { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string Notes { get; set; }
    }
}
