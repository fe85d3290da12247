/*
 * Entity pairing NameEN and NameAR strings under an int ID.
 */
namespace Prime.Data
{
    public partial class translation
    {
        public int ID { get; set; }
        public string NameEN { get; set; }
        public string NameAR { get; set; }
    }

}
