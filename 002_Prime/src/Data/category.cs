/*
 * Describes one stock category with a name, a description, a printer number, a type code and three
 * int Show_In flags. Its constructor starts the stocks collection empty, so a new category lists
 * no stock until rows are added.
 */
using System;
using System.Collections.Generic;

namespace Prime.Data
{
    public partial class category
    {
        public category()
        {
            this.stocks = new HashSet<stock>();
        }
    
        public int CatID { get; set; }
        public string CatName { get; set; }
        public string CatDescription { get; set; }
        public string Printer_Number { get; set; }
        public int Show_In_Pos { get; set; }
        public int Show_In_Invoice { get; set; }
        public int Show_In_Stock { get; set; }
        public int Type { get; set; }
    
        public virtual ICollection<stock> stocks { get; set; }
    }
}
