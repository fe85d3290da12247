/*
 * Entity with an int ID and Code and Description strings.
 */
namespace Prime.Data
{
    public partial class color
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
    }

}
