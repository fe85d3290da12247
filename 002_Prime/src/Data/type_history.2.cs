/*
 * Entity for a history type with group and name strings in AR and EN forms, two int keys and an
 * int Show column.
 */
namespace Prime.Data
{
    public partial class type_history
    {
        public int ID { get; set; }
        public string GroupAR { get; set; }
        public string GroupEN { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }
        public int Key1 { get; set; }
        public int Key2 { get; set; }
        public int Show { get; set; }
    }

}
