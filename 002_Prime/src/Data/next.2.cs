/*
 * Entity for a nexts row: ten int columns named after transaction kinds, plus an ID. Nothing in
 * this class increments them.
 */
namespace Prime.Data
{
    public partial class next
    {
        public int ID { get; set; }
        public int Journal { get; set; }
        public int Cash { get; set; }
        public int Sales { get; set; }
        public int Save { get; set; }
        public int Purchase { get; set; }
        public int Order { get; set; }
        public int Transfer { get; set; }
        public int Collection { get; set; }
        public int Payment { get; set; }
        public int Delivery { get; set; }
    }

}
