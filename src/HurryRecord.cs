/*
 * Holds the values printed on one label: weigh-bill ID, supplier, HurryNumber, a comma-separated
 * pen list, and a time.
 */
using System;

namespace BO.BO.Bill {
    /// <summary>
    /// 急宰记录
    /// </summary>
    public class HurryRecord {
        public long ID { get; set; }
        public long B3WeighBill_ID { get; set; }
        public string Supplier_Name { get; set; }
        public int HurryNumber { get; set; }
        public string LiveColonyHouse_Name { get; set; }
        public DateTime Time { get; set; }
    }
}
