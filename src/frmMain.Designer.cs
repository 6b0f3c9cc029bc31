using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using ZXing;
using ZXing.Common;

namespace DralaRa
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Layout and numeric-control init stay suspended until every property is set.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.olStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ComPort = new System.IO.Ports.SerialPort(this.components);
            this.timer_send = new System.Windows.Forms.Timer(this.components);
            this.timer_rec = new System.Windows.Forms.Timer(this.components);
            this.gPanel_Font = new System.Windows.Forms.GroupBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblFontInfo = new System.Windows.Forms.Label();
            this.btnChangeFont = new System.Windows.Forms.Button();
            this.intInputDotFilterSize = new System.Windows.Forms.NumericUpDown();
            this.btnMenuRotateText = new System.Windows.Forms.Button();
            this.contextMenuStrip_Rotate = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnItem_Underline = new System.Windows.Forms.CheckBox();
            this.btnItem_Italic = new System.Windows.Forms.CheckBox();
            this.btnItem_Bold = new System.Windows.Forms.CheckBox();
            this.cmbAllFontSize = new System.Windows.Forms.ComboBox();
            this.cmbAllFontName = new System.Windows.Forms.ComboBox();
            this.txtObjectString = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.chkBoxPreview = new System.Windows.Forms.CheckBox();
            this.panelEx_Edit = new System.Windows.Forms.Panel();
            this.gPanel_VarDigit = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.intInputVarDigit = new System.Windows.Forms.NumericUpDown();
            this.gPanel_Barcode = new System.Windows.Forms.GroupBox();
            this.chkBoxBarcodeShowText = new System.Windows.Forms.CheckBox();
            this.intInputBarcodeHeight = new System.Windows.Forms.NumericUpDown();
            this.intInputBarcodeWidth = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbBoxBarcodeType = new System.Windows.Forms.ComboBox();
            this.gPanel_Date = new System.Windows.Forms.GroupBox();
            this.rdbBtnDateMiladi = new System.Windows.Forms.RadioButton();
            this.rdbBtnDateShamsi = new System.Windows.Forms.RadioButton();
            this.cmbBoxDay = new System.Windows.Forms.ComboBox();
            this.cmbBoxSep_MD = new System.Windows.Forms.ComboBox();
            this.cmbBoxYear = new System.Windows.Forms.ComboBox();
            this.cmbBoxMonth = new System.Windows.Forms.ComboBox();
            this.cmbBoxSep_YM = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.intInputAutoDateExpire = new System.Windows.Forms.NumericUpDown();
            this.gPanel_WorkShift = new System.Windows.Forms.GroupBox();
            this.panel_WorkShift = new System.Windows.Forms.Panel();
            this.intInputWorkS_StartHour = new System.Windows.Forms.NumericUpDown();
            this.intInputWorkS_EndHour = new System.Windows.Forms.NumericUpDown();
            this.intInputWorkS_EndMinute = new System.Windows.Forms.NumericUpDown();
            this.intInputWorkS_StartMinute = new System.Windows.Forms.NumericUpDown();
            this.label16 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtWorkShift_Symbol = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.intInputWorkShiftIndex = new System.Windows.Forms.NumericUpDown();
            this.chkBoxEnableWorkShiftIndex = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.btnXDelete = new System.Windows.Forms.Button();
            this.gPanel_Counter = new System.Windows.Forms.GroupBox();
            this.chkBoxCounterShowZero = new System.Windows.Forms.CheckBox();
            this.rdbBtnCounter_Down = new System.Windows.Forms.RadioButton();
            this.rdbBtnCounter_Up = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.intInputCounterCurrent = new System.Windows.Forms.NumericUpDown();
            this.label12 = new System.Windows.Forms.Label();
            this.intInputCounterFinal = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.intInputCounterInit = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.intInputCounterRepeate = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.intInputCounterStep = new System.Windows.Forms.NumericUpDown();
            this.gPanel_Time = new System.Windows.Forms.GroupBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.cmbBoxHour = new System.Windows.Forms.ComboBox();
            this.cmbBoxMinute = new System.Windows.Forms.ComboBox();
            this.cmbBoxSep_HM = new System.Windows.Forms.ComboBox();
            this.gPanel_DotFont = new System.Windows.Forms.GroupBox();
            this.btnMenuRotateDot = new System.Windows.Forms.Button();
            this.txtDotText = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cmbBoxDotSize = new System.Windows.Forms.ComboBox();
            this.gPanel_Digit_FA_EN = new System.Windows.Forms.GroupBox();
            this.rdbBtnDigitEnglish = new System.Windows.Forms.RadioButton();
            this.lblFontSpace = new System.Windows.Forms.Label();
            this.intInputFontSpace = new System.Windows.Forms.NumericUpDown();
            this.rdbBtnDigitFarsi = new System.Windows.Forms.RadioButton();
            this.btnXEditOk = new System.Windows.Forms.Button();
            this.btnXEditCancel = new System.Windows.Forms.Button();
            this.btnEditEdit = new System.Windows.Forms.Button();
            this.Fontdlg = new System.Windows.Forms.FontDialog();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.panel_810_adminprop = new System.Windows.Forms.Panel();
            this.txtVoltage = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.intInputPulseWidth = new System.Windows.Forms.NumericUpDown();
            this.intInputPauseTime = new System.Windows.Forms.NumericUpDown();
            this.lblPulseWidth = new System.Windows.Forms.Label();
            this.chkBoxConversePrint = new System.Windows.Forms.CheckBox();
            this.intInputPrintWidth = new System.Windows.Forms.NumericUpDown();
            this.intInputPrintSpace = new System.Windows.Forms.NumericUpDown();
            this.lblMinPrintGap = new System.Windows.Forms.Label();
            this.lblPrintWidth = new System.Windows.Forms.Label();
            this.lblPrintDelay = new System.Windows.Forms.Label();
            this.intInputPrintDelay = new System.Windows.Forms.NumericUpDown();
            this.chkBoxConstantPrint = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdbBtnRightToLeft = new System.Windows.Forms.RadioButton();
            this.rdbBtnLeftToRight = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rdbCH_B = new System.Windows.Forms.RadioButton();
            this.rdbCH_A = new System.Windows.Forms.RadioButton();
            this.lblConSpace = new System.Windows.Forms.Label();
            this.intInputContinusSpace = new System.Windows.Forms.NumericUpDown();
            this.chkBoxContinusPrint = new System.Windows.Forms.CheckBox();
            this.panelDesigne = new System.Windows.Forms.Panel();
            this.picDesigneFrame = new System.Windows.Forms.PictureBox();
            this.pic_Ruler_Bottom = new System.Windows.Forms.PictureBox();
            this.lblInterfaceName = new System.Windows.Forms.Label();
            this.btnPortSearch = new System.Windows.Forms.Button();
            this.cmbBoxPortSelect = new System.Windows.Forms.ComboBox();
            this.lblPortSelect = new System.Windows.Forms.Label();
            this.btnXSendCancel = new System.Windows.Forms.Button();
            this.progressBar_Serial = new System.Windows.Forms.ProgressBar();
            this.toolStrip_MainKeys = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton30 = new System.Windows.Forms.ToolStripButton();
            this.btnXNewMessage = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton9 = new System.Windows.Forms.ToolStripButton();
            this.btnXOpenMessage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton17 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton8 = new System.Windows.Forms.ToolStripButton();
            this.btnXSaveMessage = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton19 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.btnXSaveMessageAs = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton20 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.btnXCopyItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton21 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton22 = new System.Windows.Forms.ToolStripButton();
            this.btnXPasteItem = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton23 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton24 = new System.Windows.Forms.ToolStripButton();
            this.btnXSendToPrinter = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton25 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton26 = new System.Windows.Forms.ToolStripButton();
            this.btnXSendToSDRAM = new System.Windows.Forms.ToolStripSplitButton();
            this.ToolStripMenuItem_sendall = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton27 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.btnXHelp = new System.Windows.Forms.ToolStripSplitButton();
            this.فیلمهایآموزشیToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.دربارهماToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripButton28 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton29 = new System.Windows.Forms.ToolStripButton();
            this.btnXExit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton48 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tabControl_Main = new System.Windows.Forms.TabControl();
            this.tabPage_Setting = new System.Windows.Forms.TabPage();
            this.btnXSendLCDData = new System.Windows.Forms.Button();
            this.btnXAdminSettings = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.btnChangeSystem = new System.Windows.Forms.Button();
            this.cmbBoxAllSystems = new System.Windows.Forms.ComboBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btnSendSerialSYS = new System.Windows.Forms.Button();
            this.btnSetDateTime = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnChangeLanguage = new System.Windows.Forms.Button();
            this.cmbBoxLanguages = new System.Windows.Forms.ComboBox();
            this.tabPage_EditMessage = new System.Windows.Forms.TabPage();
            this.tabPage_PrintProperties = new System.Windows.Forms.TabPage();
            this.chkBoxShaftEncoder = new System.Windows.Forms.CheckBox();
            this.groupBox_Slant = new System.Windows.Forms.GroupBox();
            this.chkBoxPrintPreview = new System.Windows.Forms.CheckBox();
            this.btnSlantOk = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.intInputSlantAngle = new System.Windows.Forms.NumericUpDown();
            this.cmbBoxAllItems = new System.Windows.Forms.ComboBox();
            this.lblAllItems = new System.Windows.Forms.Label();
            this.lblXMaxX = new System.Windows.Forms.Label();
            this.lblLastCol = new System.Windows.Forms.Label();
            this.timer_Save = new System.Windows.Forms.Timer(this.components);
            this.timer_SendAll = new System.Windows.Forms.Timer(this.components);
            this.panelDesigneTotal = new System.Windows.Forms.Panel();
            this.groupBox_PixelCounter = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.lblPixelCounter = new System.Windows.Forms.Label();
            this.lblMsgPerCartiridge = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.btn_Arrow_Down = new System.Windows.Forms.Button();
            this.btn_Arrow_Left = new System.Windows.Forms.Button();
            this.btn_Arrow_Up = new System.Windows.Forms.Button();
            this.btn_Arrow_Right = new System.Windows.Forms.Button();
            this.pic_Ruler_inch = new System.Windows.Forms.PictureBox();
            this.pic_Ruler_cm = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip_RightClick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip_FuncKeys = new System.Windows.Forms.ToolStrip();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton31 = new System.Windows.Forms.ToolStripButton();
            this.btnXAddText = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton32 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton33 = new System.Windows.Forms.ToolStripButton();
            this.btnXAddDotText = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton34 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton35 = new System.Windows.Forms.ToolStripButton();
            this.btnXAddPicture = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton36 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton37 = new System.Windows.Forms.ToolStripButton();
            this.btnXAddAutoDate = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton38 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton39 = new System.Windows.Forms.ToolStripButton();
            this.btnXAddAutoTime = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton40 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton41 = new System.Windows.Forms.ToolStripButton();
            this.btnXAddWorkShift = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton42 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton43 = new System.Windows.Forms.ToolStripButton();
            this.btnXAddBarcode = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton44 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton45 = new System.Windows.Forms.ToolStripButton();
            this.btnXAddCounter = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton46 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton47 = new System.Windows.Forms.ToolStripButton();
            this.btnXAddVarDigit = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton49 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.panel_MainToolStrip = new System.Windows.Forms.Panel();
            this.panel_FuncToolStrip = new System.Windows.Forms.Panel();
            this.panel_EditTabControl = new System.Windows.Forms.Panel();
            this.chkboxShowgrid = new System.Windows.Forms.CheckBox();
            this.gPanel_Font.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputDotFilterSize)).BeginInit();
            this.contextMenuStrip_Rotate.SuspendLayout();
            this.panelEx_Edit.SuspendLayout();
            this.gPanel_VarDigit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputVarDigit)).BeginInit();
            this.gPanel_Barcode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputBarcodeHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputBarcodeWidth)).BeginInit();
            this.gPanel_Date.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputAutoDateExpire)).BeginInit();
            this.gPanel_WorkShift.SuspendLayout();
            this.panel_WorkShift.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputWorkS_StartHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputWorkS_EndHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputWorkS_EndMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputWorkS_StartMinute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputWorkShiftIndex)).BeginInit();
            this.gPanel_Counter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputCounterCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputCounterFinal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputCounterInit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputCounterRepeate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputCounterStep)).BeginInit();
            this.gPanel_Time.SuspendLayout();
            this.gPanel_DotFont.SuspendLayout();
            this.gPanel_Digit_FA_EN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputFontSpace)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.panel_810_adminprop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputPulseWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputPauseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputPrintWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputPrintSpace)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputPrintDelay)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputContinusSpace)).BeginInit();
            this.panelDesigne.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDesigneFrame)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ruler_Bottom)).BeginInit();
            this.toolStrip_MainKeys.SuspendLayout();
            this.tabControl_Main.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabPage_EditMessage.SuspendLayout();
            this.tabPage_PrintProperties.SuspendLayout();
            this.groupBox_Slant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputSlantAngle)).BeginInit();
            this.panelDesigneTotal.SuspendLayout();
            this.groupBox_PixelCounter.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ruler_inch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ruler_cm)).BeginInit();
            this.contextMenuStrip_RightClick.SuspendLayout();
            this.toolStrip_FuncKeys.SuspendLayout();
            this.panel_MainToolStrip.SuspendLayout();
            this.panel_FuncToolStrip.SuspendLayout();
            this.panel_EditTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // olStripMenuItem
            // 
            this.olStripMenuItem.Checked = true;
            this.olStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.olStripMenuItem.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.olStripMenuItem.MergeIndex = 1;
            this.olStripMenuItem.Name = "olStripMenuItem";
            this.olStripMenuItem.Size = new System.Drawing.Size(510, 210);
            this.olStripMenuItem.Text = "863287638";
            // 
            // ComPort
            // 
            this.ComPort.BaudRate = 115200;
            this.ComPort.PortName = "COM5";
            this.ComPort.ReadBufferSize = 100;
            this.ComPort.WriteBufferSize = 8200;
            this.ComPort.ErrorReceived += new System.IO.Ports.SerialErrorReceivedEventHandler(this.ComPort_ErrorReceived);
            this.ComPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.ComPort_DataReceived);
            // 
            // timer_send
            // 
            this.timer_send.Interval = 10;
            this.timer_send.Tick += new System.EventHandler(this.timer_send_Tick);
            // 
            // timer_rec
            // 
            this.timer_rec.Interval = 1000;
            this.timer_rec.Tick += new System.EventHandler(this.timer_rec_Tick);
            // 
            // gPanel_Font
            // 
            this.gPanel_Font.Controls.Add(this.label28);
            this.gPanel_Font.Controls.Add(this.label6);
            this.gPanel_Font.Controls.Add(this.lblFontInfo);
            this.gPanel_Font.Controls.Add(this.btnChangeFont);
            this.gPanel_Font.Controls.Add(this.intInputDotFilterSize);
            this.gPanel_Font.Controls.Add(this.btnMenuRotateText);
            this.gPanel_Font.Controls.Add(this.btnItem_Underline);
            this.gPanel_Font.Controls.Add(this.btnItem_Italic);
            this.gPanel_Font.Controls.Add(this.btnItem_Bold);
            this.gPanel_Font.Controls.Add(this.cmbAllFontSize);
            this.gPanel_Font.Controls.Add(this.cmbAllFontName);
            this.gPanel_Font.Controls.Add(this.txtObjectString);
            this.gPanel_Font.Controls.Add(this.label22);
            this.gPanel_Font.Controls.Add(this.chkBoxPreview);
            this.gPanel_Font.Location = new System.Drawing.Point(97, 9);
            this.gPanel_Font.Name = "gPanel_Font";
            this.gPanel_Font.Size = new System.Drawing.Size(372, 135);
            this.gPanel_Font.TabIndex = 30;
            this.gPanel_Font.TabStop = false;
            this.gPanel_Font.Text = "مشخصات فونت و متن";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(7, 32);
            this.label28.Name = "label28";
            this.label28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label28.Size = new System.Drawing.Size(95, 18);
            this.label28.TabIndex = 94;
            this.label28.Text = ": مشخصات فونت";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(55, 60);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label6.Size = new System.Drawing.Size(76, 18);
            this.label6.TabIndex = 85;
            this.label6.Text = "فیلتر نقطه ای";
            // 
            // lblFontInfo
            // 
            this.lblFontInfo.AutoSize = true;
            this.lblFontInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFontInfo.Location = new System.Drawing.Point(106, 31);
            this.lblFontInfo.Name = "lblFontInfo";
            this.lblFontInfo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFontInfo.Size = new System.Drawing.Size(98, 18);
            this.lblFontInfo.TabIndex = 21;
            this.lblFontInfo.Text = "Arial 12 Bold";
            // 
            // btnChangeFont
            // 
            this.btnChangeFont.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeFont.Location = new System.Drawing.Point(218, 60);
            this.btnChangeFont.Name = "btnChangeFont";
            this.btnChangeFont.Size = new System.Drawing.Size(86, 25);
            this.btnChangeFont.TabIndex = 93;
            this.btnChangeFont.Text = "تغییر فونت";
            this.btnChangeFont.UseVisualStyleBackColor = true;
            this.btnChangeFont.Click += new System.EventHandler(this.btnChangeFont_Click);
            // 
            // intInputDotFilterSize
            // 
            this.intInputDotFilterSize.Location = new System.Drawing.Point(10, 57);
            this.intInputDotFilterSize.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.intInputDotFilterSize.Name = "intInputDotFilterSize";
            this.intInputDotFilterSize.Size = new System.Drawing.Size(39, 25);
            this.intInputDotFilterSize.TabIndex = 84;
            // 
            // btnMenuRotateText
            // 
            this.btnMenuRotateText.ContextMenuStrip = this.contextMenuStrip_Rotate;
            this.btnMenuRotateText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenuRotateText.Image = global::DralaRa.Properties.Resources.test1;
            this.btnMenuRotateText.Location = new System.Drawing.Point(312, 80);
            this.btnMenuRotateText.Name = "btnMenuRotateText";
            this.btnMenuRotateText.Size = new System.Drawing.Size(47, 49);
            this.btnMenuRotateText.TabIndex = 83;
            this.btnMenuRotateText.Tag = "0";
            this.btnMenuRotateText.UseVisualStyleBackColor = true;
            this.btnMenuRotateText.Click += new System.EventHandler(this.btnMenuRotateText_Click);
            // 
            // contextMenuStrip_Rotate
            // 
            this.contextMenuStrip_Rotate.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem4,
            this.toolStripMenuItem2,
            this.toolStripMenuItem5,
            this.toolStripMenuItem3});
            this.contextMenuStrip_Rotate.Name = "contextMenuStrip_Rotate";
            this.contextMenuStrip_Rotate.Size = new System.Drawing.Size(90, 224);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::DralaRa.Properties.Resources.test1;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(89, 44);
            this.toolStripMenuItem1.Tag = "0";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.RotateMenuItems_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Image = global::DralaRa.Properties.Resources.test4;
            this.toolStripMenuItem4.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(89, 44);
            this.toolStripMenuItem4.Tag = "1";
            this.toolStripMenuItem4.Click += new System.EventHandler(this.RotateMenuItems_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Image = global::DralaRa.Properties.Resources.test2;
            this.toolStripMenuItem2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(89, 44);
            this.toolStripMenuItem2.Tag = "2";
            this.toolStripMenuItem2.Click += new System.EventHandler(this.RotateMenuItems_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Image = global::DralaRa.Properties.Resources.test3;
            this.toolStripMenuItem5.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(89, 44);
            this.toolStripMenuItem5.Tag = "3";
            this.toolStripMenuItem5.Click += new System.EventHandler(this.RotateMenuItems_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Image = global::DralaRa.Properties.Resources.test5;
            this.toolStripMenuItem3.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(89, 44);
            this.toolStripMenuItem3.Tag = "4";
            this.toolStripMenuItem3.Click += new System.EventHandler(this.RotateMenuItems_Click);
            // 
            // btnItem_Underline
            // 
            this.btnItem_Underline.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnItem_Underline.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnItem_Underline.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItem_Underline.Location = new System.Drawing.Point(74, 58);
            this.btnItem_Underline.Name = "btnItem_Underline";
            this.btnItem_Underline.Size = new System.Drawing.Size(26, 26);
            this.btnItem_Underline.TabIndex = 82;
            this.btnItem_Underline.Text = "U";
            this.btnItem_Underline.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnItem_Underline.UseVisualStyleBackColor = true;
            this.btnItem_Underline.Visible = false;
            // 
            // btnItem_Italic
            // 
            this.btnItem_Italic.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnItem_Italic.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnItem_Italic.Font = new System.Drawing.Font("Times New Roman", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItem_Italic.Location = new System.Drawing.Point(42, 58);
            this.btnItem_Italic.Name = "btnItem_Italic";
            this.btnItem_Italic.Size = new System.Drawing.Size(26, 26);
            this.btnItem_Italic.TabIndex = 81;
            this.btnItem_Italic.Text = "I";
            this.btnItem_Italic.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnItem_Italic.UseVisualStyleBackColor = true;
            this.btnItem_Italic.Visible = false;
            // 
            // btnItem_Bold
            // 
            this.btnItem_Bold.Appearance = System.Windows.Forms.Appearance.Button;
            this.btnItem_Bold.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnItem_Bold.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnItem_Bold.Location = new System.Drawing.Point(10, 58);
            this.btnItem_Bold.Name = "btnItem_Bold";
            this.btnItem_Bold.Size = new System.Drawing.Size(26, 26);
            this.btnItem_Bold.TabIndex = 80;
            this.btnItem_Bold.Text = "B";
            this.btnItem_Bold.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnItem_Bold.UseVisualStyleBackColor = true;
            this.btnItem_Bold.Visible = false;
            // 
            // cmbAllFontSize
            // 
            this.cmbAllFontSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAllFontSize.FormattingEnabled = true;
            this.cmbAllFontSize.Location = new System.Drawing.Point(106, 60);
            this.cmbAllFontSize.Name = "cmbAllFontSize";
            this.cmbAllFontSize.Size = new System.Drawing.Size(49, 26);
            this.cmbAllFontSize.TabIndex = 79;
            this.cmbAllFontSize.Visible = false;
            // 
            // cmbAllFontName
            // 
            this.cmbAllFontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAllFontName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbAllFontName.FormattingEnabled = true;
            this.cmbAllFontName.Items.AddRange(new object[] {
            "YYYY",
            "YY",
            " "});
            this.cmbAllFontName.Location = new System.Drawing.Point(9, 28);
            this.cmbAllFontName.Name = "cmbAllFontName";
            this.cmbAllFontName.Size = new System.Drawing.Size(202, 26);
            this.cmbAllFontName.TabIndex = 78;
            this.cmbAllFontName.Visible = false;
            // 
            // txtObjectString
            // 
            this.txtObjectString.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtObjectString.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObjectString.Location = new System.Drawing.Point(9, 88);
            this.txtObjectString.Name = "txtObjectString";
            this.txtObjectString.Size = new System.Drawing.Size(295, 39);
            this.txtObjectString.TabIndex = 77;
            this.txtObjectString.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtObjectString_KeyPress);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(316, 63);
            this.label22.Name = "label22";
            this.label22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label22.Size = new System.Drawing.Size(43, 18);
            this.label22.TabIndex = 76;
            this.label22.Text = "چرخش";
            // 
            // chkBoxPreview
            // 
            this.chkBoxPreview.AutoSize = true;
            this.chkBoxPreview.Checked = true;
            this.chkBoxPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxPreview.Location = new System.Drawing.Point(153, 64);
            this.chkBoxPreview.Name = "chkBoxPreview";
            this.chkBoxPreview.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxPreview.Size = new System.Drawing.Size(83, 22);
            this.chkBoxPreview.TabIndex = 86;
            this.chkBoxPreview.Text = "پیش نمایش";
            this.chkBoxPreview.UseVisualStyleBackColor = true;
            this.chkBoxPreview.Visible = false;
            // 
            // panelEx_Edit
            // 
            this.panelEx_Edit.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panelEx_Edit.Controls.Add(this.gPanel_VarDigit);
            this.panelEx_Edit.Controls.Add(this.gPanel_Barcode);
            this.panelEx_Edit.Controls.Add(this.gPanel_Date);
            this.panelEx_Edit.Controls.Add(this.gPanel_WorkShift);
            this.panelEx_Edit.Controls.Add(this.btnXDelete);
            this.panelEx_Edit.Controls.Add(this.gPanel_Font);
            this.panelEx_Edit.Controls.Add(this.gPanel_Counter);
            this.panelEx_Edit.Controls.Add(this.gPanel_Time);
            this.panelEx_Edit.Controls.Add(this.gPanel_DotFont);
            this.panelEx_Edit.Controls.Add(this.gPanel_Digit_FA_EN);
            this.panelEx_Edit.Controls.Add(this.btnXEditOk);
            this.panelEx_Edit.Controls.Add(this.btnXEditCancel);
            this.panelEx_Edit.Controls.Add(this.btnEditEdit);
            this.panelEx_Edit.Location = new System.Drawing.Point(-3, -12);
            this.panelEx_Edit.Name = "panelEx_Edit";
            this.panelEx_Edit.Size = new System.Drawing.Size(1006, 207);
            this.panelEx_Edit.TabIndex = 31;
            // 
            // gPanel_VarDigit
            // 
            this.gPanel_VarDigit.Controls.Add(this.label23);
            this.gPanel_VarDigit.Controls.Add(this.intInputVarDigit);
            this.gPanel_VarDigit.Location = new System.Drawing.Point(318, 22);
            this.gPanel_VarDigit.Name = "gPanel_VarDigit";
            this.gPanel_VarDigit.Size = new System.Drawing.Size(192, 135);
            this.gPanel_VarDigit.TabIndex = 92;
            this.gPanel_VarDigit.TabStop = false;
            this.gPanel_VarDigit.Text = "عدد متغیر";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(66, 52);
            this.label23.Name = "label23";
            this.label23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label23.Size = new System.Drawing.Size(60, 18);
            this.label23.TabIndex = 16;
            this.label23.Text = "مقدار فعلی";
            // 
            // intInputVarDigit
            // 
            this.intInputVarDigit.Location = new System.Drawing.Point(35, 87);
            this.intInputVarDigit.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.intInputVarDigit.Name = "intInputVarDigit";
            this.intInputVarDigit.Size = new System.Drawing.Size(124, 25);
            this.intInputVarDigit.TabIndex = 15;
            this.intInputVarDigit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.intInputVarDigit.Value = new decimal(new int[] {
            123456789,
            0,
            0,
            0});
            // 
            // gPanel_Barcode
            // 
            this.gPanel_Barcode.Controls.Add(this.chkBoxBarcodeShowText);
            this.gPanel_Barcode.Controls.Add(this.intInputBarcodeHeight);
            this.gPanel_Barcode.Controls.Add(this.intInputBarcodeWidth);
            this.gPanel_Barcode.Controls.Add(this.label4);
            this.gPanel_Barcode.Controls.Add(this.label3);
            this.gPanel_Barcode.Controls.Add(this.label1);
            this.gPanel_Barcode.Controls.Add(this.cmbBoxBarcodeType);
            this.gPanel_Barcode.Location = new System.Drawing.Point(415, 15);
            this.gPanel_Barcode.Name = "gPanel_Barcode";
            this.gPanel_Barcode.Size = new System.Drawing.Size(284, 135);
            this.gPanel_Barcode.TabIndex = 85;
            this.gPanel_Barcode.TabStop = false;
            this.gPanel_Barcode.Text = "بارکد";
            // 
            // chkBoxBarcodeShowText
            // 
            this.chkBoxBarcodeShowText.AutoSize = true;
            this.chkBoxBarcodeShowText.Location = new System.Drawing.Point(166, 24);
            this.chkBoxBarcodeShowText.Name = "chkBoxBarcodeShowText";
            this.chkBoxBarcodeShowText.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxBarcodeShowText.Size = new System.Drawing.Size(80, 22);
            this.chkBoxBarcodeShowText.TabIndex = 9;
            this.chkBoxBarcodeShowText.Text = "نمایش متن";
            this.chkBoxBarcodeShowText.UseVisualStyleBackColor = true;
            // 
            // intInputBarcodeHeight
            // 
            this.intInputBarcodeHeight.Location = new System.Drawing.Point(20, 82);
            this.intInputBarcodeHeight.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.intInputBarcodeHeight.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.intInputBarcodeHeight.Name = "intInputBarcodeHeight";
            this.intInputBarcodeHeight.Size = new System.Drawing.Size(59, 25);
            this.intInputBarcodeHeight.TabIndex = 8;
            this.intInputBarcodeHeight.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // intInputBarcodeWidth
            // 
            this.intInputBarcodeWidth.Location = new System.Drawing.Point(20, 29);
            this.intInputBarcodeWidth.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.intInputBarcodeWidth.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.intInputBarcodeWidth.Name = "intInputBarcodeWidth";
            this.intInputBarcodeWidth.Size = new System.Drawing.Size(59, 25);
            this.intInputBarcodeWidth.TabIndex = 7;
            this.intInputBarcodeWidth.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(85, 88);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label4.Size = new System.Drawing.Size(46, 18);
            this.label4.TabIndex = 6;
            this.label4.Text = "عرض :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(85, 32);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label3.Size = new System.Drawing.Size(38, 18);
            this.label3.TabIndex = 5;
            this.label3.Text = "طول :";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(181, 59);
            this.label1.Name = "label1";
            this.label1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label1.Size = new System.Drawing.Size(55, 18);
            this.label1.TabIndex = 4;
            this.label1.Text = "نوع بارکد";
            // 
            // cmbBoxBarcodeType
            // 
            this.cmbBoxBarcodeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxBarcodeType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxBarcodeType.FormattingEnabled = true;
            this.cmbBoxBarcodeType.Items.AddRange(new object[] {
            "H",
            " "});
            this.cmbBoxBarcodeType.Location = new System.Drawing.Point(145, 82);
            this.cmbBoxBarcodeType.Name = "cmbBoxBarcodeType";
            this.cmbBoxBarcodeType.Size = new System.Drawing.Size(122, 26);
            this.cmbBoxBarcodeType.TabIndex = 3;
            // 
            // gPanel_Date
            // 
            this.gPanel_Date.Controls.Add(this.rdbBtnDateMiladi);
            this.gPanel_Date.Controls.Add(this.rdbBtnDateShamsi);
            this.gPanel_Date.Controls.Add(this.cmbBoxDay);
            this.gPanel_Date.Controls.Add(this.cmbBoxSep_MD);
            this.gPanel_Date.Controls.Add(this.cmbBoxYear);
            this.gPanel_Date.Controls.Add(this.cmbBoxMonth);
            this.gPanel_Date.Controls.Add(this.cmbBoxSep_YM);
            this.gPanel_Date.Controls.Add(this.label2);
            this.gPanel_Date.Controls.Add(this.intInputAutoDateExpire);
            this.gPanel_Date.Location = new System.Drawing.Point(464, 29);
            this.gPanel_Date.Name = "gPanel_Date";
            this.gPanel_Date.Size = new System.Drawing.Size(476, 135);
            this.gPanel_Date.TabIndex = 84;
            this.gPanel_Date.TabStop = false;
            this.gPanel_Date.Text = "تاریخ اتوماتیک";
            // 
            // rdbBtnDateMiladi
            // 
            this.rdbBtnDateMiladi.AutoSize = true;
            this.rdbBtnDateMiladi.Location = new System.Drawing.Point(90, 32);
            this.rdbBtnDateMiladi.Name = "rdbBtnDateMiladi";
            this.rdbBtnDateMiladi.Size = new System.Drawing.Size(59, 22);
            this.rdbBtnDateMiladi.TabIndex = 3;
            this.rdbBtnDateMiladi.Text = "میلادی";
            this.rdbBtnDateMiladi.UseVisualStyleBackColor = true;
            // 
            // rdbBtnDateShamsi
            // 
            this.rdbBtnDateShamsi.AutoSize = true;
            this.rdbBtnDateShamsi.Checked = true;
            this.rdbBtnDateShamsi.Location = new System.Drawing.Point(25, 32);
            this.rdbBtnDateShamsi.Name = "rdbBtnDateShamsi";
            this.rdbBtnDateShamsi.Size = new System.Drawing.Size(58, 22);
            this.rdbBtnDateShamsi.TabIndex = 2;
            this.rdbBtnDateShamsi.TabStop = true;
            this.rdbBtnDateShamsi.Text = "شمسی";
            this.rdbBtnDateShamsi.UseVisualStyleBackColor = true;
            // 
            // cmbBoxDay
            // 
            this.cmbBoxDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxDay.FormattingEnabled = true;
            this.cmbBoxDay.Items.AddRange(new object[] {
            "YYYY",
            "YY",
            "MM",
            "DD",
            "Feb",
            " "});
            this.cmbBoxDay.Location = new System.Drawing.Point(320, 87);
            this.cmbBoxDay.Name = "cmbBoxDay";
            this.cmbBoxDay.Size = new System.Drawing.Size(70, 26);
            this.cmbBoxDay.TabIndex = 11;
            // 
            // cmbBoxSep_MD
            // 
            this.cmbBoxSep_MD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxSep_MD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxSep_MD.FormattingEnabled = true;
            this.cmbBoxSep_MD.Items.AddRange(new object[] {
            "/",
            "-",
            ":",
            ".",
            " "});
            this.cmbBoxSep_MD.Location = new System.Drawing.Point(260, 87);
            this.cmbBoxSep_MD.Name = "cmbBoxSep_MD";
            this.cmbBoxSep_MD.Size = new System.Drawing.Size(45, 26);
            this.cmbBoxSep_MD.TabIndex = 9;
            // 
            // cmbBoxYear
            // 
            this.cmbBoxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxYear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxYear.FormattingEnabled = true;
            this.cmbBoxYear.Items.AddRange(new object[] {
            "YYYY",
            "YY",
            "MM",
            "DD",
            "Feb",
            " "});
            this.cmbBoxYear.Location = new System.Drawing.Point(30, 87);
            this.cmbBoxYear.Name = "cmbBoxYear";
            this.cmbBoxYear.Size = new System.Drawing.Size(70, 26);
            this.cmbBoxYear.TabIndex = 8;
            // 
            // cmbBoxMonth
            // 
            this.cmbBoxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxMonth.FormattingEnabled = true;
            this.cmbBoxMonth.Items.AddRange(new object[] {
            "YYYY",
            "YY",
            "MM",
            "DD",
            "Feb",
            " "});
            this.cmbBoxMonth.Location = new System.Drawing.Point(175, 87);
            this.cmbBoxMonth.Name = "cmbBoxMonth";
            this.cmbBoxMonth.Size = new System.Drawing.Size(70, 26);
            this.cmbBoxMonth.TabIndex = 7;
            // 
            // cmbBoxSep_YM
            // 
            this.cmbBoxSep_YM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxSep_YM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxSep_YM.FormattingEnabled = true;
            this.cmbBoxSep_YM.Items.AddRange(new object[] {
            "/",
            "-",
            ":",
            ".",
            " "});
            this.cmbBoxSep_YM.Location = new System.Drawing.Point(115, 87);
            this.cmbBoxSep_YM.Name = "cmbBoxSep_YM";
            this.cmbBoxSep_YM.Size = new System.Drawing.Size(45, 26);
            this.cmbBoxSep_YM.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(241, 33);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label2.Size = new System.Drawing.Size(82, 18);
            this.label2.TabIndex = 5;
            this.label2.Text = "انقضا به روز :";
            // 
            // intInputAutoDateExpire
            // 
            this.intInputAutoDateExpire.Location = new System.Drawing.Point(178, 31);
            this.intInputAutoDateExpire.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.intInputAutoDateExpire.Name = "intInputAutoDateExpire";
            this.intInputAutoDateExpire.Size = new System.Drawing.Size(59, 25);
            this.intInputAutoDateExpire.TabIndex = 4;
            this.intInputAutoDateExpire.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // gPanel_WorkShift
            // 
            this.gPanel_WorkShift.Controls.Add(this.panel_WorkShift);
            this.gPanel_WorkShift.Controls.Add(this.intInputWorkShiftIndex);
            this.gPanel_WorkShift.Controls.Add(this.chkBoxEnableWorkShiftIndex);
            this.gPanel_WorkShift.Controls.Add(this.label15);
            this.gPanel_WorkShift.Location = new System.Drawing.Point(492, 15);
            this.gPanel_WorkShift.Name = "gPanel_WorkShift";
            this.gPanel_WorkShift.Size = new System.Drawing.Size(370, 135);
            this.gPanel_WorkShift.TabIndex = 89;
            this.gPanel_WorkShift.TabStop = false;
            this.gPanel_WorkShift.Text = "شیفت کاری";
            // 
            // panel_WorkShift
            // 
            this.panel_WorkShift.Controls.Add(this.intInputWorkS_StartHour);
            this.panel_WorkShift.Controls.Add(this.intInputWorkS_EndHour);
            this.panel_WorkShift.Controls.Add(this.intInputWorkS_EndMinute);
            this.panel_WorkShift.Controls.Add(this.intInputWorkS_StartMinute);
            this.panel_WorkShift.Controls.Add(this.label16);
            this.panel_WorkShift.Controls.Add(this.label20);
            this.panel_WorkShift.Controls.Add(this.label21);
            this.panel_WorkShift.Controls.Add(this.label19);
            this.panel_WorkShift.Controls.Add(this.label18);
            this.panel_WorkShift.Controls.Add(this.label17);
            this.panel_WorkShift.Controls.Add(this.txtWorkShift_Symbol);
            this.panel_WorkShift.Controls.Add(this.label14);
            this.panel_WorkShift.Location = new System.Drawing.Point(7, 20);
            this.panel_WorkShift.Name = "panel_WorkShift";
            this.panel_WorkShift.Size = new System.Drawing.Size(278, 104);
            this.panel_WorkShift.TabIndex = 16;
            // 
            // intInputWorkS_StartHour
            // 
            this.intInputWorkS_StartHour.Location = new System.Drawing.Point(5, 45);
            this.intInputWorkS_StartHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.intInputWorkS_StartHour.Name = "intInputWorkS_StartHour";
            this.intInputWorkS_StartHour.Size = new System.Drawing.Size(35, 25);
            this.intInputWorkS_StartHour.TabIndex = 20;
            this.intInputWorkS_StartHour.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            // 
            // intInputWorkS_EndHour
            // 
            this.intInputWorkS_EndHour.Location = new System.Drawing.Point(187, 45);
            this.intInputWorkS_EndHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.intInputWorkS_EndHour.Name = "intInputWorkS_EndHour";
            this.intInputWorkS_EndHour.Size = new System.Drawing.Size(35, 25);
            this.intInputWorkS_EndHour.TabIndex = 19;
            this.intInputWorkS_EndHour.Value = new decimal(new int[] {
            23,
            0,
            0,
            0});
            // 
            // intInputWorkS_EndMinute
            // 
            this.intInputWorkS_EndMinute.Location = new System.Drawing.Point(236, 44);
            this.intInputWorkS_EndMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.intInputWorkS_EndMinute.Name = "intInputWorkS_EndMinute";
            this.intInputWorkS_EndMinute.Size = new System.Drawing.Size(35, 25);
            this.intInputWorkS_EndMinute.TabIndex = 18;
            this.intInputWorkS_EndMinute.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            // 
            // intInputWorkS_StartMinute
            // 
            this.intInputWorkS_StartMinute.Location = new System.Drawing.Point(55, 45);
            this.intInputWorkS_StartMinute.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.intInputWorkS_StartMinute.Name = "intInputWorkS_StartMinute";
            this.intInputWorkS_StartMinute.Size = new System.Drawing.Size(35, 25);
            this.intInputWorkS_StartMinute.TabIndex = 17;
            this.intInputWorkS_StartMinute.Value = new decimal(new int[] {
            59,
            0,
            0,
            0});
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(184, 69);
            this.label16.Name = "label16";
            this.label16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label16.Size = new System.Drawing.Size(39, 18);
            this.label16.TabIndex = 16;
            this.label16.Text = "ساعت";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(239, 69);
            this.label20.Name = "label20";
            this.label20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label20.Size = new System.Drawing.Size(33, 18);
            this.label20.TabIndex = 15;
            this.label20.Text = "دقیقه";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(104, 6);
            this.label21.Name = "label21";
            this.label21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label21.Size = new System.Drawing.Size(91, 18);
            this.label21.TabIndex = 14;
            this.label21.Text = "علامت نشاندهنده";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(206, 24);
            this.label19.Name = "label19";
            this.label19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label19.Size = new System.Drawing.Size(60, 18);
            this.label19.TabIndex = 12;
            this.label19.Text = "زمان پایان";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(5, 67);
            this.label18.Name = "label18";
            this.label18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label18.Size = new System.Drawing.Size(39, 18);
            this.label18.TabIndex = 11;
            this.label18.Text = "ساعت";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(17, 24);
            this.label17.Name = "label17";
            this.label17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label17.Size = new System.Drawing.Size(66, 18);
            this.label17.TabIndex = 10;
            this.label17.Text = "زمان شروع";
            // 
            // txtWorkShift_Symbol
            // 
            this.txtWorkShift_Symbol.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtWorkShift_Symbol.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWorkShift_Symbol.Location = new System.Drawing.Point(128, 28);
            this.txtWorkShift_Symbol.MaxLength = 1;
            this.txtWorkShift_Symbol.Name = "txtWorkShift_Symbol";
            this.txtWorkShift_Symbol.Size = new System.Drawing.Size(24, 26);
            this.txtWorkShift_Symbol.TabIndex = 8;
            this.txtWorkShift_Symbol.Text = "A";
            this.txtWorkShift_Symbol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(56, 69);
            this.label14.Name = "label14";
            this.label14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label14.Size = new System.Drawing.Size(33, 18);
            this.label14.TabIndex = 6;
            this.label14.Text = "دقیقه";
            // 
            // intInputWorkShiftIndex
            // 
            this.intInputWorkShiftIndex.Location = new System.Drawing.Point(308, 102);
            this.intInputWorkShiftIndex.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.intInputWorkShiftIndex.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intInputWorkShiftIndex.Name = "intInputWorkShiftIndex";
            this.intInputWorkShiftIndex.Size = new System.Drawing.Size(35, 25);
            this.intInputWorkShiftIndex.TabIndex = 20;
            this.intInputWorkShiftIndex.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.intInputWorkShiftIndex.ValueChanged += new System.EventHandler(this.intInputWorkShiftIndex_ValueChanged);
            // 
            // chkBoxEnableWorkShiftIndex
            // 
            this.chkBoxEnableWorkShiftIndex.AutoSize = true;
            this.chkBoxEnableWorkShiftIndex.Location = new System.Drawing.Point(294, 20);
            this.chkBoxEnableWorkShiftIndex.Name = "chkBoxEnableWorkShiftIndex";
            this.chkBoxEnableWorkShiftIndex.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxEnableWorkShiftIndex.Size = new System.Drawing.Size(48, 22);
            this.chkBoxEnableWorkShiftIndex.TabIndex = 15;
            this.chkBoxEnableWorkShiftIndex.Text = "فعال";
            this.chkBoxEnableWorkShiftIndex.UseVisualStyleBackColor = true;
            this.chkBoxEnableWorkShiftIndex.CheckedChanged += new System.EventHandler(this.chkBoxEnableWorkShiftIndex_CheckedChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(308, 79);
            this.label15.Name = "label15";
            this.label15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label15.Size = new System.Drawing.Size(34, 18);
            this.label15.TabIndex = 4;
            this.label15.Text = "ردیف";
            // 
            // btnXDelete
            // 
            this.btnXDelete.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXDelete.Location = new System.Drawing.Point(17, 109);
            this.btnXDelete.Name = "btnXDelete";
            this.btnXDelete.Size = new System.Drawing.Size(75, 38);
            this.btnXDelete.TabIndex = 33;
            this.btnXDelete.Text = "حذف";
            this.btnXDelete.UseVisualStyleBackColor = true;
            this.btnXDelete.Click += new System.EventHandler(this.btnXDelete_Click);
            // 
            // gPanel_Counter
            // 
            this.gPanel_Counter.Controls.Add(this.chkBoxCounterShowZero);
            this.gPanel_Counter.Controls.Add(this.rdbBtnCounter_Down);
            this.gPanel_Counter.Controls.Add(this.rdbBtnCounter_Up);
            this.gPanel_Counter.Controls.Add(this.label13);
            this.gPanel_Counter.Controls.Add(this.intInputCounterCurrent);
            this.gPanel_Counter.Controls.Add(this.label12);
            this.gPanel_Counter.Controls.Add(this.intInputCounterFinal);
            this.gPanel_Counter.Controls.Add(this.label11);
            this.gPanel_Counter.Controls.Add(this.intInputCounterInit);
            this.gPanel_Counter.Controls.Add(this.label10);
            this.gPanel_Counter.Controls.Add(this.intInputCounterRepeate);
            this.gPanel_Counter.Controls.Add(this.label9);
            this.gPanel_Counter.Controls.Add(this.intInputCounterStep);
            this.gPanel_Counter.Location = new System.Drawing.Point(595, 8);
            this.gPanel_Counter.Name = "gPanel_Counter";
            this.gPanel_Counter.Size = new System.Drawing.Size(371, 135);
            this.gPanel_Counter.TabIndex = 88;
            this.gPanel_Counter.TabStop = false;
            this.gPanel_Counter.Text = "شمارنده";
            // 
            // chkBoxCounterShowZero
            // 
            this.chkBoxCounterShowZero.AutoSize = true;
            this.chkBoxCounterShowZero.Location = new System.Drawing.Point(9, 19);
            this.chkBoxCounterShowZero.Name = "chkBoxCounterShowZero";
            this.chkBoxCounterShowZero.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxCounterShowZero.Size = new System.Drawing.Size(141, 22);
            this.chkBoxCounterShowZero.TabIndex = 19;
            this.chkBoxCounterShowZero.Text = "نمایش صفرهای راهنما";
            this.chkBoxCounterShowZero.UseVisualStyleBackColor = true;
            // 
            // rdbBtnCounter_Down
            // 
            this.rdbBtnCounter_Down.AutoSize = true;
            this.rdbBtnCounter_Down.Location = new System.Drawing.Point(30, 105);
            this.rdbBtnCounter_Down.Name = "rdbBtnCounter_Down";
            this.rdbBtnCounter_Down.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbBtnCounter_Down.Size = new System.Drawing.Size(98, 22);
            this.rdbBtnCounter_Down.TabIndex = 18;
            this.rdbBtnCounter_Down.Text = "شمارنده نزولی";
            this.rdbBtnCounter_Down.UseVisualStyleBackColor = true;
            // 
            // rdbBtnCounter_Up
            // 
            this.rdbBtnCounter_Up.AutoSize = true;
            this.rdbBtnCounter_Up.Checked = true;
            this.rdbBtnCounter_Up.Location = new System.Drawing.Point(224, 105);
            this.rdbBtnCounter_Up.Name = "rdbBtnCounter_Up";
            this.rdbBtnCounter_Up.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbBtnCounter_Up.Size = new System.Drawing.Size(108, 22);
            this.rdbBtnCounter_Up.TabIndex = 17;
            this.rdbBtnCounter_Up.TabStop = true;
            this.rdbBtnCounter_Up.Text = "شمارنده صعودی";
            this.rdbBtnCounter_Up.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(275, 20);
            this.label13.Name = "label13";
            this.label13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label13.Size = new System.Drawing.Size(60, 18);
            this.label13.TabIndex = 16;
            this.label13.Text = "مقدار فعلی";
            // 
            // intInputCounterCurrent
            // 
            this.intInputCounterCurrent.Location = new System.Drawing.Point(183, 17);
            this.intInputCounterCurrent.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.intInputCounterCurrent.Name = "intInputCounterCurrent";
            this.intInputCounterCurrent.Size = new System.Drawing.Size(86, 25);
            this.intInputCounterCurrent.TabIndex = 15;
            this.intInputCounterCurrent.Value = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(274, 75);
            this.label12.Name = "label12";
            this.label12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label12.Size = new System.Drawing.Size(65, 18);
            this.label12.TabIndex = 14;
            this.label12.Text = "مقدار نهایی";
            // 
            // intInputCounterFinal
            // 
            this.intInputCounterFinal.Location = new System.Drawing.Point(183, 73);
            this.intInputCounterFinal.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.intInputCounterFinal.Name = "intInputCounterFinal";
            this.intInputCounterFinal.Size = new System.Drawing.Size(86, 25);
            this.intInputCounterFinal.TabIndex = 13;
            this.intInputCounterFinal.Value = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(273, 47);
            this.label11.Name = "label11";
            this.label11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label11.Size = new System.Drawing.Size(63, 18);
            this.label11.TabIndex = 12;
            this.label11.Text = "مقدار اولیه";
            // 
            // intInputCounterInit
            // 
            this.intInputCounterInit.Location = new System.Drawing.Point(183, 45);
            this.intInputCounterInit.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.intInputCounterInit.Name = "intInputCounterInit";
            this.intInputCounterInit.Size = new System.Drawing.Size(86, 25);
            this.intInputCounterInit.TabIndex = 11;
            this.intInputCounterInit.Value = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(75, 75);
            this.label10.Name = "label10";
            this.label10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label10.Size = new System.Drawing.Size(69, 18);
            this.label10.TabIndex = 10;
            this.label10.Text = "دفعات تکرار";
            // 
            // intInputCounterRepeate
            // 
            this.intInputCounterRepeate.Location = new System.Drawing.Point(15, 73);
            this.intInputCounterRepeate.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.intInputCounterRepeate.Name = "intInputCounterRepeate";
            this.intInputCounterRepeate.Size = new System.Drawing.Size(54, 25);
            this.intInputCounterRepeate.TabIndex = 9;
            this.intInputCounterRepeate.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(77, 47);
            this.label9.Name = "label9";
            this.label9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label9.Size = new System.Drawing.Size(64, 18);
            this.label9.TabIndex = 8;
            this.label9.Text = "پله شمارش";
            // 
            // intInputCounterStep
            // 
            this.intInputCounterStep.Location = new System.Drawing.Point(11, 45);
            this.intInputCounterStep.Maximum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.intInputCounterStep.Name = "intInputCounterStep";
            this.intInputCounterStep.Size = new System.Drawing.Size(60, 25);
            this.intInputCounterStep.TabIndex = 7;
            this.intInputCounterStep.Value = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            // 
            // gPanel_Time
            // 
            this.gPanel_Time.Controls.Add(this.label25);
            this.gPanel_Time.Controls.Add(this.label24);
            this.gPanel_Time.Controls.Add(this.cmbBoxHour);
            this.gPanel_Time.Controls.Add(this.cmbBoxMinute);
            this.gPanel_Time.Controls.Add(this.cmbBoxSep_HM);
            this.gPanel_Time.Location = new System.Drawing.Point(869, 12);
            this.gPanel_Time.Name = "gPanel_Time";
            this.gPanel_Time.Size = new System.Drawing.Size(200, 135);
            this.gPanel_Time.TabIndex = 83;
            this.gPanel_Time.TabStop = false;
            this.gPanel_Time.Text = "ساعت اتوماتیک";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(146, 51);
            this.label25.Name = "label25";
            this.label25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label25.Size = new System.Drawing.Size(33, 18);
            this.label25.TabIndex = 78;
            this.label25.Text = "دقیقه";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 51);
            this.label24.Name = "label24";
            this.label24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label24.Size = new System.Drawing.Size(39, 18);
            this.label24.TabIndex = 77;
            this.label24.Text = "ساعت";
            // 
            // cmbBoxHour
            // 
            this.cmbBoxHour.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxHour.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxHour.FormattingEnabled = true;
            this.cmbBoxHour.Items.AddRange(new object[] {
            "H",
            " "});
            this.cmbBoxHour.Location = new System.Drawing.Point(16, 83);
            this.cmbBoxHour.Name = "cmbBoxHour";
            this.cmbBoxHour.Size = new System.Drawing.Size(44, 26);
            this.cmbBoxHour.TabIndex = 3;
            // 
            // cmbBoxMinute
            // 
            this.cmbBoxMinute.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxMinute.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxMinute.FormattingEnabled = true;
            this.cmbBoxMinute.Items.AddRange(new object[] {
            "M",
            " "});
            this.cmbBoxMinute.Location = new System.Drawing.Point(143, 83);
            this.cmbBoxMinute.Name = "cmbBoxMinute";
            this.cmbBoxMinute.Size = new System.Drawing.Size(44, 26);
            this.cmbBoxMinute.TabIndex = 2;
            // 
            // cmbBoxSep_HM
            // 
            this.cmbBoxSep_HM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxSep_HM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxSep_HM.FormattingEnabled = true;
            this.cmbBoxSep_HM.Items.AddRange(new object[] {
            "/",
            "-",
            ":",
            ".",
            " "});
            this.cmbBoxSep_HM.Location = new System.Drawing.Point(77, 83);
            this.cmbBoxSep_HM.Name = "cmbBoxSep_HM";
            this.cmbBoxSep_HM.Size = new System.Drawing.Size(44, 26);
            this.cmbBoxSep_HM.TabIndex = 1;
            // 
            // gPanel_DotFont
            // 
            this.gPanel_DotFont.Controls.Add(this.btnMenuRotateDot);
            this.gPanel_DotFont.Controls.Add(this.txtDotText);
            this.gPanel_DotFont.Controls.Add(this.label5);
            this.gPanel_DotFont.Controls.Add(this.label7);
            this.gPanel_DotFont.Controls.Add(this.cmbBoxDotSize);
            this.gPanel_DotFont.Location = new System.Drawing.Point(127, 18);
            this.gPanel_DotFont.Name = "gPanel_DotFont";
            this.gPanel_DotFont.Size = new System.Drawing.Size(317, 135);
            this.gPanel_DotFont.TabIndex = 86;
            this.gPanel_DotFont.TabStop = false;
            this.gPanel_DotFont.Text = "متن نقطه ای";
            // 
            // btnMenuRotateDot
            // 
            this.btnMenuRotateDot.ContextMenuStrip = this.contextMenuStrip_Rotate;
            this.btnMenuRotateDot.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenuRotateDot.Image = global::DralaRa.Properties.Resources.test1;
            this.btnMenuRotateDot.Location = new System.Drawing.Point(249, 32);
            this.btnMenuRotateDot.Name = "btnMenuRotateDot";
            this.btnMenuRotateDot.Size = new System.Drawing.Size(47, 49);
            this.btnMenuRotateDot.TabIndex = 76;
            this.btnMenuRotateDot.Tag = "0";
            this.btnMenuRotateDot.UseVisualStyleBackColor = true;
            this.btnMenuRotateDot.Click += new System.EventHandler(this.btnMenuRotateDot_Click);
            // 
            // txtDotText
            // 
            this.txtDotText.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDotText.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDotText.Location = new System.Drawing.Point(8, 86);
            this.txtDotText.Name = "txtDotText";
            this.txtDotText.Size = new System.Drawing.Size(301, 39);
            this.txtDotText.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(196, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(51, 18);
            this.label5.TabIndex = 6;
            this.label5.Text = "چرخش :";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(84, 48);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label7.Size = new System.Drawing.Size(74, 18);
            this.label7.TabIndex = 4;
            this.label7.Text = "اندازه فونت :";
            // 
            // cmbBoxDotSize
            // 
            this.cmbBoxDotSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxDotSize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxDotSize.FormattingEnabled = true;
            this.cmbBoxDotSize.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "10",
            "12",
            "15",
            "18"});
            this.cmbBoxDotSize.Location = new System.Drawing.Point(20, 44);
            this.cmbBoxDotSize.Name = "cmbBoxDotSize";
            this.cmbBoxDotSize.Size = new System.Drawing.Size(48, 26);
            this.cmbBoxDotSize.TabIndex = 3;
            // 
            // gPanel_Digit_FA_EN
            // 
            this.gPanel_Digit_FA_EN.Controls.Add(this.rdbBtnDigitEnglish);
            this.gPanel_Digit_FA_EN.Controls.Add(this.lblFontSpace);
            this.gPanel_Digit_FA_EN.Controls.Add(this.intInputFontSpace);
            this.gPanel_Digit_FA_EN.Controls.Add(this.rdbBtnDigitFarsi);
            this.gPanel_Digit_FA_EN.Location = new System.Drawing.Point(457, 12);
            this.gPanel_Digit_FA_EN.Name = "gPanel_Digit_FA_EN";
            this.gPanel_Digit_FA_EN.Size = new System.Drawing.Size(115, 135);
            this.gPanel_Digit_FA_EN.TabIndex = 82;
            this.gPanel_Digit_FA_EN.TabStop = false;
            this.gPanel_Digit_FA_EN.Text = "اعداد";
            // 
            // rdbBtnDigitEnglish
            // 
            this.rdbBtnDigitEnglish.AutoSize = true;
            this.rdbBtnDigitEnglish.Location = new System.Drawing.Point(30, 44);
            this.rdbBtnDigitEnglish.Name = "rdbBtnDigitEnglish";
            this.rdbBtnDigitEnglish.Size = new System.Drawing.Size(67, 22);
            this.rdbBtnDigitEnglish.TabIndex = 1;
            this.rdbBtnDigitEnglish.Text = "انگلیسی";
            this.rdbBtnDigitEnglish.UseVisualStyleBackColor = true;
            // 
            // lblFontSpace
            // 
            this.lblFontSpace.AutoSize = true;
            this.lblFontSpace.Location = new System.Drawing.Point(29, 85);
            this.lblFontSpace.Name = "lblFontSpace";
            this.lblFontSpace.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblFontSpace.Size = new System.Drawing.Size(69, 18);
            this.lblFontSpace.TabIndex = 3;
            this.lblFontSpace.Text = "فاصله اعداد";
            // 
            // intInputFontSpace
            // 
            this.intInputFontSpace.Location = new System.Drawing.Point(38, 105);
            this.intInputFontSpace.Maximum = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.intInputFontSpace.Name = "intInputFontSpace";
            this.intInputFontSpace.Size = new System.Drawing.Size(38, 25);
            this.intInputFontSpace.TabIndex = 2;
            this.intInputFontSpace.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // rdbBtnDigitFarsi
            // 
            this.rdbBtnDigitFarsi.AutoSize = true;
            this.rdbBtnDigitFarsi.Checked = true;
            this.rdbBtnDigitFarsi.Location = new System.Drawing.Point(30, 20);
            this.rdbBtnDigitFarsi.Name = "rdbBtnDigitFarsi";
            this.rdbBtnDigitFarsi.Size = new System.Drawing.Size(58, 22);
            this.rdbBtnDigitFarsi.TabIndex = 0;
            this.rdbBtnDigitFarsi.TabStop = true;
            this.rdbBtnDigitFarsi.Text = "فارسی";
            this.rdbBtnDigitFarsi.UseVisualStyleBackColor = true;
            // 
            // btnXEditOk
            // 
            this.btnXEditOk.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXEditOk.Location = new System.Drawing.Point(16, 21);
            this.btnXEditOk.Name = "btnXEditOk";
            this.btnXEditOk.Size = new System.Drawing.Size(75, 38);
            this.btnXEditOk.TabIndex = 31;
            this.btnXEditOk.Text = "تایید";
            this.btnXEditOk.UseVisualStyleBackColor = true;
            this.btnXEditOk.Click += new System.EventHandler(this.btnXEditOk_Click);
            // 
            // btnXEditCancel
            // 
            this.btnXEditCancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXEditCancel.Location = new System.Drawing.Point(17, 65);
            this.btnXEditCancel.Name = "btnXEditCancel";
            this.btnXEditCancel.Size = new System.Drawing.Size(75, 38);
            this.btnXEditCancel.TabIndex = 32;
            this.btnXEditCancel.Text = "انصراف";
            this.btnXEditCancel.UseVisualStyleBackColor = true;
            this.btnXEditCancel.Click += new System.EventHandler(this.btnXEditCancel_Click);
            // 
            // btnEditEdit
            // 
            this.btnEditEdit.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditEdit.Location = new System.Drawing.Point(16, 65);
            this.btnEditEdit.Name = "btnEditEdit";
            this.btnEditEdit.Size = new System.Drawing.Size(75, 38);
            this.btnEditEdit.TabIndex = 91;
            this.btnEditEdit.Text = "ویرایش";
            this.btnEditEdit.UseVisualStyleBackColor = true;
            this.btnEditEdit.Visible = false;
            this.btnEditEdit.Click += new System.EventHandler(this.btnEditEdit_Click);
            // 
            // Fontdlg
            // 
            this.Fontdlg.Color = System.Drawing.SystemColors.ControlText;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.panel_810_adminprop);
            this.groupBox3.Controls.Add(this.chkBoxConversePrint);
            this.groupBox3.Controls.Add(this.intInputPrintWidth);
            this.groupBox3.Controls.Add(this.intInputPrintSpace);
            this.groupBox3.Controls.Add(this.lblMinPrintGap);
            this.groupBox3.Controls.Add(this.lblPrintWidth);
            this.groupBox3.Controls.Add(this.lblPrintDelay);
            this.groupBox3.Controls.Add(this.intInputPrintDelay);
            this.groupBox3.Location = new System.Drawing.Point(13, 1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(374, 142);
            this.groupBox3.TabIndex = 93;
            this.groupBox3.TabStop = false;
            // 
            // panel_810_adminprop
            // 
            this.panel_810_adminprop.Controls.Add(this.txtVoltage);
            this.panel_810_adminprop.Controls.Add(this.label26);
            this.panel_810_adminprop.Controls.Add(this.label31);
            this.panel_810_adminprop.Controls.Add(this.label30);
            this.panel_810_adminprop.Controls.Add(this.label29);
            this.panel_810_adminprop.Controls.Add(this.intInputPulseWidth);
            this.panel_810_adminprop.Controls.Add(this.intInputPauseTime);
            this.panel_810_adminprop.Controls.Add(this.lblPulseWidth);
            this.panel_810_adminprop.Location = new System.Drawing.Point(3, 81);
            this.panel_810_adminprop.Name = "panel_810_adminprop";
            this.panel_810_adminprop.Size = new System.Drawing.Size(365, 55);
            this.panel_810_adminprop.TabIndex = 33;
            this.panel_810_adminprop.Visible = false;
            // 
            // txtVoltage
            // 
            this.txtVoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtVoltage.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVoltage.Location = new System.Drawing.Point(151, 25);
            this.txtVoltage.Name = "txtVoltage";
            this.txtVoltage.Size = new System.Drawing.Size(61, 26);
            this.txtVoltage.TabIndex = 78;
            this.txtVoltage.TextChanged += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(218, 33);
            this.label26.Name = "label26";
            this.label26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label26.Size = new System.Drawing.Size(37, 18);
            this.label26.TabIndex = 36;
            this.label26.Text = "ولتاژ:";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(256, 5);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(83, 18);
            this.label31.TabIndex = 34;
            this.label31.Text = ", (کاغذی=25)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(138, 5);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(112, 18);
            this.label30.TabIndex = 33;
            this.label30.Text = "►      (PVC=18)";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(53, 34);
            this.label29.Name = "label29";
            this.label29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label29.Size = new System.Drawing.Size(76, 18);
            this.label29.TabIndex = 32;
            this.label29.Text = "پالس محافظ :";
            // 
            // intInputPulseWidth
            // 
            this.intInputPulseWidth.Location = new System.Drawing.Point(8, 3);
            this.intInputPulseWidth.Maximum = new decimal(new int[] {
            28,
            0,
            0,
            0});
            this.intInputPulseWidth.Minimum = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.intInputPulseWidth.Name = "intInputPulseWidth";
            this.intInputPulseWidth.Size = new System.Drawing.Size(40, 25);
            this.intInputPulseWidth.TabIndex = 29;
            this.intInputPulseWidth.Value = new decimal(new int[] {
            18,
            0,
            0,
            0});
            this.intInputPulseWidth.ValueChanged += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // intInputPauseTime
            // 
            this.intInputPauseTime.Location = new System.Drawing.Point(8, 27);
            this.intInputPauseTime.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.intInputPauseTime.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.intInputPauseTime.Name = "intInputPauseTime";
            this.intInputPauseTime.Size = new System.Drawing.Size(40, 25);
            this.intInputPauseTime.TabIndex = 31;
            this.intInputPauseTime.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.intInputPauseTime.ValueChanged += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // lblPulseWidth
            // 
            this.lblPulseWidth.AutoSize = true;
            this.lblPulseWidth.Location = new System.Drawing.Point(54, 10);
            this.lblPulseWidth.Name = "lblPulseWidth";
            this.lblPulseWidth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPulseWidth.Size = new System.Drawing.Size(75, 18);
            this.lblPulseWidth.TabIndex = 30;
            this.lblPulseWidth.Text = "عرض پالس :";
            // 
            // chkBoxConversePrint
            // 
            this.chkBoxConversePrint.AutoSize = true;
            this.chkBoxConversePrint.Location = new System.Drawing.Point(221, 54);
            this.chkBoxConversePrint.Name = "chkBoxConversePrint";
            this.chkBoxConversePrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxConversePrint.Size = new System.Drawing.Size(87, 22);
            this.chkBoxConversePrint.TabIndex = 28;
            this.chkBoxConversePrint.Text = "چاپ وارونه";
            this.chkBoxConversePrint.UseVisualStyleBackColor = true;
            this.chkBoxConversePrint.CheckedChanged += new System.EventHandler(this.chkBoxConversePrint_CheckedChanged);
            // 
            // intInputPrintWidth
            // 
            this.intInputPrintWidth.Location = new System.Drawing.Point(208, 26);
            this.intInputPrintWidth.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.intInputPrintWidth.Name = "intInputPrintWidth";
            this.intInputPrintWidth.Size = new System.Drawing.Size(76, 25);
            this.intInputPrintWidth.TabIndex = 26;
            this.intInputPrintWidth.Value = new decimal(new int[] {
            123456,
            0,
            0,
            0});
            this.intInputPrintWidth.ValueChanged += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // intInputPrintSpace
            // 
            this.intInputPrintSpace.Location = new System.Drawing.Point(8, 26);
            this.intInputPrintSpace.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.intInputPrintSpace.Name = "intInputPrintSpace";
            this.intInputPrintSpace.Size = new System.Drawing.Size(71, 25);
            this.intInputPrintSpace.TabIndex = 25;
            this.intInputPrintSpace.Value = new decimal(new int[] {
            123456,
            0,
            0,
            0});
            this.intInputPrintSpace.ValueChanged += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // lblMinPrintGap
            // 
            this.lblMinPrintGap.AutoSize = true;
            this.lblMinPrintGap.Location = new System.Drawing.Point(84, 28);
            this.lblMinPrintGap.Name = "lblMinPrintGap";
            this.lblMinPrintGap.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblMinPrintGap.Size = new System.Drawing.Size(122, 18);
            this.lblMinPrintGap.TabIndex = 24;
            this.lblMinPrintGap.Text = "حداقل فاصله دو چاپ :";
            // 
            // lblPrintWidth
            // 
            this.lblPrintWidth.AutoSize = true;
            this.lblPrintWidth.Location = new System.Drawing.Point(290, 31);
            this.lblPrintWidth.Name = "lblPrintWidth";
            this.lblPrintWidth.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPrintWidth.Size = new System.Drawing.Size(63, 18);
            this.lblPrintWidth.TabIndex = 23;
            this.lblPrintWidth.Text = "پهنای چاپ";
            // 
            // lblPrintDelay
            // 
            this.lblPrintDelay.AutoSize = true;
            this.lblPrintDelay.Location = new System.Drawing.Point(84, 60);
            this.lblPrintDelay.Name = "lblPrintDelay";
            this.lblPrintDelay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPrintDelay.Size = new System.Drawing.Size(68, 18);
            this.lblPrintDelay.TabIndex = 22;
            this.lblPrintDelay.Text = "تاخیر چاپ :";
            // 
            // intInputPrintDelay
            // 
            this.intInputPrintDelay.Location = new System.Drawing.Point(7, 56);
            this.intInputPrintDelay.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.intInputPrintDelay.Name = "intInputPrintDelay";
            this.intInputPrintDelay.Size = new System.Drawing.Size(71, 25);
            this.intInputPrintDelay.TabIndex = 21;
            this.intInputPrintDelay.Value = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.intInputPrintDelay.ValueChanged += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // chkBoxConstantPrint
            // 
            this.chkBoxConstantPrint.AutoSize = true;
            this.chkBoxConstantPrint.Location = new System.Drawing.Point(163, 27);
            this.chkBoxConstantPrint.Name = "chkBoxConstantPrint";
            this.chkBoxConstantPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxConstantPrint.Size = new System.Drawing.Size(75, 22);
            this.chkBoxConstantPrint.TabIndex = 20;
            this.chkBoxConstantPrint.Text = "چاپ ثابت";
            this.chkBoxConstantPrint.UseVisualStyleBackColor = true;
            this.chkBoxConstantPrint.Click += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdbBtnRightToLeft);
            this.groupBox2.Controls.Add(this.rdbBtnLeftToRight);
            this.groupBox2.Location = new System.Drawing.Point(691, 1);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(140, 100);
            this.groupBox2.TabIndex = 92;
            this.groupBox2.TabStop = false;
            // 
            // rdbBtnRightToLeft
            // 
            this.rdbBtnRightToLeft.AutoSize = true;
            this.rdbBtnRightToLeft.Location = new System.Drawing.Point(45, 62);
            this.rdbBtnRightToLeft.Name = "rdbBtnRightToLeft";
            this.rdbBtnRightToLeft.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbBtnRightToLeft.Size = new System.Drawing.Size(91, 22);
            this.rdbBtnRightToLeft.TabIndex = 3;
            this.rdbBtnRightToLeft.Text = "راست به چپ";
            this.rdbBtnRightToLeft.UseVisualStyleBackColor = true;
            this.rdbBtnRightToLeft.Click += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // rdbBtnLeftToRight
            // 
            this.rdbBtnLeftToRight.AutoSize = true;
            this.rdbBtnLeftToRight.Checked = true;
            this.rdbBtnLeftToRight.Location = new System.Drawing.Point(45, 24);
            this.rdbBtnLeftToRight.Name = "rdbBtnLeftToRight";
            this.rdbBtnLeftToRight.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbBtnLeftToRight.Size = new System.Drawing.Size(91, 22);
            this.rdbBtnLeftToRight.TabIndex = 2;
            this.rdbBtnLeftToRight.TabStop = true;
            this.rdbBtnLeftToRight.Text = "چپ به راست";
            this.rdbBtnLeftToRight.UseVisualStyleBackColor = true;
            this.rdbBtnLeftToRight.Click += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdbCH_B);
            this.groupBox1.Controls.Add(this.rdbCH_A);
            this.groupBox1.Controls.Add(this.chkBoxConstantPrint);
            this.groupBox1.Controls.Add(this.lblConSpace);
            this.groupBox1.Controls.Add(this.intInputContinusSpace);
            this.groupBox1.Controls.Add(this.chkBoxContinusPrint);
            this.groupBox1.Location = new System.Drawing.Point(393, 1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 142);
            this.groupBox1.TabIndex = 91;
            this.groupBox1.TabStop = false;
            // 
            // rdbCH_B
            // 
            this.rdbCH_B.AutoSize = true;
            this.rdbCH_B.Location = new System.Drawing.Point(38, 108);
            this.rdbCH_B.Name = "rdbCH_B";
            this.rdbCH_B.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbCH_B.Size = new System.Drawing.Size(65, 22);
            this.rdbCH_B.TabIndex = 24;
            this.rdbCH_B.Text = "B کانال";
            this.rdbCH_B.UseVisualStyleBackColor = true;
            this.rdbCH_B.Click += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // rdbCH_A
            // 
            this.rdbCH_A.AutoSize = true;
            this.rdbCH_A.Checked = true;
            this.rdbCH_A.Location = new System.Drawing.Point(162, 108);
            this.rdbCH_A.Name = "rdbCH_A";
            this.rdbCH_A.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rdbCH_A.Size = new System.Drawing.Size(63, 22);
            this.rdbCH_A.TabIndex = 23;
            this.rdbCH_A.TabStop = true;
            this.rdbCH_A.Text = "A کانال";
            this.rdbCH_A.UseVisualStyleBackColor = true;
            this.rdbCH_A.Click += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // lblConSpace
            // 
            this.lblConSpace.AutoSize = true;
            this.lblConSpace.Location = new System.Drawing.Point(93, 63);
            this.lblConSpace.Name = "lblConSpace";
            this.lblConSpace.Size = new System.Drawing.Size(167, 18);
            this.lblConSpace.TabIndex = 22;
            this.lblConSpace.Text = "فاصله زمانی بین دو چاپ (ms)";
            // 
            // intInputContinusSpace
            // 
            this.intInputContinusSpace.Location = new System.Drawing.Point(17, 61);
            this.intInputContinusSpace.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.intInputContinusSpace.Name = "intInputContinusSpace";
            this.intInputContinusSpace.Size = new System.Drawing.Size(70, 25);
            this.intInputContinusSpace.TabIndex = 21;
            this.intInputContinusSpace.Value = new decimal(new int[] {
            123456,
            0,
            0,
            0});
            this.intInputContinusSpace.ValueChanged += new System.EventHandler(this.ChangeProperties_Check);
            // 
            // chkBoxContinusPrint
            // 
            this.chkBoxContinusPrint.AutoSize = true;
            this.chkBoxContinusPrint.Location = new System.Drawing.Point(17, 27);
            this.chkBoxContinusPrint.Name = "chkBoxContinusPrint";
            this.chkBoxContinusPrint.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxContinusPrint.Size = new System.Drawing.Size(87, 22);
            this.chkBoxContinusPrint.TabIndex = 20;
            this.chkBoxContinusPrint.Text = "چاپ پیوسته";
            this.chkBoxContinusPrint.UseVisualStyleBackColor = true;
            this.chkBoxContinusPrint.CheckedChanged += new System.EventHandler(this.chkBoxContinusPrint_CheckedChanged);
            // 
            // panelDesigne
            // 
            this.panelDesigne.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDesigne.AutoScroll = true;
            this.panelDesigne.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDesigne.Controls.Add(this.picDesigneFrame);
            this.panelDesigne.Controls.Add(this.pic_Ruler_Bottom);
            this.panelDesigne.Location = new System.Drawing.Point(56, 126);
            this.panelDesigne.Name = "panelDesigne";
            this.panelDesigne.Size = new System.Drawing.Size(972, 209);
            this.panelDesigne.TabIndex = 84;
            // 
            // picDesigneFrame
            // 
            this.picDesigneFrame.BackColor = System.Drawing.Color.Azure;
            this.picDesigneFrame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picDesigneFrame.Location = new System.Drawing.Point(2, 1);
            this.picDesigneFrame.Name = "picDesigneFrame";
            this.picDesigneFrame.Size = new System.Drawing.Size(28582, 128);
            this.picDesigneFrame.TabIndex = 8;
            this.picDesigneFrame.TabStop = false;
            this.picDesigneFrame.Paint += new System.Windows.Forms.PaintEventHandler(this.picDesigneFrame_Paint);
            this.picDesigneFrame.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picDesigneFrame_MouseDown);
            this.picDesigneFrame.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picDesigneFrame_MouseMove);
            this.picDesigneFrame.MouseUp += new System.Windows.Forms.MouseEventHandler(this.picDesigneFrame_MouseUp);
            // 
            // pic_Ruler_Bottom
            // 
            this.pic_Ruler_Bottom.BackColor = System.Drawing.Color.Transparent;
            this.pic_Ruler_Bottom.Location = new System.Drawing.Point(5, 135);
            this.pic_Ruler_Bottom.Name = "pic_Ruler_Bottom";
            this.pic_Ruler_Bottom.Size = new System.Drawing.Size(28582, 36);
            this.pic_Ruler_Bottom.TabIndex = 9;
            this.pic_Ruler_Bottom.TabStop = false;
            this.pic_Ruler_Bottom.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Ruler_Bottom_Paint);
            // 
            // lblInterfaceName
            // 
            this.lblInterfaceName.AutoSize = true;
            this.lblInterfaceName.BackColor = System.Drawing.SystemColors.Control;
            this.lblInterfaceName.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInterfaceName.Location = new System.Drawing.Point(297, 350);
            this.lblInterfaceName.Name = "lblInterfaceName";
            this.lblInterfaceName.Size = new System.Drawing.Size(168, 34);
            this.lblInterfaceName.TabIndex = 98;
            this.lblInterfaceName.Text = "SA800 V5.0";
            this.lblInterfaceName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnPortSearch
            // 
            this.btnPortSearch.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPortSearch.Location = new System.Drawing.Point(29, 25);
            this.btnPortSearch.Name = "btnPortSearch";
            this.btnPortSearch.Size = new System.Drawing.Size(110, 30);
            this.btnPortSearch.TabIndex = 90;
            this.btnPortSearch.Text = "جستجوی پورت";
            this.btnPortSearch.UseVisualStyleBackColor = true;
            this.btnPortSearch.Click += new System.EventHandler(this.btnPortSearch_Click);
            // 
            // cmbBoxPortSelect
            // 
            this.cmbBoxPortSelect.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxPortSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxPortSelect.FormattingEnabled = true;
            this.cmbBoxPortSelect.Items.AddRange(new object[] {
            "H",
            " "});
            this.cmbBoxPortSelect.Location = new System.Drawing.Point(145, 26);
            this.cmbBoxPortSelect.Name = "cmbBoxPortSelect";
            this.cmbBoxPortSelect.Size = new System.Drawing.Size(105, 26);
            this.cmbBoxPortSelect.TabIndex = 89;
            this.cmbBoxPortSelect.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.cmbBoxPortSelect_PreviewKeyDown);
            // 
            // lblPortSelect
            // 
            this.lblPortSelect.AutoSize = true;
            this.lblPortSelect.Location = new System.Drawing.Point(256, 29);
            this.lblPortSelect.Name = "lblPortSelect";
            this.lblPortSelect.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblPortSelect.Size = new System.Drawing.Size(112, 18);
            this.lblPortSelect.TabIndex = 88;
            this.lblPortSelect.Text = "انتخاب پورت سریال :";
            // 
            // btnXSendCancel
            // 
            this.btnXSendCancel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXSendCancel.Location = new System.Drawing.Point(256, 72);
            this.btnXSendCancel.Name = "btnXSendCancel";
            this.btnXSendCancel.Size = new System.Drawing.Size(114, 30);
            this.btnXSendCancel.TabIndex = 87;
            this.btnXSendCancel.Text = "انصراف از ارسال";
            this.btnXSendCancel.UseVisualStyleBackColor = true;
            this.btnXSendCancel.Visible = false;
            this.btnXSendCancel.Click += new System.EventHandler(this.btnXSendCancel_Click);
            // 
            // progressBar_Serial
            // 
            this.progressBar_Serial.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar_Serial.Location = new System.Drawing.Point(13, 77);
            this.progressBar_Serial.Name = "progressBar_Serial";
            this.progressBar_Serial.Size = new System.Drawing.Size(225, 20);
            this.progressBar_Serial.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_Serial.TabIndex = 86;
            this.progressBar_Serial.Visible = false;
            // 
            // toolStrip_MainKeys
            // 
            this.toolStrip_MainKeys.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_MainKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_MainKeys.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip_MainKeys.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_MainKeys.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator8,
            this.toolStripButton30,
            this.btnXNewMessage,
            this.toolStripSeparator3,
            this.toolStripButton9,
            this.btnXOpenMessage,
            this.toolStripButton17,
            this.toolStripSeparator4,
            this.toolStripButton8,
            this.btnXSaveMessage,
            this.toolStripButton19,
            this.toolStripSeparator5,
            this.toolStripButton7,
            this.btnXSaveMessageAs,
            this.toolStripButton20,
            this.toolStripSeparator6,
            this.toolStripButton6,
            this.btnXCopyItem,
            this.toolStripButton21,
            this.toolStripSeparator13,
            this.toolStripButton22,
            this.btnXPasteItem,
            this.toolStripButton23,
            this.toolStripSeparator12,
            this.toolStripButton24,
            this.btnXSendToPrinter,
            this.toolStripButton25,
            this.toolStripSeparator11,
            this.toolStripButton26,
            this.btnXSendToSDRAM,
            this.toolStripButton27,
            this.toolStripSeparator1,
            this.toolStripButton2,
            this.btnXHelp,
            this.toolStripButton28,
            this.toolStripSeparator10,
            this.toolStripButton29,
            this.btnXExit,
            this.toolStripButton48,
            this.toolStripSeparator2});
            this.toolStrip_MainKeys.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_MainKeys.Name = "toolStrip_MainKeys";
            this.toolStrip_MainKeys.Size = new System.Drawing.Size(1019, 58);
            this.toolStrip_MainKeys.TabIndex = 28;
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton30
            // 
            this.toolStripButton30.AutoSize = false;
            this.toolStripButton30.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton30.Enabled = false;
            this.toolStripButton30.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton30.Image")));
            this.toolStripButton30.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton30.Name = "toolStripButton30";
            this.toolStripButton30.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXNewMessage
            // 
            this.btnXNewMessage.BackColor = System.Drawing.Color.Transparent;
            this.btnXNewMessage.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXNewMessage.Image = global::DralaRa.Properties.Resources._4183;
            this.btnXNewMessage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXNewMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXNewMessage.Name = "btnXNewMessage";
            this.btnXNewMessage.Size = new System.Drawing.Size(55, 55);
            this.btnXNewMessage.Text = "پیام جدید";
            this.btnXNewMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXNewMessage.Click += new System.EventHandler(this.btnXNewMessage_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton9
            // 
            this.toolStripButton9.AutoSize = false;
            this.toolStripButton9.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton9.Enabled = false;
            this.toolStripButton9.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton9.Image")));
            this.toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton9.Name = "toolStripButton9";
            this.toolStripButton9.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXOpenMessage
            // 
            this.btnXOpenMessage.BackColor = System.Drawing.Color.Transparent;
            this.btnXOpenMessage.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXOpenMessage.Image = global::DralaRa.Properties.Resources._0053;
            this.btnXOpenMessage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXOpenMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXOpenMessage.Name = "btnXOpenMessage";
            this.btnXOpenMessage.Size = new System.Drawing.Size(54, 55);
            this.btnXOpenMessage.Text = "باز کردن";
            this.btnXOpenMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXOpenMessage.Click += new System.EventHandler(this.btnXOpenMessage_Click);
            // 
            // toolStripButton17
            // 
            this.toolStripButton17.AutoSize = false;
            this.toolStripButton17.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton17.Enabled = false;
            this.toolStripButton17.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton17.Image")));
            this.toolStripButton17.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton17.Name = "toolStripButton17";
            this.toolStripButton17.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton8
            // 
            this.toolStripButton8.AutoSize = false;
            this.toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton8.Enabled = false;
            this.toolStripButton8.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton8.Image")));
            this.toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton8.Name = "toolStripButton8";
            this.toolStripButton8.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXSaveMessage
            // 
            this.btnXSaveMessage.BackColor = System.Drawing.Color.Transparent;
            this.btnXSaveMessage.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXSaveMessage.Image = global::DralaRa.Properties.Resources._4613;
            this.btnXSaveMessage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXSaveMessage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXSaveMessage.Name = "btnXSaveMessage";
            this.btnXSaveMessage.Size = new System.Drawing.Size(40, 55);
            this.btnXSaveMessage.Text = "ذخیره";
            this.btnXSaveMessage.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXSaveMessage.Click += new System.EventHandler(this.btnXSaveMessage_Click);
            // 
            // toolStripButton19
            // 
            this.toolStripButton19.AutoSize = false;
            this.toolStripButton19.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton19.Enabled = false;
            this.toolStripButton19.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton19.Image")));
            this.toolStripButton19.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton19.Name = "toolStripButton19";
            this.toolStripButton19.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.AutoSize = false;
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton7.Enabled = false;
            this.toolStripButton7.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton7.Image")));
            this.toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton7.Name = "toolStripButton7";
            this.toolStripButton7.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXSaveMessageAs
            // 
            this.btnXSaveMessageAs.BackColor = System.Drawing.Color.Transparent;
            this.btnXSaveMessageAs.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXSaveMessageAs.Image = global::DralaRa.Properties.Resources._4612;
            this.btnXSaveMessageAs.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXSaveMessageAs.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXSaveMessageAs.Name = "btnXSaveMessageAs";
            this.btnXSaveMessageAs.Size = new System.Drawing.Size(54, 55);
            this.btnXSaveMessageAs.Text = "ذخیره به";
            this.btnXSaveMessageAs.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXSaveMessageAs.Click += new System.EventHandler(this.btnXSaveMessageAs_Click);
            // 
            // toolStripButton20
            // 
            this.toolStripButton20.AutoSize = false;
            this.toolStripButton20.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton20.Enabled = false;
            this.toolStripButton20.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton20.Image")));
            this.toolStripButton20.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton20.Name = "toolStripButton20";
            this.toolStripButton20.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.AutoSize = false;
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton6.Enabled = false;
            this.toolStripButton6.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton6.Image")));
            this.toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton6.Name = "toolStripButton6";
            this.toolStripButton6.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXCopyItem
            // 
            this.btnXCopyItem.BackColor = System.Drawing.Color.Transparent;
            this.btnXCopyItem.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXCopyItem.Image = global::DralaRa.Properties.Resources._3234;
            this.btnXCopyItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXCopyItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXCopyItem.Name = "btnXCopyItem";
            this.btnXCopyItem.Size = new System.Drawing.Size(43, 55);
            this.btnXCopyItem.Text = "کپی از";
            this.btnXCopyItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXCopyItem.Click += new System.EventHandler(this.btnXCopyItem_Click);
            // 
            // toolStripButton21
            // 
            this.toolStripButton21.AutoSize = false;
            this.toolStripButton21.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton21.Enabled = false;
            this.toolStripButton21.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton21.Image")));
            this.toolStripButton21.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton21.Name = "toolStripButton21";
            this.toolStripButton21.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton22
            // 
            this.toolStripButton22.AutoSize = false;
            this.toolStripButton22.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton22.Enabled = false;
            this.toolStripButton22.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton22.Image")));
            this.toolStripButton22.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton22.Name = "toolStripButton22";
            this.toolStripButton22.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXPasteItem
            // 
            this.btnXPasteItem.BackColor = System.Drawing.Color.Transparent;
            this.btnXPasteItem.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXPasteItem.Image = global::DralaRa.Properties.Resources._4192;
            this.btnXPasteItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXPasteItem.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXPasteItem.Name = "btnXPasteItem";
            this.btnXPasteItem.Size = new System.Drawing.Size(43, 55);
            this.btnXPasteItem.Text = "کپی به";
            this.btnXPasteItem.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXPasteItem.Click += new System.EventHandler(this.btnXPasteItem_Click);
            // 
            // toolStripButton23
            // 
            this.toolStripButton23.AutoSize = false;
            this.toolStripButton23.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton23.Enabled = false;
            this.toolStripButton23.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton23.Image")));
            this.toolStripButton23.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton23.Name = "toolStripButton23";
            this.toolStripButton23.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton24
            // 
            this.toolStripButton24.AutoSize = false;
            this.toolStripButton24.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton24.Enabled = false;
            this.toolStripButton24.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton24.Image")));
            this.toolStripButton24.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton24.Name = "toolStripButton24";
            this.toolStripButton24.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXSendToPrinter
            // 
            this.btnXSendToPrinter.BackColor = System.Drawing.Color.Transparent;
            this.btnXSendToPrinter.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXSendToPrinter.Image = global::DralaRa.Properties.Resources.jet_printer;
            this.btnXSendToPrinter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXSendToPrinter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXSendToPrinter.Name = "btnXSendToPrinter";
            this.btnXSendToPrinter.Size = new System.Drawing.Size(90, 55);
            this.btnXSendToPrinter.Text = "ارسال به چاپگر";
            this.btnXSendToPrinter.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXSendToPrinter.Click += new System.EventHandler(this.btnXSendToPrinter_Click);
            // 
            // toolStripButton25
            // 
            this.toolStripButton25.AutoSize = false;
            this.toolStripButton25.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton25.Enabled = false;
            this.toolStripButton25.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton25.Image")));
            this.toolStripButton25.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton25.Name = "toolStripButton25";
            this.toolStripButton25.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton26
            // 
            this.toolStripButton26.AutoSize = false;
            this.toolStripButton26.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton26.Enabled = false;
            this.toolStripButton26.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton26.Image")));
            this.toolStripButton26.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton26.Name = "toolStripButton26";
            this.toolStripButton26.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXSendToSDRAM
            // 
            this.btnXSendToSDRAM.BackColor = System.Drawing.Color.Transparent;
            this.btnXSendToSDRAM.DropDownButtonWidth = 20;
            this.btnXSendToSDRAM.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_sendall});
            this.btnXSendToSDRAM.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXSendToSDRAM.Image = global::DralaRa.Properties.Resources._7854;
            this.btnXSendToSDRAM.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXSendToSDRAM.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXSendToSDRAM.Name = "btnXSendToSDRAM";
            this.btnXSendToSDRAM.Size = new System.Drawing.Size(144, 55);
            this.btnXSendToSDRAM.Text = "ارسال به حافظه جانبی";
            this.btnXSendToSDRAM.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXSendToSDRAM.ButtonClick += new System.EventHandler(this.btnXSendToSDRAM_Click);
            // 
            // ToolStripMenuItem_sendall
            // 
            this.ToolStripMenuItem_sendall.Name = "ToolStripMenuItem_sendall";
            this.ToolStripMenuItem_sendall.Size = new System.Drawing.Size(162, 22);
            this.ToolStripMenuItem_sendall.Text = "ارسال همه پیامها";
            this.ToolStripMenuItem_sendall.Click += new System.EventHandler(this.ToolStripMenuItem_sendall_Click);
            // 
            // toolStripButton27
            // 
            this.toolStripButton27.AutoSize = false;
            this.toolStripButton27.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton27.Enabled = false;
            this.toolStripButton27.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton27.Image")));
            this.toolStripButton27.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton27.Name = "toolStripButton27";
            this.toolStripButton27.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.AutoSize = false;
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton2.Enabled = false;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXHelp
            // 
            this.btnXHelp.BackColor = System.Drawing.Color.Transparent;
            this.btnXHelp.DropDownButtonWidth = 20;
            this.btnXHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.فیلمهایآموزشیToolStripMenuItem,
            this.دربارهماToolStripMenuItem});
            this.btnXHelp.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXHelp.Image = global::DralaRa.Properties.Resources._1215;
            this.btnXHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXHelp.Name = "btnXHelp";
            this.btnXHelp.Size = new System.Drawing.Size(64, 55);
            this.btnXHelp.Text = "راهنما";
            this.btnXHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXHelp.Visible = false;
            this.btnXHelp.ButtonClick += new System.EventHandler(this.btnXHelp_Click);
            // 
            // فیلمهایآموزشیToolStripMenuItem
            // 
            this.فیلمهایآموزشیToolStripMenuItem.Name = "فیلمهایآموزشیToolStripMenuItem";
            this.فیلمهایآموزشیToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.فیلمهایآموزشیToolStripMenuItem.Text = "فیلمهای آموزشی";
            // 
            // دربارهماToolStripMenuItem
            // 
            this.دربارهماToolStripMenuItem.Name = "دربارهماToolStripMenuItem";
            this.دربارهماToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
            this.دربارهماToolStripMenuItem.Text = "درباره ما";
            // 
            // toolStripButton28
            // 
            this.toolStripButton28.AutoSize = false;
            this.toolStripButton28.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton28.Enabled = false;
            this.toolStripButton28.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton28.Image")));
            this.toolStripButton28.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton28.Name = "toolStripButton28";
            this.toolStripButton28.Size = new System.Drawing.Size(10, 51);
            this.toolStripButton28.Visible = false;
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 58);
            this.toolStripSeparator10.Visible = false;
            // 
            // toolStripButton29
            // 
            this.toolStripButton29.AutoSize = false;
            this.toolStripButton29.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton29.Enabled = false;
            this.toolStripButton29.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton29.Image")));
            this.toolStripButton29.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton29.Name = "toolStripButton29";
            this.toolStripButton29.Size = new System.Drawing.Size(10, 51);
            this.toolStripButton29.Visible = false;
            // 
            // btnXExit
            // 
            this.btnXExit.BackColor = System.Drawing.Color.Transparent;
            this.btnXExit.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXExit.Image = global::DralaRa.Properties.Resources._7399;
            this.btnXExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXExit.Name = "btnXExit";
            this.btnXExit.Size = new System.Drawing.Size(42, 55);
            this.btnXExit.Text = "خروج";
            this.btnXExit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXExit.Click += new System.EventHandler(this.btnXExit_Click);
            // 
            // toolStripButton48
            // 
            this.toolStripButton48.AutoSize = false;
            this.toolStripButton48.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton48.Enabled = false;
            this.toolStripButton48.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton48.Image")));
            this.toolStripButton48.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton48.Name = "toolStripButton48";
            this.toolStripButton48.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 58);
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Controls.Add(this.tabPage_Setting);
            this.tabControl_Main.Controls.Add(this.tabPage_EditMessage);
            this.tabControl_Main.Controls.Add(this.tabPage_PrintProperties);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tabControl_Main.HotTrack = true;
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(1021, 180);
            this.tabControl_Main.TabIndex = 35;
            // 
            // tabPage_Setting
            // 
            this.tabPage_Setting.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage_Setting.Controls.Add(this.btnXSendLCDData);
            this.tabPage_Setting.Controls.Add(this.btnXAdminSettings);
            this.tabPage_Setting.Controls.Add(this.groupBox6);
            this.tabPage_Setting.Controls.Add(this.groupBox5);
            this.tabPage_Setting.Controls.Add(this.btnSendSerialSYS);
            this.tabPage_Setting.Controls.Add(this.btnSetDateTime);
            this.tabPage_Setting.Controls.Add(this.groupBox4);
            this.tabPage_Setting.Location = new System.Drawing.Point(4, 27);
            this.tabPage_Setting.Name = "tabPage_Setting";
            this.tabPage_Setting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Setting.Size = new System.Drawing.Size(1013, 149);
            this.tabPage_Setting.TabIndex = 2;
            this.tabPage_Setting.Text = "تنظیمات";
            // 
            // btnXSendLCDData
            // 
            this.btnXSendLCDData.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXSendLCDData.Location = new System.Drawing.Point(144, 14);
            this.btnXSendLCDData.Name = "btnXSendLCDData";
            this.btnXSendLCDData.Size = new System.Drawing.Size(96, 36);
            this.btnXSendLCDData.TabIndex = 100;
            this.btnXSendLCDData.Text = "LCD Data";
            this.btnXSendLCDData.UseVisualStyleBackColor = true;
            this.btnXSendLCDData.Click += new System.EventHandler(this.btnXSendLCDData_Click);
            // 
            // btnXAdminSettings
            // 
            this.btnXAdminSettings.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAdminSettings.Location = new System.Drawing.Point(8, 14);
            this.btnXAdminSettings.Name = "btnXAdminSettings";
            this.btnXAdminSettings.Size = new System.Drawing.Size(130, 36);
            this.btnXAdminSettings.TabIndex = 99;
            this.btnXAdminSettings.Text = "تنظیمات مدیر";
            this.btnXAdminSettings.UseVisualStyleBackColor = true;
            this.btnXAdminSettings.Click += new System.EventHandler(this.btnXAdminSettings_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnChangeSystem);
            this.groupBox6.Controls.Add(this.cmbBoxAllSystems);
            this.groupBox6.Location = new System.Drawing.Point(264, 20);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(176, 116);
            this.groupBox6.TabIndex = 98;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "تغییر دستگاه";
            // 
            // btnChangeSystem
            // 
            this.btnChangeSystem.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeSystem.Location = new System.Drawing.Point(46, 72);
            this.btnChangeSystem.Name = "btnChangeSystem";
            this.btnChangeSystem.Size = new System.Drawing.Size(84, 35);
            this.btnChangeSystem.TabIndex = 96;
            this.btnChangeSystem.Text = "تایید";
            this.btnChangeSystem.UseVisualStyleBackColor = true;
            this.btnChangeSystem.Click += new System.EventHandler(this.btnChangeSystem_Click);
            // 
            // cmbBoxAllSystems
            // 
            this.cmbBoxAllSystems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxAllSystems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxAllSystems.FormattingEnabled = true;
            this.cmbBoxAllSystems.Items.AddRange(new object[] {
            "SA800,820",
            "SA860",
            "SA710",
            "SA720",
            "SA805,806,810",
            "SA802"});
            this.cmbBoxAllSystems.Location = new System.Drawing.Point(6, 29);
            this.cmbBoxAllSystems.Name = "cmbBoxAllSystems";
            this.cmbBoxAllSystems.Size = new System.Drawing.Size(164, 26);
            this.cmbBoxAllSystems.TabIndex = 95;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.btnXSendCancel);
            this.groupBox5.Controls.Add(this.progressBar_Serial);
            this.groupBox5.Controls.Add(this.lblPortSelect);
            this.groupBox5.Controls.Add(this.btnPortSearch);
            this.groupBox5.Controls.Add(this.cmbBoxPortSelect);
            this.groupBox5.Location = new System.Drawing.Point(619, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(383, 116);
            this.groupBox5.TabIndex = 97;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "ارسال سریال";
            // 
            // btnSendSerialSYS
            // 
            this.btnSendSerialSYS.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSendSerialSYS.Location = new System.Drawing.Point(8, 56);
            this.btnSendSerialSYS.Name = "btnSendSerialSYS";
            this.btnSendSerialSYS.Size = new System.Drawing.Size(232, 36);
            this.btnSendSerialSYS.TabIndex = 93;
            this.btnSendSerialSYS.Text = "ارسال شماره سریال جوهر";
            this.btnSendSerialSYS.UseVisualStyleBackColor = true;
            this.btnSendSerialSYS.Click += new System.EventHandler(this.btnSendSerialInk_Click);
            // 
            // btnSetDateTime
            // 
            this.btnSetDateTime.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSetDateTime.Location = new System.Drawing.Point(8, 98);
            this.btnSetDateTime.Name = "btnSetDateTime";
            this.btnSetDateTime.Size = new System.Drawing.Size(232, 36);
            this.btnSetDateTime.TabIndex = 92;
            this.btnSetDateTime.Text = "تنظیم ساعت و تاریخ دستگاه";
            this.btnSetDateTime.UseVisualStyleBackColor = true;
            this.btnSetDateTime.Click += new System.EventHandler(this.btnSetTimeDate_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.btnChangeLanguage);
            this.groupBox4.Controls.Add(this.cmbBoxLanguages);
            this.groupBox4.Location = new System.Drawing.Point(448, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(164, 116);
            this.groupBox4.TabIndex = 96;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "تغییر زبان";
            // 
            // btnChangeLanguage
            // 
            this.btnChangeLanguage.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChangeLanguage.Location = new System.Drawing.Point(40, 72);
            this.btnChangeLanguage.Name = "btnChangeLanguage";
            this.btnChangeLanguage.Size = new System.Drawing.Size(84, 35);
            this.btnChangeLanguage.TabIndex = 96;
            this.btnChangeLanguage.Text = "تایید";
            this.btnChangeLanguage.UseVisualStyleBackColor = true;
            this.btnChangeLanguage.Click += new System.EventHandler(this.btnChangeLanguage_Click);
            // 
            // cmbBoxLanguages
            // 
            this.cmbBoxLanguages.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxLanguages.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxLanguages.FormattingEnabled = true;
            this.cmbBoxLanguages.Items.AddRange(new object[] {
            "فارسی",
            "English",
            "Deutsch",
            "Turkish"});
            this.cmbBoxLanguages.Location = new System.Drawing.Point(30, 29);
            this.cmbBoxLanguages.Name = "cmbBoxLanguages";
            this.cmbBoxLanguages.Size = new System.Drawing.Size(105, 26);
            this.cmbBoxLanguages.TabIndex = 95;
            // 
            // tabPage_EditMessage
            // 
            this.tabPage_EditMessage.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage_EditMessage.Controls.Add(this.panelEx_Edit);
            this.tabPage_EditMessage.Location = new System.Drawing.Point(4, 27);
            this.tabPage_EditMessage.Name = "tabPage_EditMessage";
            this.tabPage_EditMessage.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_EditMessage.Size = new System.Drawing.Size(1013, 149);
            this.tabPage_EditMessage.TabIndex = 0;
            this.tabPage_EditMessage.Text = "ویرایش پیام";
            // 
            // tabPage_PrintProperties
            // 
            this.tabPage_PrintProperties.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.tabPage_PrintProperties.Controls.Add(this.chkBoxShaftEncoder);
            this.tabPage_PrintProperties.Controls.Add(this.groupBox_Slant);
            this.tabPage_PrintProperties.Controls.Add(this.groupBox3);
            this.tabPage_PrintProperties.Controls.Add(this.groupBox2);
            this.tabPage_PrintProperties.Controls.Add(this.groupBox1);
            this.tabPage_PrintProperties.Location = new System.Drawing.Point(4, 27);
            this.tabPage_PrintProperties.Name = "tabPage_PrintProperties";
            this.tabPage_PrintProperties.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_PrintProperties.Size = new System.Drawing.Size(1013, 149);
            this.tabPage_PrintProperties.TabIndex = 1;
            this.tabPage_PrintProperties.Text = "مشخصات چاپ";
            // 
            // chkBoxShaftEncoder
            // 
            this.chkBoxShaftEncoder.AutoSize = true;
            this.chkBoxShaftEncoder.Location = new System.Drawing.Point(709, 115);
            this.chkBoxShaftEncoder.Name = "chkBoxShaftEncoder";
            this.chkBoxShaftEncoder.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxShaftEncoder.Size = new System.Drawing.Size(82, 22);
            this.chkBoxShaftEncoder.TabIndex = 99;
            this.chkBoxShaftEncoder.Text = "شفت انکدر";
            this.chkBoxShaftEncoder.UseVisualStyleBackColor = true;
            this.chkBoxShaftEncoder.Visible = false;
            this.chkBoxShaftEncoder.CheckedChanged += new System.EventHandler(this.chkBoxShaftEncoder_CheckedChanged);
            // 
            // groupBox_Slant
            // 
            this.groupBox_Slant.Controls.Add(this.chkBoxPrintPreview);
            this.groupBox_Slant.Controls.Add(this.btnSlantOk);
            this.groupBox_Slant.Controls.Add(this.label8);
            this.groupBox_Slant.Controls.Add(this.intInputSlantAngle);
            this.groupBox_Slant.Location = new System.Drawing.Point(837, 1);
            this.groupBox_Slant.Name = "groupBox_Slant";
            this.groupBox_Slant.Size = new System.Drawing.Size(166, 100);
            this.groupBox_Slant.TabIndex = 98;
            this.groupBox_Slant.TabStop = false;
            // 
            // chkBoxPrintPreview
            // 
            this.chkBoxPrintPreview.AutoSize = true;
            this.chkBoxPrintPreview.Checked = true;
            this.chkBoxPrintPreview.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkBoxPrintPreview.Location = new System.Drawing.Point(63, 67);
            this.chkBoxPrintPreview.Name = "chkBoxPrintPreview";
            this.chkBoxPrintPreview.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkBoxPrintPreview.Size = new System.Drawing.Size(83, 22);
            this.chkBoxPrintPreview.TabIndex = 90;
            this.chkBoxPrintPreview.Text = "پیش نمایش";
            this.chkBoxPrintPreview.UseVisualStyleBackColor = true;
            // 
            // btnSlantOk
            // 
            this.btnSlantOk.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSlantOk.Location = new System.Drawing.Point(6, 31);
            this.btnSlantOk.Name = "btnSlantOk";
            this.btnSlantOk.Size = new System.Drawing.Size(60, 35);
            this.btnSlantOk.TabIndex = 97;
            this.btnSlantOk.Text = "تایید";
            this.btnSlantOk.UseVisualStyleBackColor = true;
            this.btnSlantOk.Click += new System.EventHandler(this.btnSlantOk_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(82, 18);
            this.label8.Name = "label8";
            this.label8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.label8.Size = new System.Drawing.Size(65, 18);
            this.label8.TabIndex = 89;
            this.label8.Text = "مقدار زاویه";
            // 
            // intInputSlantAngle
            // 
            this.intInputSlantAngle.Location = new System.Drawing.Point(82, 37);
            this.intInputSlantAngle.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.intInputSlantAngle.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.intInputSlantAngle.Name = "intInputSlantAngle";
            this.intInputSlantAngle.Size = new System.Drawing.Size(60, 25);
            this.intInputSlantAngle.TabIndex = 88;
            this.intInputSlantAngle.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.intInputSlantAngle.ValueChanged += new System.EventHandler(this.intInputSlantAngle_ValueChanged);
            // 
            // cmbBoxAllItems
            // 
            this.cmbBoxAllItems.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBoxAllItems.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmbBoxAllItems.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBoxAllItems.FormattingEnabled = true;
            this.cmbBoxAllItems.Location = new System.Drawing.Point(184, 67);
            this.cmbBoxAllItems.Name = "cmbBoxAllItems";
            this.cmbBoxAllItems.Size = new System.Drawing.Size(184, 26);
            this.cmbBoxAllItems.TabIndex = 85;
            this.cmbBoxAllItems.SelectionChangeCommitted += new System.EventHandler(this.cmbBoxAllItems_SelectionChangeCommitted);
            // 
            // lblAllItems
            // 
            this.lblAllItems.AutoSize = true;
            this.lblAllItems.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllItems.Location = new System.Drawing.Point(20, 72);
            this.lblAllItems.Name = "lblAllItems";
            this.lblAllItems.Size = new System.Drawing.Size(128, 18);
            this.lblAllItems.TabIndex = 95;
            this.lblAllItems.Text = "آیتمهای موجود در پیام :";
            // 
            // lblXMaxX
            // 
            this.lblXMaxX.AutoSize = true;
            this.lblXMaxX.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblXMaxX.Location = new System.Drawing.Point(123, 13);
            this.lblXMaxX.Name = "lblXMaxX";
            this.lblXMaxX.Size = new System.Drawing.Size(16, 18);
            this.lblXMaxX.TabIndex = 94;
            this.lblXMaxX.Text = "0";
            // 
            // lblLastCol
            // 
            this.lblLastCol.AutoSize = true;
            this.lblLastCol.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLastCol.Location = new System.Drawing.Point(14, 13);
            this.lblLastCol.Name = "lblLastCol";
            this.lblLastCol.Size = new System.Drawing.Size(99, 18);
            this.lblLastCol.TabIndex = 91;
            this.lblLastCol.Text = "آخرین ستون پیام :";
            // 
            // timer_Save
            // 
            this.timer_Save.Enabled = true;
            this.timer_Save.Interval = 1000;
            this.timer_Save.Tick += new System.EventHandler(this.timer_Save_Tick);
            // 
            // timer_SendAll
            // 
            this.timer_SendAll.Tick += new System.EventHandler(this.timer_SendAll_Tick);
            // 
            // panelDesigneTotal
            // 
            this.panelDesigneTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelDesigneTotal.Controls.Add(this.chkboxShowgrid);
            this.panelDesigneTotal.Controls.Add(this.groupBox_PixelCounter);
            this.panelDesigneTotal.Controls.Add(this.groupBox8);
            this.panelDesigneTotal.Controls.Add(this.pic_Ruler_inch);
            this.panelDesigneTotal.Controls.Add(this.lblInterfaceName);
            this.panelDesigneTotal.Controls.Add(this.pic_Ruler_cm);
            this.panelDesigneTotal.Controls.Add(this.panelDesigne);
            this.panelDesigneTotal.Controls.Add(this.lblLastCol);
            this.panelDesigneTotal.Controls.Add(this.cmbBoxAllItems);
            this.panelDesigneTotal.Controls.Add(this.lblAllItems);
            this.panelDesigneTotal.Controls.Add(this.lblXMaxX);
            this.panelDesigneTotal.Location = new System.Drawing.Point(2, 303);
            this.panelDesigneTotal.Name = "panelDesigneTotal";
            this.panelDesigneTotal.Size = new System.Drawing.Size(1007, 395);
            this.panelDesigneTotal.TabIndex = 104;
            // 
            // groupBox_PixelCounter
            // 
            this.groupBox_PixelCounter.Controls.Add(this.label33);
            this.groupBox_PixelCounter.Controls.Add(this.label32);
            this.groupBox_PixelCounter.Controls.Add(this.lblPixelCounter);
            this.groupBox_PixelCounter.Controls.Add(this.lblMsgPerCartiridge);
            this.groupBox_PixelCounter.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_PixelCounter.Location = new System.Drawing.Point(438, 7);
            this.groupBox_PixelCounter.Name = "groupBox_PixelCounter";
            this.groupBox_PixelCounter.Size = new System.Drawing.Size(283, 113);
            this.groupBox_PixelCounter.TabIndex = 115;
            this.groupBox_PixelCounter.TabStop = false;
            this.groupBox_PixelCounter.Text = "تعداد حدودی چاپ";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(17, 68);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(88, 18);
            this.label33.TabIndex = 113;
            this.label33.Text = "تعداد پیکسل پیام";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(17, 24);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(98, 18);
            this.label32.TabIndex = 114;
            this.label32.Text = "تعداد چاپ کارتریج";
            // 
            // lblPixelCounter
            // 
            this.lblPixelCounter.AutoSize = true;
            this.lblPixelCounter.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPixelCounter.Location = new System.Drawing.Point(21, 86);
            this.lblPixelCounter.Name = "lblPixelCounter";
            this.lblPixelCounter.Size = new System.Drawing.Size(16, 18);
            this.lblPixelCounter.TabIndex = 111;
            this.lblPixelCounter.Text = "0";
            // 
            // lblMsgPerCartiridge
            // 
            this.lblMsgPerCartiridge.AutoSize = true;
            this.lblMsgPerCartiridge.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMsgPerCartiridge.Location = new System.Drawing.Point(21, 42);
            this.lblMsgPerCartiridge.Name = "lblMsgPerCartiridge";
            this.lblMsgPerCartiridge.Size = new System.Drawing.Size(16, 18);
            this.lblMsgPerCartiridge.TabIndex = 112;
            this.lblMsgPerCartiridge.Text = "0";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.btn_Arrow_Down);
            this.groupBox8.Controls.Add(this.btn_Arrow_Left);
            this.groupBox8.Controls.Add(this.btn_Arrow_Up);
            this.groupBox8.Controls.Add(this.btn_Arrow_Right);
            this.groupBox8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.Location = new System.Drawing.Point(737, 7);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(265, 113);
            this.groupBox8.TabIndex = 110;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "جابجایی آیتمها";
            // 
            // btn_Arrow_Down
            // 
            this.btn_Arrow_Down.FlatAppearance.BorderSize = 0;
            this.btn_Arrow_Down.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Arrow_Down.Image = global::DralaRa.Properties.Resources.Arrow_Down;
            this.btn_Arrow_Down.Location = new System.Drawing.Point(67, 75);
            this.btn_Arrow_Down.Name = "btn_Arrow_Down";
            this.btn_Arrow_Down.Size = new System.Drawing.Size(35, 35);
            this.btn_Arrow_Down.TabIndex = 106;
            this.btn_Arrow_Down.UseVisualStyleBackColor = true;
            this.btn_Arrow_Down.Click += new System.EventHandler(this.btn_Arrow_Down_Click);
            // 
            // btn_Arrow_Left
            // 
            this.btn_Arrow_Left.FlatAppearance.BorderSize = 0;
            this.btn_Arrow_Left.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Arrow_Left.Image = global::DralaRa.Properties.Resources.Arrow_Left;
            this.btn_Arrow_Left.Location = new System.Drawing.Point(31, 50);
            this.btn_Arrow_Left.Name = "btn_Arrow_Left";
            this.btn_Arrow_Left.Size = new System.Drawing.Size(35, 35);
            this.btn_Arrow_Left.TabIndex = 109;
            this.btn_Arrow_Left.UseVisualStyleBackColor = true;
            this.btn_Arrow_Left.Click += new System.EventHandler(this.btn_Arrow_Left_Click);
            // 
            // btn_Arrow_Up
            // 
            this.btn_Arrow_Up.FlatAppearance.BorderSize = 0;
            this.btn_Arrow_Up.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Arrow_Up.Image = global::DralaRa.Properties.Resources.Arrow_Up;
            this.btn_Arrow_Up.Location = new System.Drawing.Point(67, 23);
            this.btn_Arrow_Up.Name = "btn_Arrow_Up";
            this.btn_Arrow_Up.Size = new System.Drawing.Size(35, 35);
            this.btn_Arrow_Up.TabIndex = 107;
            this.btn_Arrow_Up.UseVisualStyleBackColor = true;
            this.btn_Arrow_Up.Click += new System.EventHandler(this.btn_Arrow_Up_Click);
            // 
            // btn_Arrow_Right
            // 
            this.btn_Arrow_Right.FlatAppearance.BorderSize = 0;
            this.btn_Arrow_Right.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Arrow_Right.Image = global::DralaRa.Properties.Resources.Arrow_Right;
            this.btn_Arrow_Right.Location = new System.Drawing.Point(103, 50);
            this.btn_Arrow_Right.Name = "btn_Arrow_Right";
            this.btn_Arrow_Right.Size = new System.Drawing.Size(35, 35);
            this.btn_Arrow_Right.TabIndex = 108;
            this.btn_Arrow_Right.UseVisualStyleBackColor = true;
            this.btn_Arrow_Right.Click += new System.EventHandler(this.btn_Arrow_Right_Click);
            // 
            // pic_Ruler_inch
            // 
            this.pic_Ruler_inch.Location = new System.Drawing.Point(8, 264);
            this.pic_Ruler_inch.Name = "pic_Ruler_inch";
            this.pic_Ruler_inch.Size = new System.Drawing.Size(45, 170);
            this.pic_Ruler_inch.TabIndex = 105;
            this.pic_Ruler_inch.TabStop = false;
            this.pic_Ruler_inch.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Ruler_inch_Paint);
            // 
            // pic_Ruler_cm
            // 
            this.pic_Ruler_cm.Location = new System.Drawing.Point(8, 103);
            this.pic_Ruler_cm.Name = "pic_Ruler_cm";
            this.pic_Ruler_cm.Size = new System.Drawing.Size(45, 149);
            this.pic_Ruler_cm.TabIndex = 10;
            this.pic_Ruler_cm.TabStop = false;
            this.pic_Ruler_cm.Paint += new System.Windows.Forms.PaintEventHandler(this.pic_Ruler_cm_Paint);
            // 
            // contextMenuStrip_RightClick
            // 
            this.contextMenuStrip_RightClick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Delete,
            this.ToolStripMenuItem_Copy,
            this.ToolStripMenuItem_Paste});
            this.contextMenuStrip_RightClick.Name = "contextMenuStrip_RightClick";
            this.contextMenuStrip_RightClick.Size = new System.Drawing.Size(108, 70);
            // 
            // ToolStripMenuItem_Delete
            // 
            this.ToolStripMenuItem_Delete.Name = "ToolStripMenuItem_Delete";
            this.ToolStripMenuItem_Delete.Size = new System.Drawing.Size(107, 22);
            this.ToolStripMenuItem_Delete.Text = "حذف";
            this.ToolStripMenuItem_Delete.Click += new System.EventHandler(this.ToolStripMenuItem_Delete_Click);
            // 
            // ToolStripMenuItem_Copy
            // 
            this.ToolStripMenuItem_Copy.Name = "ToolStripMenuItem_Copy";
            this.ToolStripMenuItem_Copy.Size = new System.Drawing.Size(107, 22);
            this.ToolStripMenuItem_Copy.Text = "کپی از";
            this.ToolStripMenuItem_Copy.Click += new System.EventHandler(this.ToolStripMenuItem_Copy_Click);
            // 
            // ToolStripMenuItem_Paste
            // 
            this.ToolStripMenuItem_Paste.Name = "ToolStripMenuItem_Paste";
            this.ToolStripMenuItem_Paste.Size = new System.Drawing.Size(107, 22);
            this.ToolStripMenuItem_Paste.Text = "کپی به";
            this.ToolStripMenuItem_Paste.Click += new System.EventHandler(this.ToolStripMenuItem_Paste_Click);
            // 
            // toolStrip_FuncKeys
            // 
            this.toolStrip_FuncKeys.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip_FuncKeys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip_FuncKeys.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip_FuncKeys.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_FuncKeys.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.toolStrip_FuncKeys.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator9,
            this.toolStripButton31,
            this.btnXAddText,
            this.toolStripButton32,
            this.toolStripSeparator20,
            this.toolStripButton33,
            this.btnXAddDotText,
            this.toolStripButton34,
            this.toolStripSeparator19,
            this.toolStripButton35,
            this.btnXAddPicture,
            this.toolStripButton36,
            this.toolStripSeparator18,
            this.toolStripButton37,
            this.btnXAddAutoDate,
            this.toolStripButton38,
            this.toolStripSeparator17,
            this.toolStripButton39,
            this.btnXAddAutoTime,
            this.toolStripButton40,
            this.toolStripSeparator16,
            this.toolStripButton41,
            this.btnXAddWorkShift,
            this.toolStripButton42,
            this.toolStripSeparator15,
            this.toolStripButton43,
            this.btnXAddBarcode,
            this.toolStripButton44,
            this.toolStripSeparator14,
            this.toolStripButton45,
            this.btnXAddCounter,
            this.toolStripButton46,
            this.toolStripSeparator21,
            this.toolStripButton47,
            this.btnXAddVarDigit,
            this.toolStripButton49,
            this.toolStripSeparator7});
            this.toolStrip_FuncKeys.Location = new System.Drawing.Point(0, 0);
            this.toolStrip_FuncKeys.Name = "toolStrip_FuncKeys";
            this.toolStrip_FuncKeys.Size = new System.Drawing.Size(1019, 58);
            this.toolStrip_FuncKeys.TabIndex = 29;
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton31
            // 
            this.toolStripButton31.AutoSize = false;
            this.toolStripButton31.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton31.Enabled = false;
            this.toolStripButton31.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton31.Image")));
            this.toolStripButton31.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton31.Name = "toolStripButton31";
            this.toolStripButton31.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXAddText
            // 
            this.btnXAddText.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAddText.Image = global::DralaRa.Properties.Resources._3212;
            this.btnXAddText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXAddText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXAddText.Name = "btnXAddText";
            this.btnXAddText.Size = new System.Drawing.Size(34, 55);
            this.btnXAddText.Text = "متن";
            this.btnXAddText.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXAddText.Click += new System.EventHandler(this.btnXAddText_Click);
            // 
            // toolStripButton32
            // 
            this.toolStripButton32.AutoSize = false;
            this.toolStripButton32.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton32.Enabled = false;
            this.toolStripButton32.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton32.Image")));
            this.toolStripButton32.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton32.Name = "toolStripButton32";
            this.toolStripButton32.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            this.toolStripSeparator20.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton33
            // 
            this.toolStripButton33.AutoSize = false;
            this.toolStripButton33.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton33.Enabled = false;
            this.toolStripButton33.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton33.Image")));
            this.toolStripButton33.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton33.Name = "toolStripButton33";
            this.toolStripButton33.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXAddDotText
            // 
            this.btnXAddDotText.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAddDotText.Image = global::DralaRa.Properties.Resources._3210;
            this.btnXAddDotText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXAddDotText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXAddDotText.Name = "btnXAddDotText";
            this.btnXAddDotText.Size = new System.Drawing.Size(108, 55);
            this.btnXAddDotText.Text = "متن نقطه ای (En)";
            this.btnXAddDotText.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXAddDotText.Click += new System.EventHandler(this.btnXAddDotText_Click);
            // 
            // toolStripButton34
            // 
            this.toolStripButton34.AutoSize = false;
            this.toolStripButton34.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton34.Enabled = false;
            this.toolStripButton34.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton34.Image")));
            this.toolStripButton34.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton34.Name = "toolStripButton34";
            this.toolStripButton34.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            this.toolStripSeparator19.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton35
            // 
            this.toolStripButton35.AutoSize = false;
            this.toolStripButton35.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton35.Enabled = false;
            this.toolStripButton35.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton35.Image")));
            this.toolStripButton35.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton35.Name = "toolStripButton35";
            this.toolStripButton35.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXAddPicture
            // 
            this.btnXAddPicture.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAddPicture.Image = global::DralaRa.Properties.Resources._4415;
            this.btnXAddPicture.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXAddPicture.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXAddPicture.Name = "btnXAddPicture";
            this.btnXAddPicture.Size = new System.Drawing.Size(45, 55);
            this.btnXAddPicture.Text = "تصویر";
            this.btnXAddPicture.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXAddPicture.Click += new System.EventHandler(this.btnXAddPicture_Click);
            // 
            // toolStripButton36
            // 
            this.toolStripButton36.AutoSize = false;
            this.toolStripButton36.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton36.Enabled = false;
            this.toolStripButton36.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton36.Image")));
            this.toolStripButton36.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton36.Name = "toolStripButton36";
            this.toolStripButton36.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            this.toolStripSeparator18.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton37
            // 
            this.toolStripButton37.AutoSize = false;
            this.toolStripButton37.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton37.Enabled = false;
            this.toolStripButton37.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton37.Image")));
            this.toolStripButton37.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton37.Name = "toolStripButton37";
            this.toolStripButton37.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXAddAutoDate
            // 
            this.btnXAddAutoDate.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAddAutoDate.Image = global::DralaRa.Properties.Resources._4225;
            this.btnXAddAutoDate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXAddAutoDate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXAddAutoDate.Name = "btnXAddAutoDate";
            this.btnXAddAutoDate.Size = new System.Drawing.Size(88, 55);
            this.btnXAddAutoDate.Text = "تاریخ اتوماتیک";
            this.btnXAddAutoDate.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXAddAutoDate.Click += new System.EventHandler(this.btnXAddAutoDate_Click);
            // 
            // toolStripButton38
            // 
            this.toolStripButton38.AutoSize = false;
            this.toolStripButton38.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton38.Enabled = false;
            this.toolStripButton38.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton38.Image")));
            this.toolStripButton38.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton38.Name = "toolStripButton38";
            this.toolStripButton38.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            this.toolStripSeparator17.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton39
            // 
            this.toolStripButton39.AutoSize = false;
            this.toolStripButton39.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton39.Enabled = false;
            this.toolStripButton39.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton39.Image")));
            this.toolStripButton39.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton39.Name = "toolStripButton39";
            this.toolStripButton39.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXAddAutoTime
            // 
            this.btnXAddAutoTime.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAddAutoTime.Image = global::DralaRa.Properties.Resources._7423;
            this.btnXAddAutoTime.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXAddAutoTime.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXAddAutoTime.Name = "btnXAddAutoTime";
            this.btnXAddAutoTime.Size = new System.Drawing.Size(93, 55);
            this.btnXAddAutoTime.Text = "ساعت اتوماتیک";
            this.btnXAddAutoTime.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXAddAutoTime.Click += new System.EventHandler(this.btnXAddAutoTime_Click);
            // 
            // toolStripButton40
            // 
            this.toolStripButton40.AutoSize = false;
            this.toolStripButton40.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton40.Enabled = false;
            this.toolStripButton40.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton40.Image")));
            this.toolStripButton40.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton40.Name = "toolStripButton40";
            this.toolStripButton40.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            this.toolStripSeparator16.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton41
            // 
            this.toolStripButton41.AutoSize = false;
            this.toolStripButton41.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton41.Enabled = false;
            this.toolStripButton41.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton41.Image")));
            this.toolStripButton41.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton41.Name = "toolStripButton41";
            this.toolStripButton41.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXAddWorkShift
            // 
            this.btnXAddWorkShift.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAddWorkShift.Image = global::DralaRa.Properties.Resources._0451;
            this.btnXAddWorkShift.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXAddWorkShift.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXAddWorkShift.Name = "btnXAddWorkShift";
            this.btnXAddWorkShift.Size = new System.Drawing.Size(69, 55);
            this.btnXAddWorkShift.Text = "شیفت کاری";
            this.btnXAddWorkShift.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXAddWorkShift.Click += new System.EventHandler(this.btnXAddWorkShift_Click);
            // 
            // toolStripButton42
            // 
            this.toolStripButton42.AutoSize = false;
            this.toolStripButton42.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton42.Enabled = false;
            this.toolStripButton42.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton42.Image")));
            this.toolStripButton42.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton42.Name = "toolStripButton42";
            this.toolStripButton42.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            this.toolStripSeparator15.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton43
            // 
            this.toolStripButton43.AutoSize = false;
            this.toolStripButton43.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton43.Enabled = false;
            this.toolStripButton43.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton43.Image")));
            this.toolStripButton43.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton43.Name = "toolStripButton43";
            this.toolStripButton43.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXAddBarcode
            // 
            this.btnXAddBarcode.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAddBarcode.Image = global::DralaRa.Properties.Resources.Barcode_icon;
            this.btnXAddBarcode.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXAddBarcode.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXAddBarcode.Name = "btnXAddBarcode";
            this.btnXAddBarcode.Size = new System.Drawing.Size(36, 55);
            this.btnXAddBarcode.Text = "بارکد";
            this.btnXAddBarcode.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXAddBarcode.Click += new System.EventHandler(this.btnXAddBarcode_Click);
            // 
            // toolStripButton44
            // 
            this.toolStripButton44.AutoSize = false;
            this.toolStripButton44.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton44.Enabled = false;
            this.toolStripButton44.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton44.Image")));
            this.toolStripButton44.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton44.Name = "toolStripButton44";
            this.toolStripButton44.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton45
            // 
            this.toolStripButton45.AutoSize = false;
            this.toolStripButton45.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton45.Enabled = false;
            this.toolStripButton45.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton45.Image")));
            this.toolStripButton45.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton45.Name = "toolStripButton45";
            this.toolStripButton45.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXAddCounter
            // 
            this.btnXAddCounter.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAddCounter.Image = global::DralaRa.Properties.Resources._4402;
            this.btnXAddCounter.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXAddCounter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXAddCounter.Name = "btnXAddCounter";
            this.btnXAddCounter.Size = new System.Drawing.Size(51, 55);
            this.btnXAddCounter.Text = "شمارنده";
            this.btnXAddCounter.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXAddCounter.Click += new System.EventHandler(this.btnXAddCounter_Click);
            // 
            // toolStripButton46
            // 
            this.toolStripButton46.AutoSize = false;
            this.toolStripButton46.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton46.Enabled = false;
            this.toolStripButton46.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton46.Image")));
            this.toolStripButton46.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton46.Name = "toolStripButton46";
            this.toolStripButton46.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            this.toolStripSeparator21.Size = new System.Drawing.Size(6, 58);
            // 
            // toolStripButton47
            // 
            this.toolStripButton47.AutoSize = false;
            this.toolStripButton47.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton47.Enabled = false;
            this.toolStripButton47.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton47.Image")));
            this.toolStripButton47.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton47.Name = "toolStripButton47";
            this.toolStripButton47.Size = new System.Drawing.Size(10, 51);
            // 
            // btnXAddVarDigit
            // 
            this.btnXAddVarDigit.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnXAddVarDigit.Image = ((System.Drawing.Image)(resources.GetObject("btnXAddVarDigit.Image")));
            this.btnXAddVarDigit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnXAddVarDigit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnXAddVarDigit.Name = "btnXAddVarDigit";
            this.btnXAddVarDigit.Size = new System.Drawing.Size(59, 55);
            this.btnXAddVarDigit.Text = "عدد متغیر";
            this.btnXAddVarDigit.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.btnXAddVarDigit.Click += new System.EventHandler(this.btnXAddVarDigit_Click);
            // 
            // toolStripButton49
            // 
            this.toolStripButton49.AutoSize = false;
            this.toolStripButton49.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.None;
            this.toolStripButton49.Enabled = false;
            this.toolStripButton49.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton49.Image")));
            this.toolStripButton49.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton49.Name = "toolStripButton49";
            this.toolStripButton49.Size = new System.Drawing.Size(10, 51);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 58);
            // 
            // panel_MainToolStrip
            // 
            this.panel_MainToolStrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_MainToolStrip.Controls.Add(this.toolStrip_MainKeys);
            this.panel_MainToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_MainToolStrip.Location = new System.Drawing.Point(0, 0);
            this.panel_MainToolStrip.Name = "panel_MainToolStrip";
            this.panel_MainToolStrip.Size = new System.Drawing.Size(1021, 60);
            this.panel_MainToolStrip.TabIndex = 106;
            // 
            // panel_FuncToolStrip
            // 
            this.panel_FuncToolStrip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_FuncToolStrip.Controls.Add(this.toolStrip_FuncKeys);
            this.panel_FuncToolStrip.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_FuncToolStrip.Location = new System.Drawing.Point(0, 60);
            this.panel_FuncToolStrip.Name = "panel_FuncToolStrip";
            this.panel_FuncToolStrip.Size = new System.Drawing.Size(1021, 60);
            this.panel_FuncToolStrip.TabIndex = 107;
            // 
            // panel_EditTabControl
            // 
            this.panel_EditTabControl.Controls.Add(this.tabControl_Main);
            this.panel_EditTabControl.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_EditTabControl.Location = new System.Drawing.Point(0, 120);
            this.panel_EditTabControl.Name = "panel_EditTabControl";
            this.panel_EditTabControl.Size = new System.Drawing.Size(1021, 180);
            this.panel_EditTabControl.TabIndex = 108;
            // 
            // chkboxShowgrid
            // 
            this.chkboxShowgrid.AutoSize = true;
            this.chkboxShowgrid.Location = new System.Drawing.Point(251, 38);
            this.chkboxShowgrid.Name = "chkboxShowgrid";
            this.chkboxShowgrid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkboxShowgrid.Size = new System.Drawing.Size(117, 20);
            this.chkboxShowgrid.TabIndex = 117;
            this.chkboxShowgrid.Text = "نمایش خطوط راهنما";
            this.chkboxShowgrid.UseVisualStyleBackColor = true;
            this.chkboxShowgrid.CheckedChanged += new System.EventHandler(this.chkboxShowgrid_CheckedChanged);
            // 
            // frmMain
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1021, 702);
            this.Controls.Add(this.panel_EditTabControl);
            this.Controls.Add(this.panel_FuncToolStrip);
            this.Controls.Add(this.panel_MainToolStrip);
            this.Controls.Add(this.panelDesigneTotal);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmMain";
            this.Text = "SA Software.";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMain_KeyDown);
            this.gPanel_Font.ResumeLayout(false);
            this.gPanel_Font.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputDotFilterSize)).EndInit();
            this.contextMenuStrip_Rotate.ResumeLayout(false);
            this.panelEx_Edit.ResumeLayout(false);
            this.gPanel_VarDigit.ResumeLayout(false);
            this.gPanel_VarDigit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputVarDigit)).EndInit();
            this.gPanel_Barcode.ResumeLayout(false);
            this.gPanel_Barcode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputBarcodeHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputBarcodeWidth)).EndInit();
            this.gPanel_Date.ResumeLayout(false);
            this.gPanel_Date.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputAutoDateExpire)).EndInit();
            this.gPanel_WorkShift.ResumeLayout(false);
            this.gPanel_WorkShift.PerformLayout();
            this.panel_WorkShift.ResumeLayout(false);
            this.panel_WorkShift.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputWorkS_StartHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputWorkS_EndHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputWorkS_EndMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputWorkS_StartMinute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputWorkShiftIndex)).EndInit();
            this.gPanel_Counter.ResumeLayout(false);
            this.gPanel_Counter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputCounterCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputCounterFinal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputCounterInit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputCounterRepeate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputCounterStep)).EndInit();
            this.gPanel_Time.ResumeLayout(false);
            this.gPanel_Time.PerformLayout();
            this.gPanel_DotFont.ResumeLayout(false);
            this.gPanel_DotFont.PerformLayout();
            this.gPanel_Digit_FA_EN.ResumeLayout(false);
            this.gPanel_Digit_FA_EN.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputFontSpace)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.panel_810_adminprop.ResumeLayout(false);
            this.panel_810_adminprop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputPulseWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputPauseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputPrintWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputPrintSpace)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.intInputPrintDelay)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputContinusSpace)).EndInit();
            this.panelDesigne.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picDesigneFrame)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ruler_Bottom)).EndInit();
            this.toolStrip_MainKeys.ResumeLayout(false);
            this.toolStrip_MainKeys.PerformLayout();
            this.tabControl_Main.ResumeLayout(false);
            this.tabPage_Setting.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.tabPage_EditMessage.ResumeLayout(false);
            this.tabPage_PrintProperties.ResumeLayout(false);
            this.tabPage_PrintProperties.PerformLayout();
            this.groupBox_Slant.ResumeLayout(false);
            this.groupBox_Slant.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.intInputSlantAngle)).EndInit();
            this.panelDesigneTotal.ResumeLayout(false);
            this.panelDesigneTotal.PerformLayout();
            this.groupBox_PixelCounter.ResumeLayout(false);
            this.groupBox_PixelCounter.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ruler_inch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Ruler_cm)).EndInit();
            this.contextMenuStrip_RightClick.ResumeLayout(false);
            this.toolStrip_FuncKeys.ResumeLayout(false);
            this.toolStrip_FuncKeys.PerformLayout();
            this.panel_MainToolStrip.ResumeLayout(false);
            this.panel_MainToolStrip.PerformLayout();
            this.panel_FuncToolStrip.ResumeLayout(false);
            this.panel_FuncToolStrip.PerformLayout();
            this.panel_EditTabControl.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
