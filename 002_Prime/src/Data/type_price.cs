/*
 * Gives a price type PID with en and ar labels.
 */
namespace Prime.Data
{
    public partial class type_price
    {
        public int PID { get; set; }
        public string en { get; set; }
        public string ar { get; set; }
    }
}
