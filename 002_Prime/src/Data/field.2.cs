/*
 * Entity holding default and replacement names and descriptions for a field, a TypeID and an int
 * Visible.
 */
namespace Prime.Data
{
    public partial class field
    {
        public int ID { get; set; }
        public string DefaultName { get; set; }
        public string DefaultDesc { get; set; }
        public string NewName { get; set; }
        public string NewDesc { get; set; }
        public int TypeID { get; set; }
        public int Visible { get; set; }
    }

}
