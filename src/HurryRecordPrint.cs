/*
 * Prints a HurryRecord label on a USB printer through PrintAPI. It opens the port, then draws the
 * title, a QR code holding the record ID between 's' and 'e', the header rows, house names two per
 * row and the time. It then prints and closes the port. GetHouseNames pairs the comma-separated
 * house names, and the number of pairs it returns decides how far down the time row lands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BO.BO.Bill;
using BWP.WinFormControl;

namespace QualityAndOrder {
    /// <summary>
    /// 急宰
    /// </summary>
    public static class HurryRecordPrint {
        public static void Print(HurryRecord entity) {
            var buflen = PrintAPI.B_GetUSBBufferLen();
            var szBufUsb = new byte[128];
            PrintAPI.B_EnumUSB(szBufUsb);
            PrintAPI.B_CreateUSBPort(1);
            // 打印标题
            PrintAPI.B_Prn_Text_TrueType(255, 15, 38, "宋体", 1, 700, 0, 0, 0, "C1", "急宰单");

            //二维码
            PrintAPI.B_Bar2d_QR(40, 75, 2, 12, 'M', 'A', 0, 0, 0, $"s{entity.ID}e");

            //头部分信息
            PrintAPI.B_Prn_Text_TrueType(300, 90, 32, "宋体", 1, 600, 0, 0, 0, "C2", $"磅单号：{entity.B3WeighBill_ID}");
            PrintAPI.B_Prn_Text_TrueType(300, 135, 32, "宋体", 1, 600, 0, 0, 0, "C3", $"供应商：{entity.Supplier_Name}");
            PrintAPI.B_Prn_Text_TrueType(300, 180, 32, "宋体", 1, 600, 0, 0, 0, "C4", $"头  数：{entity.HurryNumber}");

            #region 圈舍，每两个一行
            //首先取出第一行
            var houseNames = GetHouseNames(entity.LiveColonyHouse_Name);

            // The first pair shares the row with the 圈舍 label; with no house names, that row
            // prints with an empty value.
            PrintAPI.B_Prn_Text_TrueType(300, 225, 32, "宋体", 1, 600, 0, 0, 0, "C5", $"圈  舍：{(houseNames.Any() ? houseNames[0] : string.Empty)}");
            // Dropping the first pair leaves only the remaining pairs for the loop below.
            if (houseNames.Any()) houseNames.RemoveAt(0);

            //然后再把剩余的 分离处理
            var i = 6;
            // After the loop, bottom is where the time row goes. With three pairs it ends at 270 +
            // 2×45 = 360.
            var bottom = 270;
            foreach (var item in houseNames)
            {
                // Each extra pair gets the next field name from C6 upward, and the spaces indent
                // it under the first pair.
                PrintAPI.B_Prn_Text_TrueType(303, bottom, 32, "宋体", 1, 600, 0, 0, 0, $"C{i}", $"       {item}");
                i++;
                bottom += 45;
            }

            //时间部分向下移动
            PrintAPI.B_Prn_Text_TrueType(300, bottom, 32, "宋体", 1, 600, 0, 0, 0, $"C{i}", $"时  间：{entity.Time.ToString("MM/dd HH:mm")}");
            #endregion
            PrintAPI.B_Set_Direction('B');
            PrintAPI.B_Print_Out(1);
            PrintAPI.B_ClosePrn();
        }

        /// <summary>
        /// 分割圈舍
        /// </summary>
        /// <param name="houseName"></param>
        /// <returns></returns>
        private static List<string> GetHouseNames(string houseName)
        {
            var strTemps = new List<string>();
            // Null or empty input returns an empty list, which Print handles.
            if (string.IsNullOrEmpty(houseName)) return strTemps;
            var strArray = houseName.Split(',');
            var str = string.Empty;
            // Example: "A,B,C" gives ["A,B", "C"]. A is held, B completes the pair, and C is still
            // held when the loop ends, so it is added alone.
            foreach (var s in strArray)
            {
                if (string.IsNullOrEmpty(str))
                {
                    str = s;
                }
                else
                {
                    strTemps.Add($"{str},{s}");
                    str = string.Empty;
                }
            }

            //留下不足的
            if (!string.IsNullOrEmpty(str))
            {
                strTemps.Add(str);
            }


            return strTemps;
        }
    }
}
