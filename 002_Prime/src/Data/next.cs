/*
 * Stores the NextAutoNb and NextPosNb integer counters under an ID.
 */
namespace Prime.Data
{
    public partial class next
    {
        public int ID { get; set; }
        public int NextAutoNb { get; set; }
        public int NextPosNb { get; set; }
    }
}
