/*
 * Entity attaching up to five free-form string keys and notes to a transaction given by TypeId,
 * TranxId and Ref, with no navigation properties.
 */
namespace Prime.Data
{
    public partial class others
    {
        public int ID { get; set; }
        public int TypeId { get; set; }
        public int TranxId { get; set; }
        public int Ref { get; set; }
        public string Key1 { get; set; }
        public string Key2 { get; set; }
        public string Key3 { get; set; }
        public string Key4 { get; set; }
        public string Key5 { get; set; }
        public string Notes { get; set; }
    }

}
