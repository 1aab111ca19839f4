/*
 * Builds one HurryRecord listing three comma-separated pens and passes it to
 * HurryRecordPrint.Print to print its label.
 */
using System;
using BO.BO.Bill;
using QualityAndOrder;

public static class Program {
    public static void Main() {
        HurryRecordPrint.Print(new HurryRecord {
            ID = 1001, B3WeighBill_ID = 52017, Supplier_Name = "王家养殖场", HurryNumber = 3,
            LiveColonyHouse_Name = "A-01-1,A-01-2,A-02-1", Time = new DateTime(2026, 12, 13, 8, 30, 0)
        });
    }
}
