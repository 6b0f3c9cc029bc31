using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace DralaRa
{
    /// <summary>
    /// State shared by the forms, and the names of a message's files. A message n of a model is
    /// kept in the Messages folder of the working directory as PREFIX_NN.prj (the design),
    /// PREFIX_NN.pic (the preview) and PREFIX_NN.bin, .zbin or .fbin (the printer's map).
    /// </summary>
    static class clsGlobalVar
    {
        public static INTERFACE_TYPE_SELECT Interface_Type;
        public static SA_Language System_Language;
        public static SA_Language old_System_Language;

        public static List<clsSAObject> SAObjects = new List<clsSAObject>();
        public static clsSAObject CurrentObject;

        public static int MessageNumber;
        public static int MAX_MESSAGE_NUMBER;
        public static List<int> AllMessageNames = new List<int>();

        // Image handed to a new or edited picture or barcode before it is rendered.
        public static Bitmap Bmp;
        public static Font TmpFont;
        public static clsBarcode barcode;

        // True: the map is laid out for the 2N nozzles (.zbin), false: for the 2N+1 ones (.fbin).
        public static bool _2N_Nozzle;
        public static int Send_pic_prj_bin;
        public static int SlantAngle;
        public static bool SlantView;
        public static bool ConversePrintFlag;
        public static bool FileChanged;
        public static bool OpenSaveChanged;

        // Answers of the dialogs.
        public static string DrvName;
        public static string Enter_password;
        public static string SysID;
        public static string InkSerial1, InkSerial2, InkSerial3;
        public static bool send_via_serialport;

        public static bool _send_all;
        public static bool ExitFromSendAll;
        public static int MsgNumSendAll;

        public static string Application_Path;

        //-----------------------------------------------------------
        static string Prefix()
        {
            if (Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720) return "SA720";
            if (Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710) return "SA710";
            if (Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805) return "SA805";
            if (Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802) return "SA802";
            return "SA800";
        }

        // Name without folder or extension: message 7 of SA720 is SA720_07, message 12 SA720_12.
        static string BaseName(int num)
        {
            if (num < 10)
                return Prefix() + "_0" + num.ToString();
            return Prefix() + "_" + num.ToString();
        }

        static string Folder()
        {
            return Directory.GetCurrentDirectory() + @"\Messages\";
        }

        public static string GetFullMessageName(int num)
        {
            return Folder() + BaseName(num) + ".prj";
        }

        public static string GetCurrentFullMessageName()
        {
            return GetFullMessageName(MessageNumber);
        }

        public static string GetCurrentMessageName()
        {
            return BaseName(MessageNumber) + ".prj";
        }

        public static string Get_OnlyMessageName_Bin()
        {
            if (Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720 ||
                Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710 ||
                Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802)
                return BaseName(MessageNumber) + ".bin";
            if (_2N_Nozzle)
                return BaseName(MessageNumber) + ".zbin";
            return BaseName(MessageNumber) + ".fbin";
        }

        public static string GetCurrentMessageName_Bin()
        {
            return Folder() + Get_OnlyMessageName_Bin();
        }

        public static string GetMessageName_Pic(int num)
        {
            return BaseName(num) + ".pic";
        }

        public static string GetCurrentMessageName_Pic()
        {
            return Folder() + GetMessageName_Pic(MessageNumber);
        }

        /// <summary>
        /// Fills AllMessageNames with each number whose design file exists, ascending.
        /// </summary>
        public static void GetAllMessageNames()
        {
            AllMessageNames.Clear();
            for (int i = 0; i <= MAX_MESSAGE_NUMBER; i++)
            {
                if (File.Exists(GetFullMessageName(i)))
                    AllMessageNames.Add(i);
            }
        }

        /// <summary>
        /// Thins the ink of an image to dots: with size n above 0 only every (n + 1)th pixel of
        /// each row and column that is ink stays, opaque black, and the rest becomes transparent.
        /// Size 0 leaves the image as it is.
        /// </summary>
        public static void CreateDotFilter(ref Bitmap bmp, int size)
        {
            if (size <= 0)
                return;
            int step = size + 1;
            Bitmap dots = new Bitmap(bmp.Width, bmp.Height);
            for (int x = 0; x < bmp.Width; x += step)
            {
                for (int y = 0; y < bmp.Height; y += step)
                {
                    Color c = bmp.GetPixel(x, y);
                    if (c.R < 100 && c.G < 100 && c.B < 100 && c.A > 100)
                        dots.SetPixel(x, y, Color.Black);
                }
            }
            bmp = dots;
        }
    }
}
