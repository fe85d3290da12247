/*
 * Entity for the company settings row: contact details, registration and VAT numbers and a default
 * currency id. The logo is a byte array, which EF reads and writes as a single value.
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
        public byte[] Logo { get; set; }
        public string Website { get; set; }
        public string RegNb { get; set; }
        public string VatNb { get; set; }
        public int DefaultCurrId { get; set; }
    }

}
