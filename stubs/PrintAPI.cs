// Stand-in for the label printer's API (a device, not rebuilt here): each call writes the
// command it receives as one line to standard output, so a run shows the label that was sent.
using System;

namespace BWP.WinFormControl {
    public static class PrintAPI {
        public static int B_GetUSBBufferLen() { Console.WriteLine("B_GetUSBBufferLen"); return 128; }

        public static int B_EnumUSB(byte[] buf) { Console.WriteLine("B_EnumUSB"); return 0; }

        public static int B_CreateUSBPort(int nPort) { Console.WriteLine($"B_CreateUSBPort {nPort}"); return 0; }

        public static int B_Prn_Text_TrueType(int x, int y, int FHeight, string FType, int Fspin, int FWeight,
            int FItalic, int FUnline, int FStrikeOut, string id_name, string data) {
            Console.WriteLine($"B_Prn_Text_TrueType {x} {y} {id_name} {data}");
            return 0;
        }

        public static int B_Bar2d_QR(int x, int y, int model, int scl, char error, char dinput, int c, int d, int p,
            string data) {
            Console.WriteLine($"B_Bar2d_QR {x} {y} {data}");
            return 0;
        }

        public static int B_Set_Direction(char direction) { Console.WriteLine($"B_Set_Direction {direction}"); return 0; }

        public static int B_Print_Out(int labset) { Console.WriteLine($"B_Print_Out {labset}"); return 0; }

        public static void B_ClosePrn() { Console.WriteLine("B_ClosePrn"); }
    }
}
