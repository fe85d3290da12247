/*
 * Pairs an integer id with a color description string.
 */
namespace Prime.Data
{
    public partial class color
    {
        public int id { get; set; }
        public string description { get; set; }
    }
}
