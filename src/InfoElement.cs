/*
 * Plain data holder for three string identifiers and a DateTime log timestamp, with no behavior.
 */
using System;
namespace PF2_PCApp
{
    class InfoElement
    {
        public string MacID { get; set; }
        public string FWRev { get; set; }
        public string CustID { get; set; }
        public DateTime LogTimestamp { get; set; }
        public InfoElement()
        {

        }
    }
}
