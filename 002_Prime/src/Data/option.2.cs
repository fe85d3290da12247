/*
 * Entity for an options row: int columns named Track…, Decimal, MinStock, OpenShift and OnLogout,
 * plus a Pin string.
 */
using System;

namespace Prime.Data
{
    public partial class option
    {
        public int ID { get; set; }
        public int TrackAID { get; set; }
        public int TrackCAT { get; set; }
        public int TrackIP { get; set; }
        public int TrackITF { get; set; }
        public int TrackINFO { get; set; }
        public int Decimal { get; set; }
        public int MinStock { get; set; }
        public int OpenShift { get; set; }
        public int OnLogout { get; set; }
        public string Pin { get; set; }
    }

}
