/*
 * Holds the form's state: editor flags and limits, the print-settings object, send buffers and
 * per-type object counters, and one field per control, plus the Dispose override. The constructor
 * in the other part of frmMain sets several of these by interface type, notably MAX_VALID_COL and
 * MaxPicHeight, which then size the design frame, bound the grid and cap the red end-of-content
 * marker. The constructor calls InitializeComponent before any other step, so every control field
 * is used only after that call.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;


using System.Diagnostics;
using System.Threading;

using System.Net.Sockets;

namespace DralaRa
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Container whose contents Dispose releases; it is touched only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStripMenuItem olStripMenuItem;
        /// <summary>
        /// Set to 1 by NewMessage for every new message.
        /// </summary>
        private int inkDisipation;
        /// <summary>
        /// Width in pixels of picDesigneFrame and pic_Ruler_Bottom: 28450 for INTERFACE_SA710 and
        /// INTERFACE_SA720, 20000 for every other interface type. It must be set before NewMessage
        /// runs, because ShowpicDesigneFrame reads it.
        /// </summary>
        private int MAX_VALID_COL;
        private int MessagePerCartridge;
        /// <summary>
        /// Recomputed on every paint of the design frame: the right edge of the furthest visible
        /// object plus 2, so it reads 2 when no object is visible.
        /// </summary>
        private int LastCol;
        /// <summary>
        /// Loaded from the ShowGrid setting in the constructor; while false, ShowAllGrid draws
        /// nothing and RefreshAllObjects skips the red end marker.
        /// </summary>
        private bool ShowGrid;
        /// <summary>
        /// Set false in the constructor; ShowProjectFileName picks the title suffix variant from
        /// it.
        /// </summary>
        private bool LockError;
        /// <summary>
        /// Set false in the constructor.
        /// </summary>
        private bool dont_ask_exit;
        /// <summary>
        /// Drawing height of the design area: 128 (16 * 8) for INTERFACE_SA710 and INTERFACE_SA720,
        /// 150 otherwise. The frame is made 2 pixels taller than this, and the red end marker is
        /// drawn from 0 down to this value.
        /// </summary>
        private int MaxPicHeight;
        private clsSAObject copy_obj;
        /// <summary>
        /// Item collections of toolStrip_FuncKeys and toolStrip_MainKeys, rebuilt on each
        /// ChangeFormLanguage call so that SearchToolStrip_TextChange passes every button text
        /// through Lng.SearchText once per call.
        /// </summary>
        private List<ToolStripItemCollection> AllBtnToolStrip;
        /// <summary>
        /// Print settings of the current message; NewMessage replaces it, LoadInfoPrint copies it
        /// into the controls and SaveInfoPrint copies the controls back into it.
        /// </summary>
        private clsInfoPrint InfoPrint;
        private string RecStr;
        private byte XOR_Data;
        private int SendOffset;
        private int SendPacketCnt;
        private int SendPacketNum;
        private int SendRem;
        /// <summary>
        /// Allocated once with 600000 bytes at the end of the constructor, after NewMessage has
        /// run, so it is null while NewMessage executes.
        /// </summary>
        private byte[] SendBuffer;
        /// <summary>
        /// Allocated with 20 bytes at the end of the constructor.
        /// </summary>
        private byte[] SendHdrData;
        private byte SendHdrData_Cnt;
        private bool SendHdr;
        /// <summary>
        /// NewMessage resets it to null; while it is null the title shows no message number,
        /// otherwise the title shows clsGlobalVar.MessageNumber rather than this name.
        /// </summary>
        private string ProjectFileName;
        private byte[] Map_Header;
        private byte[] Display_Map_Xaar;
        private byte[] Display_Map_HP;
        private int LastIndex;
        private string drv_name_sendAll;
        private byte MsgCounterSendAll;
        private frmSendAll obj_frmsend_all;
        /// <summary>
        /// Set to 25 in the constructor.
        /// </summary>
        private int y_panel_editor;
        /// <summary>
        /// Set to 512 * 20 = 10240 in the constructor.
        /// </summary>
        private int BufferSizeSend;
        /// <summary>
        /// These per-type counters are reset to zero and recounted over the visible objects on each
        /// FillcmbBoxAllItems call; each running value becomes the "(n)" index in that object's
        /// list entry and drives the add-button limits there.
        /// </summary>
        private byte cnt_txt;
        private byte cnt_time;
        private byte cnt_date;
        private byte cnt_counter;
        private byte cnt_barcode;
        private byte cnt_dot_txt;
        private byte cnt_pic;
        private byte cnt_wshift;
        private byte cnt_vdigit;

        /// <summary>
        /// The attribute makes the debugger step over this method rather than into it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the container; on the finalizer path (disposing
            // false) managed parts are left alone, and the base call runs in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.IO.Ports.SerialPort ComPort;
        private System.Windows.Forms.Timer timer_send;
        private System.Windows.Forms.Timer timer_rec;
        private System.Windows.Forms.ToolStrip toolStrip_FuncKeys;
        private System.Windows.Forms.ToolStripButton btnXAddText;
        private System.Windows.Forms.ToolStripButton btnXAddDotText;
        private System.Windows.Forms.ToolStripButton btnXAddPicture;
        private System.Windows.Forms.ToolStripButton btnXAddAutoDate;
        private System.Windows.Forms.ToolStripButton btnXAddAutoTime;
        private System.Windows.Forms.ToolStripButton btnXAddWorkShift;
        private System.Windows.Forms.ToolStripButton btnXAddBarcode;
        private System.Windows.Forms.ToolStripButton btnXAddCounter;
        private System.Windows.Forms.GroupBox gPanel_Font;
        private System.Windows.Forms.Panel panelEx_Edit;
        private System.Windows.Forms.Button btnXDelete;
        private System.Windows.Forms.Button btnXEditCancel;
        private System.Windows.Forms.Button btnXEditOk;
        private System.Windows.Forms.GroupBox gPanel_Digit_FA_EN;
        private System.Windows.Forms.Label lblFontSpace;
        private System.Windows.Forms.NumericUpDown intInputFontSpace;
        private System.Windows.Forms.RadioButton rdbBtnDigitEnglish;
        private System.Windows.Forms.RadioButton rdbBtnDigitFarsi;
        private System.Windows.Forms.GroupBox gPanel_Date;
        private System.Windows.Forms.GroupBox gPanel_Time;
        /// <summary>
        /// The hour, minute and separator combo boxes feed the automatic time object settings.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBoxHour;
        private System.Windows.Forms.ComboBox cmbBoxMinute;
        private System.Windows.Forms.ComboBox cmbBoxSep_HM;
        /// <summary>
        /// For INTERFACE_SA720 and INTERFACE_SA800 the constructor removes the item at index 4 from
        /// cmbBoxYear, cmbBoxMonth and cmbBoxDay, so on those types the list is one entry shorter
        /// than the designer list.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBoxDay;
        private System.Windows.Forms.ComboBox cmbBoxSep_MD;
        private System.Windows.Forms.ComboBox cmbBoxYear;
        private System.Windows.Forms.ComboBox cmbBoxMonth;
        private System.Windows.Forms.ComboBox cmbBoxSep_YM;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown intInputAutoDateExpire;
        private System.Windows.Forms.RadioButton rdbBtnDateMiladi;
        private System.Windows.Forms.RadioButton rdbBtnDateShamsi;
        private System.Windows.Forms.GroupBox gPanel_Barcode;
        private System.Windows.Forms.ComboBox cmbBoxBarcodeType;
        private System.Windows.Forms.CheckBox chkBoxBarcodeShowText;
        private System.Windows.Forms.NumericUpDown intInputBarcodeHeight;
        private System.Windows.Forms.NumericUpDown intInputBarcodeWidth;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Label fields with numbered names carry only fixed captions; the constructor hides label8
        /// together with the slant angle input.
        /// </summary>
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gPanel_DotFont;
        private System.Windows.Forms.TextBox txtDotText;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmbBoxDotSize;
        private System.Windows.Forms.GroupBox gPanel_Counter;
        private System.Windows.Forms.CheckBox chkBoxCounterShowZero;
        private System.Windows.Forms.RadioButton rdbBtnCounter_Down;
        private System.Windows.Forms.RadioButton rdbBtnCounter_Up;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown intInputCounterCurrent;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.NumericUpDown intInputCounterFinal;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown intInputCounterInit;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown intInputCounterRepeate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown intInputCounterStep;
        private System.Windows.Forms.GroupBox gPanel_WorkShift;
        private System.Windows.Forms.NumericUpDown intInputWorkShiftIndex;
        private System.Windows.Forms.Panel panel_WorkShift;
        private System.Windows.Forms.NumericUpDown intInputWorkS_StartHour;
        private System.Windows.Forms.NumericUpDown intInputWorkS_EndHour;
        private System.Windows.Forms.NumericUpDown intInputWorkS_EndMinute;
        private System.Windows.Forms.NumericUpDown intInputWorkS_StartMinute;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtWorkShift_Symbol;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox chkBoxEnableWorkShiftIndex;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtObjectString;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.FontDialog Fontdlg;
        /// <summary>
        /// Filled by GetAllFontNames_Size with 20 fixed sizes from 8 to 130, with the first (8)
        /// selected.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAllFontSize;
        /// <summary>
        /// Filled with the family names of all installed fonts; SearchIncmbAllFontName returns the
        /// index of an exact name match in this list.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbAllFontName;
        private System.Windows.Forms.CheckBox btnItem_Underline;
        private System.Windows.Forms.CheckBox btnItem_Italic;
        private System.Windows.Forms.CheckBox btnItem_Bold;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// NewMessage raises its Maximum to 999999 before LoadInfoPrint assigns
        /// InfoPrint.PrintWidth, so a stored width up to that value fits.
        /// </summary>
        private System.Windows.Forms.NumericUpDown intInputPrintWidth;
        private System.Windows.Forms.NumericUpDown intInputPrintSpace;
        private System.Windows.Forms.Label lblMinPrintGap;
        private System.Windows.Forms.Label lblPrintWidth;
        private System.Windows.Forms.Label lblPrintDelay;
        /// <summary>
        /// A new message starts with a print delay of 100 for INTERFACE_SA802 and INTERFACE_SA805
        /// and 300 for all other types.
        /// </summary>
        private System.Windows.Forms.NumericUpDown intInputPrintDelay;
        /// <summary>
        /// ChangeLanguage_PositionControls moves it to Left 160 for English and 190 for Persian.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxConstantPrint;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// This radio pair mirrors InfoPrint.PrintDir_LeftToRight in both directions.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbBtnRightToLeft;
        private System.Windows.Forms.RadioButton rdbBtnLeftToRight;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblConSpace;
        /// <summary>
        /// LoadInfoPrint enables this input only while chkBoxContinusPrint is checked.
        /// </summary>
        private System.Windows.Forms.NumericUpDown intInputContinusSpace;
        /// <summary>
        /// SaveInfoPrint forces this box and InfoPrint.ContinusPrint on whenever
        /// clsGlobalVar.MessageNumber is 0.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxContinusPrint;
        /// <summary>
        /// Its height is 187 for INTERFACE_SA710 and INTERFACE_SA720 and 210 otherwise; the
        /// constructor makes it 70 pixels narrower than panelDesigneTotal.
        /// </summary>
        private System.Windows.Forms.Panel panelDesigne;
        private System.Windows.Forms.ProgressBar progressBar_Serial;
        private System.Windows.Forms.Button btnXSendCancel;
        private System.Windows.Forms.ComboBox cmbBoxPortSelect;
        private System.Windows.Forms.Label lblPortSelect;
        private System.Windows.Forms.Button btnPortSearch;
        /// <summary>
        /// Its text names the interface type; ShowpicDesigneFrame centres it horizontally and
        /// places it 5 pixels above the bottom of panelDesigneTotal.
        /// </summary>
        private System.Windows.Forms.Label lblInterfaceName;
        private System.Windows.Forms.Button btnMenuRotateDot;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_Rotate;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        /// <summary>
        /// LoadRotateInfo sets its Tag to "0" through "4" and swaps its image to match the selected
        /// object's rotation.
        /// </summary>
        private System.Windows.Forms.Button btnMenuRotateText;
        private System.Windows.Forms.Button btnEditEdit;
        private System.Windows.Forms.ToolStripButton btnXNewMessage;
        private System.Windows.Forms.ToolStripButton btnXOpenMessage;
        private System.Windows.Forms.ToolStripButton btnXSaveMessage;
        private System.Windows.Forms.ToolStripButton btnXSendToPrinter;
        private System.Windows.Forms.ToolStripButton btnXExit;
        private System.Windows.Forms.ToolStrip toolStrip_MainKeys;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.ToolStripButton btnXCopyItem;
        private System.Windows.Forms.ToolStripButton btnXPasteItem;
        private System.Windows.Forms.ToolStripButton btnXSaveMessageAs;
        private System.Windows.Forms.TabControl tabControl_Main;
        private System.Windows.Forms.TabPage tabPage_EditMessage;
        private System.Windows.Forms.TabPage tabPage_PrintProperties;
        private System.Windows.Forms.TabPage tabPage_Setting;
        /// <summary>
        /// One entry per visible object, in SAObjects order; its SelectedIndex is passed to
        /// InitTopLayer on each mouse press in the design frame.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBoxAllItems;
        private System.Windows.Forms.Label lblAllItems;
        /// <summary>
        /// Shows LastCol in pixels and its millimetre value, pixels times 0.14 truncated.
        /// </summary>
        private System.Windows.Forms.Label lblXMaxX;
        private System.Windows.Forms.Label lblLastCol;
        private System.Windows.Forms.Button btnSendSerialSYS;
        private System.Windows.Forms.Button btnSetDateTime;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnChangeLanguage;
        private System.Windows.Forms.ComboBox cmbBoxLanguages;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnChangeSystem;
        /// <summary>
        /// The constructor selects index 0 for INTERFACE_SA800, 1 for INTERFACE_SA860, 2 for
        /// INTERFACE_SA710, 3 for INTERFACE_SA720, 4 for INTERFACE_SA805 and 5 for any other type.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbBoxAllSystems;
        private System.Windows.Forms.Timer timer_Save;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown intInputDotFilterSize;
        private System.Windows.Forms.CheckBox chkBoxPrintPreview;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// LoadInfoPrint and NewMessage fill it from the SlantAngle setting; the constructor hides
        /// it for INTERFACE_SA710 and INTERFACE_SA720.
        /// </summary>
        private System.Windows.Forms.NumericUpDown intInputSlantAngle;
        /// <summary>
        /// Visible only for interface types other than INTERFACE_SA710 and INTERFACE_SA720.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_Slant;
        private System.Windows.Forms.Button btnSlantOk;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem5;
        private System.Windows.Forms.ToolStripButton btnXAddVarDigit;
        private System.Windows.Forms.GroupBox gPanel_VarDigit;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.NumericUpDown intInputVarDigit;
        /// <summary>
        /// For INTERFACE_SA710 its drop-down arrow is hidden (width 0) and its drop-down items are
        /// cleared.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton btnXSendToSDRAM;
        /// <summary>
        /// A drop-down item and not a top-level toolbar item, so ChangeFormLanguage sets its text
        /// directly rather than through AllBtnToolStrip.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_sendall;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton toolStripButton9;
        private System.Windows.Forms.ToolStripButton toolStripButton17;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton toolStripButton8;
        private System.Windows.Forms.ToolStripButton toolStripButton19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton toolStripButton7;
        private System.Windows.Forms.ToolStripButton toolStripButton20;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton toolStripButton6;
        private System.Windows.Forms.ToolStripButton toolStripButton21;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
        private System.Windows.Forms.ToolStripButton toolStripButton22;
        private System.Windows.Forms.ToolStripButton toolStripButton23;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripButton toolStripButton24;
        private System.Windows.Forms.ToolStripButton toolStripButton25;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripButton toolStripButton26;
        private System.Windows.Forms.ToolStripButton toolStripButton27;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton toolStripButton29;
        private System.Windows.Forms.ToolStripButton toolStripButton31;
        private System.Windows.Forms.ToolStripButton toolStripButton32;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator20;
        private System.Windows.Forms.ToolStripButton toolStripButton33;
        private System.Windows.Forms.ToolStripButton toolStripButton34;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator19;
        private System.Windows.Forms.ToolStripButton toolStripButton35;
        private System.Windows.Forms.ToolStripButton toolStripButton36;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator18;
        private System.Windows.Forms.ToolStripButton toolStripButton37;
        private System.Windows.Forms.ToolStripButton toolStripButton38;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator17;
        private System.Windows.Forms.ToolStripButton toolStripButton39;
        private System.Windows.Forms.ToolStripButton toolStripButton40;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator16;
        private System.Windows.Forms.ToolStripButton toolStripButton41;
        private System.Windows.Forms.ToolStripButton toolStripButton42;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator15;
        private System.Windows.Forms.ToolStripButton toolStripButton43;
        private System.Windows.Forms.ToolStripButton toolStripButton44;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton toolStripButton45;
        private System.Windows.Forms.ToolStripButton toolStripButton46;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator21;
        private System.Windows.Forms.ToolStripButton toolStripButton47;
        private System.Windows.Forms.ToolStripButton toolStripButton30;
        private System.Windows.Forms.Timer timer_SendAll;
        /// <summary>
        /// Drawing surface of the editor: its Paint draws the grid and then every visible object,
        /// and its mouse handlers pass presses, moves and releases to the objects in SAObjects.
        /// </summary>
        private System.Windows.Forms.PictureBox picDesigneFrame;
        private System.Windows.Forms.Panel panelDesigneTotal;
        /// <summary>
        /// Width equals MAX_VALID_COL; ShowpicDesigneFrame keeps its top 1 pixel below the design
        /// frame.
        /// </summary>
        private System.Windows.Forms.PictureBox pic_Ruler_Bottom;
        /// <summary>
        /// Only one ruler is visible: the centimetre ruler for INTERFACE_SA710 and INTERFACE_SA720,
        /// the inch ruler otherwise, placed 45 pixels left of and 10 above panelDesigne.
        /// </summary>
        private System.Windows.Forms.PictureBox pic_Ruler_inch;
        private System.Windows.Forms.PictureBox pic_Ruler_cm;
        /// <summary>
        /// Each item text is passed through Lng.SearchText on a language change; a mouse press
        /// enables Delete and Copy only while an object is current.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_RightClick;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Delete;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Copy;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Paste;
        private System.Windows.Forms.Button btn_Arrow_Down;
        private System.Windows.Forms.Button btn_Arrow_Left;
        private System.Windows.Forms.Button btn_Arrow_Right;
        private System.Windows.Forms.Button btn_Arrow_Up;
        private System.Windows.Forms.ToolStripButton toolStripButton49;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton toolStripButton48;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Panel panel_MainToolStrip;
        private System.Windows.Forms.Panel panel_FuncToolStrip;
        private System.Windows.Forms.Panel panel_EditTabControl;
        /// <summary>
        /// The constructor sets its drop-down arrow width to 0.
        /// </summary>
        private System.Windows.Forms.ToolStripSplitButton btnXHelp;
        private System.Windows.Forms.ToolStripMenuItem فیلمهایآموزشیToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem دربارهماToolStripMenuItem;
        private System.Windows.Forms.Button btnXAdminSettings;
        private System.Windows.Forms.Label lblPixelCounter;
        private System.Windows.Forms.CheckBox chkBoxPreview;
        /// <summary>
        /// Hidden by the constructor.
        /// </summary>
        private System.Windows.Forms.Button btnXSendLCDData;
        private System.Windows.Forms.CheckBox chkBoxConversePrint;
        private System.Windows.Forms.Label lblFontInfo;
        private System.Windows.Forms.Button btnChangeFont;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblPulseWidth;
        /// <summary>
        /// Used only for INTERFACE_SA805 and INTERFACE_SA802; LoadInfoPrint replaces any stored
        /// value outside 15 to 28 with 18, and SaveInfoPrint stores the value as a byte.
        /// </summary>
        private System.Windows.Forms.NumericUpDown intInputPulseWidth;
        private System.Windows.Forms.Label label29;
        /// <summary>
        /// Read and written only for INTERFACE_SA805 and INTERFACE_SA802, stored as a byte.
        /// </summary>
        private System.Windows.Forms.NumericUpDown intInputPauseTime;
        private System.Windows.Forms.RadioButton rdbCH_B;
        /// <summary>
        /// The channel pair maps to InfoPrint.Active_CH_A: A checked means true, B checked means
        /// false.
        /// </summary>
        private System.Windows.Forms.RadioButton rdbCH_A;
        private System.Windows.Forms.Panel panel_810_adminprop;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblMsgPerCartiridge;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        /// <summary>
        /// Hidden for INTERFACE_SA710 and INTERFACE_SA720.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_PixelCounter;
        /// <summary>
        /// Made visible for INTERFACE_SA805, cleared by NewMessage and mirrored to
        /// InfoPrint.ShaftEncoder.
        /// </summary>
        private System.Windows.Forms.CheckBox chkBoxShaftEncoder;
        /// <summary>
        /// Holds the voltage as text; SaveInfoPrint parses it and replaces any result outside 7 to
        /// 12, including text that is no number, with 9.1.
        /// </summary>
        private System.Windows.Forms.TextBox txtVoltage;
        private System.Windows.Forms.Label label26;
        /// <summary>
        /// Set from ShowGrid in the constructor.
        /// </summary>
        private System.Windows.Forms.CheckBox chkboxShowgrid;
    }
}
