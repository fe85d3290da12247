/*
 * Holds four invoice amounts as settable doubles and computes nothing itself.
 */
namespace Prime.Tools
{
    public class InvoiceRemain
    {
        public double Paid { get; set; }
        public double Pending { get; set; }
        public double Remain { get; set; }
        public double Total { get; set; }
    }
}
