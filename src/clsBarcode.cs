/*
 * Holds barcode settings and renders them to a bitmap through ZXing. btype_idx picks the format
 * only when RetIndexBarcodeType is called. Show then draws text in the current BarcodeType at the
 * given Height and Width.
 */
using System;
using ZXing;


namespace DralaRa
{
    [Serializable]
    public class clsBarcode
    {
        public string text;
        public bool hasText;
        public BarcodeFormat BarcodeType;
        public int btype_idx;

        public int Height;
        public int Width;


        /// <summary>
        /// This is the last rendered image. It is not serialized state that Clone carries over.
        /// </summary>
        public System.Drawing.Bitmap bmp;

        //----------------------------------------------------------
        public clsBarcode Clone()
        {
            // bmp is not copied. The clone keeps the blank 2000x500 bitmap from its own
            // constructor.
            clsBarcode tmp = new clsBarcode();

            tmp.text = this.text;
            tmp.hasText = this.hasText;
            tmp.BarcodeType = this.BarcodeType;
            tmp.btype_idx = this.btype_idx;

            tmp.Height = this.Height;
            tmp.Width = this.Width;

            return tmp;
        }
        //----------------------------------------------------------

        public clsBarcode()
        {
            text = "123456";

            hasText = true;
            // The default type CODE_128 does not match the default btype_idx 0. Calling
            // RetIndexBarcodeType before any change switches the type to CODABAR.
            BarcodeType = BarcodeFormat.CODE_128;

            Height = 80;
            Width = 200;

            btype_idx = 0;

            bmp = new System.Drawing.Bitmap(2000, 500);
        }
        //---------------------------------------------------------
        public bool Show()
        {
            // Any exception, such as text the chosen format cannot encode (for example letters
            // under EAN_13), makes Show return false. In that case bmp is left as the blank
            // 2000x500 bitmap made just below.
            try
            {
                bmp = new System.Drawing.Bitmap(2000, 500);
                BarcodeWriter writer = new BarcodeWriter();

                writer.Format = BarcodeType;
                writer.Options.Height = Height;
                writer.Options.Width = Width;
                // PureBarcode tells ZXing to draw only the bars, with no readable text under them.
                // hasText is not consulted here.
                writer.Options.PureBarcode = true;

                // The writer returns a new bitmap sized from the options, which replaces the blank
                // one.
                bmp = writer.Write(text);
                return true;
            }
            catch { return false; }
        }

        //---------------------------------------------------------
        public void RetIndexBarcodeType()
        {
            // Indexes 0 to 17 each map to one format. Any other value leaves BarcodeType
            // unchanged.
            if (btype_idx == 0) BarcodeType = BarcodeFormat.CODABAR;
            if (btype_idx == 1) BarcodeType = BarcodeFormat.CODE_128;
            if (btype_idx == 2) BarcodeType = BarcodeFormat.CODE_39;
            if (btype_idx == 3) BarcodeType = BarcodeFormat.CODE_93;
            if (btype_idx == 4) BarcodeType = BarcodeFormat.DATA_MATRIX;
            if (btype_idx == 5) BarcodeType = BarcodeFormat.EAN_13;
            if (btype_idx == 6) BarcodeType = BarcodeFormat.EAN_8;
            if (btype_idx == 7) BarcodeType = BarcodeFormat.ITF;
            if (btype_idx == 8) BarcodeType = BarcodeFormat.MAXICODE;
            if (btype_idx == 9) BarcodeType = BarcodeFormat.MSI;
            if (btype_idx == 10) BarcodeType = BarcodeFormat.PDF_417;
            if (btype_idx == 11) BarcodeType = BarcodeFormat.PLESSEY;
            if (btype_idx == 12) BarcodeType = BarcodeFormat.QR_CODE;
            if (btype_idx == 13) BarcodeType = BarcodeFormat.RSS_14;
            if (btype_idx == 14) BarcodeType = BarcodeFormat.RSS_EXPANDED;
            if (btype_idx == 15) BarcodeType = BarcodeFormat.UPC_A;
            if (btype_idx == 16) BarcodeType = BarcodeFormat.UPC_E;
            if (btype_idx == 17) BarcodeType = BarcodeFormat.UPC_EAN_EXTENSION;
        }
    }
}
