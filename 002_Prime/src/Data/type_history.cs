/*
 * Gives a history type ID with an English text and an Other text.
 */
namespace Prime.Data
{
    public partial class type_history
    {
        public int ID { get; set; }
        public string English { get; set; }
        public string Other { get; set; }
    }
}
