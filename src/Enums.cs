namespace DralaRa
{
    /// <summary>
    /// Printer models; the value less one is the position in cmbBoxAllSystems and the number kept
    /// in Settings.InterfaceType.
    /// </summary>
    public enum INTERFACE_TYPE_SELECT
    {
        INTERFACE_SA800 = 1,
        INTERFACE_SA860 = 2,
        INTERFACE_SA710 = 3,
        INTERFACE_SA720 = 4,
        INTERFACE_SA805 = 5,
        INTERFACE_SA802 = 6
    }

    /// <summary>
    /// Program languages as kept in Settings.Language; 0 is the language of the captions in the
    /// code (Persian).
    /// </summary>
    public enum SA_Language
    {
        SA_PERSIAN = 1,
        SA_ENGLISH = 2,
        SA_DEUTSCH = 3,
        SA_TURKISH = 4
    }

    /// <summary>
    /// Kinds of objects on the message; the value less one indexes the item names in frmMain.
    /// </summary>
    public enum SA_ObjType
    {
        SA_OBJ_StaticText = 1,
        SA_OBJ_AutoTime,
        SA_OBJ_AutoDate,
        SA_OBJ_Counter,
        SA_OBJ_Barcode,
        SA_OBJ_DotText,
        SA_OBJ_Picture,
        SA_OBJ_WorkShift,
        SA_OBJ_VarDigit
    }

    /// <summary>
    /// First header byte of a file sent over the serial line.
    /// </summary>
    public enum SEND_COMMAND : byte
    {
        CMD_FILE_SEND_PIC = 0x90,
        CMD_FILE_SEND_PRJ = 0x91,
        CMD_FILE_SEND_BIN = 0x92,
        CMD_FILE_SEND_zBIN = 0x93,
        CMD_FILE_SEND_fBIN = 0x94
    }
}
