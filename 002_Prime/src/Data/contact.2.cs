/*
 * Entity for a contact with code, name, job and two phone numbers, and Active stored as an int.
 */
namespace Prime.Data
{
    public partial class contact
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Job { get; set; }
        public string Phone1 { get; set; }
        public string Phone2 { get; set; }
        public int Active { get; set; }
    }

}
