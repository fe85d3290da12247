/*
 * Entity for a price type: code and name, double DisFactor and Percent values, and the caption
 * pair PriceColAr and PriceColEn.
 */
namespace Prime.Data
{
    public partial class type_price
    {
        public int ID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public double DisFactor { get; set; }
        public double Percent { get; set; }
        public string PriceColAr { get; set; }
        public string PriceColEn { get; set; }
    }

}
