/*
 * Entity for a balances row: one double Amount and seven int columns, with no navigation
 * properties and no constructor logic.
 */
namespace Prime.Data
{
    public partial class balance
    {
        public double Amount { get; set; }
        public int Item { get; set; }
        public int Supplies { get; set; }
        public int Sales { get; set; }
        public int Purchase { get; set; }
        public int Balance { get; set; }
        public int Collection { get; set; }
        public int Payment { get; set; }
    }

}
