/*
 * Entity describing an account type: a general name plus captions for client, supplier, user,
 * employee and two sales roles, each in an Ar and an En form. Active and Editable are stored as
 * ints. No logic here picks between the two forms; the caller chooses the property.
 */
namespace Prime.Data
{
    public partial class type_acc
    {
        public int ID { get; set; }
        public string NameAR { get; set; }
        public string NameEN { get; set; }
        public string ClientNameAr { get; set; }
        public string ClientNameEn { get; set; }
        public string SupplierNameAr { get; set; }
        public string SupplierNameEn { get; set; }
        public string UserNameAr { get; set; }
        public string UserNameEn { get; set; }
        public string EmployeeNameAr { get; set; }
        public string EmployeeNameEn { get; set; }
        public string Sales1NameAr { get; set; }
        public string Sales1NameEn { get; set; }
        public string Sales2NameAr { get; set; }
        public string Sales2NameEn { get; set; }
        public int Active { get; set; }
        public int Editable { get; set; }
    }

}
