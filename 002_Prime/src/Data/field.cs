/*
 * Maps a Key to an English text and an Other text.
 */
namespace Prime.Data
{
    public partial class field
    {
        public int ID { get; set; }
        public string Key { get; set; }
        public string English { get; set; }
        public string Other { get; set; }
    }
}
