/*
 * Entity for a configurable transaction type: group and name strings, new and return reference
 * captions, captions for selling, bank, exchange and import, import and export descriptions, and
 * column captions for group, item, description, quantity, price, discount, tax and total, each in
 * an AR and an EN form. TranxId and ImportTranxId are plain ints with no navigation reference.
 * Every caption is an independent string property with no fallback from one form to the other.
 * Active and Editable are int columns.
 */
namespace Prime.Data
{
    public partial class type_others
    {
        public int ID { get; set; }
        public int TranxId { get; set; }
        public string GroupAR { get; set; }
        public string GroupEN { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }
        public string Notes { get; set; }
        public string NewRefAR { get; set; }
        public string NewRefEN { get; set; }
        public string RetRefAR { get; set; }
        public string RetRefEN { get; set; }
        public string SellCaption { get; set; }
        public string BankCaption { get; set; }
        public string ExcCaption { get; set; }
        public string ImpCaption { get; set; }
        public string ImpDesc { get; set; }
        public string ExpDesc { get; set; }
        public int Active { get; set; }
        public int Editable { get; set; }
        public string ColGroupAR { get; set; }
        public string ColGroupEN { get; set; }
        public string ColItemAR { get; set; }
        public string ColItemEN { get; set; }
        public string ColDescriptionAR { get; set; }
        public string ColDescriptionEN { get; set; }
        public string ColQtyAR { get; set; }
        public string ColQtyEN { get; set; }
        public string ColPriceAR { get; set; }
        public string ColPriceEN { get; set; }
        public string ColDiscAR { get; set; }
        public string ColDiscEN { get; set; }
        public string ColTaxAR { get; set; }
        public string ColTaxEN { get; set; }
        public string ColTotalAR { get; set; }
        public string ColTotalEN { get; set; }
        public int ImportTranxId { get; set; }
    }

}
