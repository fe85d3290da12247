/*
 * Entity for a category whose Parent int and ParentNavigation reference both point back into the
 * category set, letting categories nest with a Level number.
 */
namespace Prime.Data
{
    public partial class category
    {
        public int ID { get; set; }
        public int Parent { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public int Level { get; set; }

        public virtual category ParentNavigation { get; set; }
    }

}
