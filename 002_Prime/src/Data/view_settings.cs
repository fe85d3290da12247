/*
 * Row shape for the view_settings set: the same company fields as setting but without ID or
 * DefaultCurrId, with the logo again held as one byte array.
 */
namespace Prime.Data
{
    public class view_settings
    {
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
    }

}
