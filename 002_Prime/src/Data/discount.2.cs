/*
 * Entity holding two string keys, Key1 and Key2, under an int ID.
 */
namespace Prime.Data
{
    public partial class discount
    {
        public string Key1 { get; set; }
        public string Key2 { get; set; }
        public int ID { get; set; }
    }

}
