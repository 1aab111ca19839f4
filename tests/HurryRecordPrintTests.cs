/*
 * Checks the command lines HurryRecordPrint.Print writes for one label. Text rows sit 45 units
 * apart, pens wrap two per row with continuation rows at x 303, and later rows move up when there
 * are fewer pen rows.
 */
using System;
using System.IO;
using BO.BO.Bill;
using QualityAndOrder;
using Xunit;

public class HurryRecordPrintTests {
    static string[] Print(string houses) {
        var output = new StringWriter();
        var console = Console.Out;
        // The original writer is restored in finally, so a throwing print cannot leave later tests
        // writing into this buffer.
        Console.SetOut(output);
        try {
            HurryRecordPrint.Print(new HurryRecord {
                ID = 7, B3WeighBill_ID = 88, Supplier_Name = "李四", HurryNumber = 5,
                LiveColonyHouse_Name = houses, Time = new DateTime(2026, 3, 4, 5, 6, 0)
            });
        } finally {
            Console.SetOut(console);
        }
        // Empty entries are dropped, so the trailing newline adds no element to the compared
        // array.
        return output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
    }

    [Fact]
    public void PrintsLabelWithPensTwoToARow() {
        Assert.Equal(new[] {
            "B_GetUSBBufferLen", "B_EnumUSB", "B_CreateUSBPort 1",
            "B_Prn_Text_TrueType 255 15 C1 急宰单",
            "B_Bar2d_QR 40 75 s7e",
            "B_Prn_Text_TrueType 300 90 C2 磅单号：88",
            "B_Prn_Text_TrueType 300 135 C3 供应商：李四",
            "B_Prn_Text_TrueType 300 180 C4 头  数：5",
            "B_Prn_Text_TrueType 300 225 C5 圈  舍：P1,P2",
            "B_Prn_Text_TrueType 303 270 C6        P3,P4",
            "B_Prn_Text_TrueType 303 315 C7        P5",
            "B_Prn_Text_TrueType 300 360 C8 时  间：03/04 05:06",
            "B_Set_Direction B", "B_Print_Out 1", "B_ClosePrn"
        }, Print("P1,P2,P3,P4,P5"));
    }

    [Fact]
    public void PenRowEdges() {
        // A null pen list prints an empty pen row, and the time moves up to 270 as C6.
        var none = Print(null);
        Assert.Contains("B_Prn_Text_TrueType 300 225 C5 圈  舍：", none);
        Assert.Contains("B_Prn_Text_TrueType 300 270 C6 时  间：03/04 05:06", none);

        // The leading empty entry is skipped, so three pens fill only two rows.
        var strayComma = Print(",P1,P2,P3");
        Assert.Contains("B_Prn_Text_TrueType 300 225 C5 圈  舍：P1,P2", strayComma);
        Assert.Contains("B_Prn_Text_TrueType 303 270 C6        P3", strayComma);
    }
}
