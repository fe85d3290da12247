/*
 * Groups small nested helper types used across the application: a record of activation and contact
 * fields for syncing, scale-barcode detection, price-type lookups, an XML-serializable menu layout
 * and an id/name account group. The price helpers are static and read their lists and options from
 * MyInformation. The menu classes hold only data, shaped by attributes for XmlSerializer.
 */
using System;
using System.Collections;
using System.Xml.Serialization;

namespace Prime.Tools
{
    public class MyClasses
    {
        /// <summary>
        /// For Syncing Between FireBase And Local DB
        /// </summary>
        public class ClsFireBaseSharp
        {
            public string ActivationKey { get; set; }
            public int Active { get; set; }
            public string Address { get; set; }
            public string Company { get; set; }
            public string Email { get; set; }
            public string Fax { get; set; }
            public DateTime LastUsed { get; set; }
            public string Mobile { get; set; }
            public string Notes { get; set; }
            public string Phone { get; set; }
            public string Website { get; set; }
            public string SerialKey { get; set; }
            public string Version { get; set; }
        }

        public class ClsPos
        {
            public static readonly int PosCodeLength = 5;
            private const int BarcodeSelectionLength = 13;
            private const string PosFlag = "20";
            private const int PosFlagLength = 2;

            /// <summary>
            /// Returns true only for a 13-character string that starts with "20". For example,
            /// "2012345678901" passes, while a 12-character code or one starting with "21" fails. A
            /// null barcode throws on Length.
            /// </summary>
            public static bool CheckIfScaleBarcode(string barcode)
            {
                int barcodeLength = barcode.Length;

                if (barcodeLength != BarcodeSelectionLength) return false;

                string barcodeFlag = barcode.Substring(0, 2);

                return PosFlag.Equals(barcodeFlag);
            }
        }

        public class ClsTypePrice
        {
            public static string GetName(int id)
            {
                // The returned name follows the EnglishTranslations option: the en field when it
                // is set, the ar field otherwise.
                string lngUI = MyInformation.SettingsOptions.EnglishTranslations ? "en" : "ar";

                return
                    lngUI == "ar"
                        ? MyInformation.TypePrice.Find(s => s.PID == id).ar
                        : MyInformation.TypePrice.Find(s => s.PID == id).en;
            }

            /// <summary>
            /// Maps a TypePrice id to the matching stock price field; any id not listed in the
            /// switch yields 0.
            /// </summary>
            public static double GetPriceTypeValue(int priceType, Data.stock item)
            {
                double result = 0;
                switch (priceType)
                {
                    case (int)MyTypes.TypePrice.CostPrice:
                        result = item.Cost_Price;
                        break;
                    case (int)MyTypes.TypePrice.SalePrice1:
                        result = item.Sale_Price1;
                        break;
                    case (int)MyTypes.TypePrice.SalePrice2:
                        result = item.Sale_Price2;
                        break;
                    case (int)MyTypes.TypePrice.SalePrice3:
                        result = item.Sale_Price3;
                        break;
                }

                return result;
            }
        }
        /// <summary>
        /// Serialized as a MenuItems root element with a Name attribute and a MyMenu array.
        /// </summary>
        [XmlRoot("MenuItems", Namespace = "", IsNullable = false)]
        public class ClsMenuItems
        {

            [XmlAttribute(DataType = "string")]
            public string Name { get; set; } = "Menu Items";

            /// <summary>
            /// XmlArrayItem tells the serializer that the entries are MyMenu objects, because
            /// ArrayList carries no element type.
            /// </summary>
            [XmlArray("MyMenu"), XmlArrayItem("MyMenu", typeof(MyMenu))]
            public ArrayList MyMenu = new ArrayList();


        }


        [Serializable]
        public class MyMenu
        {
            /// <summary>
            /// Each property is written as an attribute of the MyMenu element rather than as a
            /// child element.
            /// </summary>
            [XmlAttribute]
            public string Name { get; set; }
            [XmlAttribute]
            public string Text { get; set; }
            [XmlAttribute]
            public bool Shown { get; set; }
        }


        public class ClsAccountGroup
        {
            public int Id { get; set; }
            public string Name { get; set; }
        }
    }
}
