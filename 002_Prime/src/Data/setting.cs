/*
 * Holds one row of company details, registration and VAT numbers, two activation strings and the
 * Logo as a byte array.
 */
namespace Prime.Data
{
    public partial class setting
    {
        public int ID { get; set; }
        public string Company { get; set; }
        public string Address { get; set; }
        public string Mobile { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
        public string Website { get; set; }
        public string RegNb { get; set; }
        public string VatNb { get; set; }
        public string Activation_Key { get; set; }
        public string Activation_Encrypted { get; set; }
        public byte[] Logo { get; set; }
    }
}
