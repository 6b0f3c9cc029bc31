/*
 * Builds the main editor window: the constructor picks per-interface limits, enabled tools and
 * layout, applies the saved language, then starts an empty message. The design frame shows shared
 * clsGlobalVar.SAObjects; its Paint draws the grid and every visible object while tracking the
 * rightmost column, and its mouse handlers hand presses, moves and releases to those objects and
 * then load or hide the edit panels based on clsGlobalVar.CurrentObject. LoadInfoPrint and
 * SaveInfoPrint move print settings between the InfoPrint object and the controls. Title, toolbar
 * and menu texts are passed through Lng.SearchText whenever the language changes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using System.IO;
using System.Drawing.Text;
using System.Drawing.Printing;
using System.Net.Sockets;

namespace DralaRa
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Order matters here: MAX_VALID_COL and MaxPicHeight must be set before NewMessage, which
        /// sizes the design frame from them, and the language is applied before the first message
        /// is shown.
        /// </summary>
        public frmMain()
        {
            InitializeComponent();
            clsGlobalVar.old_System_Language = default(SA_Language);
            // Example: a 1920-pixel-wide working area gives a 1920 form, a 1880 panelDesigneTotal
            // and a 1810 panelDesigne further down.
            this.Width = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Width;
            // 512 * 20 = 10240 bytes.
            BufferSizeSend = 512 * 20;
            ////  check first run in all system perform settings-------
            y_panel_editor = 25;
            // The system-selection dialog appears only on the first start; the flag is then
            // cleared and saved so later starts skip it.
            if (Properties.Settings.Default.FirstStart == true)
            {
                frmSelectSystem ef = new frmSelectSystem();
                ef.ShowDialog();
                Properties.Settings.Default.FirstStart = false;
                Properties.Settings.Default.Save();
            }
            /////------------
            clsGlobalVar.Application_Path = Path.GetDirectoryName(Application.ExecutablePath);
            dont_ask_exit = false;
            btnXHelp.DropDownButtonWidth = 0;
            // Read after the first-start dialog has closed, so the value saved by that point is
            // the one used.
            clsGlobalVar.Interface_Type = (INTERFACE_TYPE_SELECT)Properties.Settings.Default.InterfaceType;
            btnXSendLCDData.Visible = false;

            btnXAdminSettings.Width = btnSetDateTime.Width;
            ShowGrid = Properties.Settings.Default.ShowGrid;
            chkboxShowgrid.Checked = ShowGrid;
            //---------------------
            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720))
            {

                // Design frame width and ruler width for these two types; the grid and frame sizes
                // in ShowpicDesigneFrame and ShowAllGrid follow from it.
                MAX_VALID_COL = 28450;
                this.groupBox_PixelCounter.Visible = false;
                if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
                {
                    // Selector indices match the interface types: 3 for INTERFACE_SA720 and 2 for
                    // INTERFACE_SA710 here, 0, 1, 4 and 5 in the other branch.
                    cmbBoxAllSystems.SelectedIndex = 3;
                }
                else
                {
                    cmbBoxAllSystems.SelectedIndex = 2;
                    // New
                    btnXAddAutoTime.Enabled = false;
                    btnXAddWorkShift.Enabled = false;
                    btnXAddCounter.Enabled = false;
                    btnXAddVarDigit.Enabled = false;
                    btnXAddBarcode.Enabled = false;
                    btnXAddPicture.Enabled = false;
                    // Hiding the drop-down arrow and clearing its items leaves only the main
                    // button action on this type.
                    btnXSendToSDRAM.DropDownButtonWidth = 0;
                    btnXSendToSDRAM.DropDownItems.Clear();
                    this.ToolStripMenuItem_sendall.Enabled = false;
                }
                // Slant settings exist only outside INTERFACE_SA710 and INTERFACE_SA720.
                groupBox_Slant.Visible = false;

                // 16 * 8 = 128 pixels of design height; the frame becomes 130 pixels tall.
                MaxPicHeight = 16 * 8;
                intInputSlantAngle.Visible = false;
                label8.Visible = false;
                btnXAdminSettings.Width = btnSetDateTime.Width;
            }
            else
            {
                if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800)
                {
                    cmbBoxAllSystems.SelectedIndex = 0;
                }
                else if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA860)
                {
                    cmbBoxAllSystems.SelectedIndex = 1;
                    // Only this type gets the fixed 130-pixel admin button; the others match
                    // btnSetDateTime.
                    btnXAdminSettings.Width = 130;
                }
                else if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805)
                {
                    cmbBoxAllSystems.SelectedIndex = 4;
                    btnXAddVarDigit.Enabled = false;
                    btnXAdminSettings.Width = btnSetDateTime.Width;
                    // The shaft encoder box is shown only for INTERFACE_SA805.
                    chkBoxShaftEncoder.Visible = true;

                }
                else
                {
                    // Reached by every interface type not matched above, INTERFACE_SA802 among
                    // them, which loses the picture, time, work-shift, counter, barcode,
                    // variable-digit and send-all tools.
                    cmbBoxAllSystems.SelectedIndex = 5;
                    this.ToolStripMenuItem_sendall.Enabled = false;
                    btnXAddVarDigit.Enabled = false;
                    btnXAddPicture.Enabled = false;
                    btnXAddAutoTime.Enabled = false;
                    btnXAddWorkShift.Enabled = false;
                    btnXAddCounter.Enabled = false;
                    btnXAddBarcode.Enabled = false;
                    btnXAdminSettings.Width = btnSetDateTime.Width;
                }

                groupBox_Slant.Visible = true;
                MaxPicHeight = 150;
                // Example: a 20000-pixel frame with the 12-pixel grid of ShowAllGrid gets 20000 /
                // 12 = 1666, plus 1 = 1667 vertical lines.
                MAX_VALID_COL = 20000;
            }

            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800))
            {
                // Removes the fifth entry of each date part list; this runs once per form, since a
                // second run would remove another entry.
                cmbBoxYear.Items.RemoveAt(4);
                cmbBoxMonth.Items.RemoveAt(4);
                cmbBoxDay.Items.RemoveAt(4);
            }
            ////-----------------------------------------
            int LangNum = Properties.Settings.Default.Language;
            // Any stored number outside the enum range from SA_PERSIAN to SA_TURKISH falls back to
            // English.
            if ((LangNum < (int)SA_Language.SA_PERSIAN) || (LangNum > (int)SA_Language.SA_TURKISH))
            {
                LangNum = (int)SA_Language.SA_ENGLISH;
                Properties.Settings.Default.Save();
            }
            ChangeProgramLanguage((SA_Language)LangNum);
            LockError = false;
            clsGlobalVar.MAX_MESSAGE_NUMBER = 999;
            clsGlobalVar.barcode = new clsBarcode();
            clsGlobalVar.SAObjects = new List<clsSAObject>();
            // A relative path, so the folder is resolved against the current working directory,
            // not Application_Path.
            if (!Directory.Exists("Messages"))
            {
                Directory.CreateDirectory("Messages");

            }
            ToolStripMenuItem_Paste.Enabled = false;
            // Panel sizes derive from the form width set above, so they must follow it.
            panelDesigneTotal.Left = 10;
            panelDesigneTotal.Width = this.Width - 40;
            panelDesigneTotal.Height = (panelDesigne.Bottom) + 50;
            panelDesigne.Width = panelDesigneTotal.Width - 70;
            // Starts with an empty message; this also sizes the design frame and fills the font
            // and port lists.
            NewMessage();
            SendBuffer = new byte[600000];
            SendHdrData = new byte[20];

        }
        /// <summary>
        /// Reapplies all language-dependent texts and positions, then retitles the window.
        /// </summary>
        void ChangeFormLanguage()
        {
            // A fresh list on each call keeps repeated language changes from registering the same
            // toolbars twice.
            AllBtnToolStrip = new List<ToolStripItemCollection>();

            /////---------------------clsChangeLanguage,,,,,,,,,,
            clsChangeLanguage cls_ChangeLanguage = new clsChangeLanguage(this);
            cls_ChangeLanguage.ChangeFormLanguage();
            /////----------------------
            ToolStripSearch(toolStrip_FuncKeys);
            ToolStripSearch(toolStrip_MainKeys);
            // The send-all entry sits in a drop-down, which the toolbar Items collections
            // registered above do not include.
            this.ToolStripMenuItem_sendall.Text = Lng.SearchText("ارسال همه پیامها");
            // Toolbar texts are replaced after clsChangeLanguage has updated the form.
            SearchToolStrip_TextChange();
            SearchContextMenuStrip_TextChange();


            ChangeLanguage_PositionControls();
            lblInterfaceName.BringToFront();
            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720))

            {
                // Picks the interface label text; the final else here is reached by no type that
                // passes the enclosing test.
                if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710)
                {
                    lblInterfaceName.Text = "SA710-V5.0";
                }
                else if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
                {
                    lblInterfaceName.Text = "SA720-V5.0";
                }
                else
                {
                    lblInterfaceName.Text = "SA720X-V5.0";
                }
                pic_Ruler_cm.Visible = true;
                pic_Ruler_inch.Visible = false;

                // The ruler sits 45 px left of and 10 px above the design panel; the inch ruler
                // below uses the same offsets.
                pic_Ruler_cm.Location = new System.Drawing.Point(panelDesigne.Left - 45, panelDesigne.Top - 10);
            }
            else
            {
                if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800)
                {
                    lblInterfaceName.Text = "SA800,SA820-V5.0";
                }
                else if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA860)
                {
                    lblInterfaceName.Text = "SA860-V5.0";
                }
                else if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805)
                {
                    lblInterfaceName.Text = "SA805,SA810,SA812-V5.0";
                }
                else
                {
                    lblInterfaceName.Text = "SA802-V5.0";
                }
                // Every other interface type uses the inch ruler at the same offsets as the
                // centimetre ruler.
                pic_Ruler_cm.Visible = false;
                pic_Ruler_inch.Visible = true;
                pic_Ruler_inch.Location = new System.Drawing.Point(panelDesigne.Left - 45, panelDesigne.Top - 10);
            }
            // The title is rebuilt last so its fixed parts are looked up with the new language.
            ShowProjectFileName();

        }
        /// <summary>
        /// Each item's current text is the lookup key, and the lookup result replaces it.
        /// </summary>
        void SearchContextMenuStrip_TextChange()
        {
            for (int i = 0; i < this.contextMenuStrip_RightClick.Items.Count; i++)
            {
                this.contextMenuStrip_RightClick.Items[i].Text = Lng.SearchText(this.contextMenuStrip_RightClick.Items[i].Text);
            }
        }
        /// <summary>
        /// Goes over every item of every registered toolbar collection, replacing each text with
        /// its lookup result.
        /// </summary>
        void SearchToolStrip_TextChange()
        {
            for (int i = 0; i < AllBtnToolStrip.Count; i++)
            {
                for (int j = 0; j < AllBtnToolStrip[i].Count; j++)
                {
                    AllBtnToolStrip[i][j].Text = Lng.SearchText(AllBtnToolStrip[i][j].Text);
                }
            }
        }
        /// <summary>
        /// Registers a toolbar's item collection for SearchToolStrip_TextChange; the collection is
        /// held by reference, so items added later are included.
        /// </summary>
        void ToolStripSearch(ToolStrip tmp)
        {
            AllBtnToolStrip.Add(tmp.Items);
        }
        /// <summary>
        /// Only English and Persian move these controls; any other language leaves them where they
        /// are.
        /// </summary>
        void ChangeLanguage_PositionControls()
        {
            if (clsGlobalVar.System_Language == SA_Language.SA_ENGLISH)
            {
                lblLastCol.Left = 20;
                lblXMaxX.Left = lblLastCol.Right + 10;
                rdbBtnLeftToRight.Left = 10;
                rdbBtnRightToLeft.Left = 10;
                chkBoxConstantPrint.Left = 160;
            }
            if (clsGlobalVar.System_Language == SA_Language.SA_PERSIAN)
            {
                lblLastCol.Left = 20;
                lblXMaxX.Left = lblLastCol.Right + 10;
                rdbBtnLeftToRight.Left = 20;
                rdbBtnRightToLeft.Left = 20;
                chkBoxConstantPrint.Left = 190;
            }
        }
        /// <summary>
        /// Repaints the panel and then the design frame, which fires picDesigneFrame_Paint.
        /// </summary>
        void RefreshDesigne()
        {
            panelDesigne.Refresh();
            picDesigneFrame.Refresh();
        }
        /// <summary>
        /// Title layout: base text, then the message number when a file name is set, then " *" when
        /// unsaved, then a suffix per interface type with its own variant when LockError is true.
        /// </summary>
        void ShowProjectFileName()
        {
            string ChangedMark = "";
            // The save button is enabled exactly while the message has unsaved changes.
            if (clsGlobalVar.FileChanged)
            {
                ChangedMark = " *";
                btnXSaveMessage.Enabled = true;
            }
            else
            {
                btnXSaveMessage.Enabled = false;
            }
            // A null file name marks a message never saved or opened.
            if (ProjectFileName == null)
            {
                this.Text = "NortaLix ..:::.." + ChangedMark ;
            }
            else
            {
                this.Text = "NortaLix ..:::..  "  + Lng.SearchText("  پیام شماره  ") + clsGlobalVar.MessageNumber.ToString()  + ChangedMark ;
            }
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
            {
                if (LockError)
                {
                    this.Text += Lng.SearchText("           SA720 - V5.0 [نسخه آزمایشی]");
                }
                else
                {
                    this.Text += Lng.SearchText("           SA720 - V5.0");
                }
            }
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710)
            {
                if (LockError)
                {
                    this.Text += Lng.SearchText("           SA710 - V5.0 [نسخه آزمایشی]");
                }
                else
                {
                    this.Text += Lng.SearchText("           SA710 - V5.0");
                }
            }
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800)
            {
                if (LockError)
                {
                    this.Text += Lng.SearchText("           SA800 - V5.0 [نسخه آزمایشی]");
                }
                else
                {
                    this.Text += Lng.SearchText("           SA800 - V5.0");
                }
            }
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA860)
            {
                if (LockError)
                {
                    this.Text += Lng.SearchText("           SA860 - V5.0 [نسخه آزمایشی]");
                }
                else
                {
                    this.Text += Lng.SearchText("           SA860 - V5.0");
                }
            }
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805)
            {
                if (LockError)
                {
                    this.Text += Lng.SearchText("           SA805,SA810,SA812 - V5.0 [نسخه آزمایشی]");
                }
                else
                {
                    this.Text += Lng.SearchText("           SA805,SA810,SA812 - V5.0");
                }
            }
            if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802)
            {
                if (LockError)
                {
                    this.Text += Lng.SearchText("           SA802 - V5.0 [نسخه آزمایشی]");
                }
                else
                {
                    this.Text += Lng.SearchText("           SA802 - V5.0");
                }
            }

        }
        /// <summary>
        /// Copies InfoPrint into the controls; must run after InfoPrint is assigned, since every
        /// line reads it.
        /// </summary>
        void LoadInfoPrint()
        {
            intInputPrintDelay.Value = InfoPrint.PrintDelay;
            intInputPrintSpace.Value = InfoPrint.PrintSpace_P;
            intInputPrintWidth.Value = InfoPrint.PrintWidth;
            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802))
            {
                intInputPauseTime.Value = InfoPrint.PauseTime;
                // Keeps the pulse width within 15 to 28 before it reaches the control; for example
                // a stored 30 becomes 18 in both InfoPrint and the control.
                if ((InfoPrint.PulseWidth < 15) || (InfoPrint.PulseWidth > 28))
                {
                    InfoPrint.PulseWidth = 18;
                }
                intInputPulseWidth.Value = InfoPrint.PulseWidth;
                txtVoltage.Text = InfoPrint.Voltage.ToString();
                if (InfoPrint.Active_CH_A == true)
                {
                    rdbCH_A.Checked = true;
                }
                else
                {
                    rdbCH_B.Checked = true;
                }
            }
            // Shaft encoder, continuous, constant and converse print flags are copied for every
            // interface type.
            chkBoxShaftEncoder.Checked = InfoPrint.ShaftEncoder;
            chkBoxContinusPrint.Checked = InfoPrint.ContinusPrint;
            chkBoxConstantPrint.Checked = InfoPrint.ConstantPrint;
            chkBoxConversePrint.Checked = InfoPrint.ConversePrint;
            // The slant angle comes from the application settings, not from InfoPrint, and is also
            // stored in clsGlobalVar.SlantAngle.
            clsGlobalVar.SlantAngle = Properties.Settings.Default.SlantAngle;
            intInputSlantAngle.Value = clsGlobalVar.SlantAngle;
            // The spacing input is enabled only while continuous print is checked.
            intInputContinusSpace.Enabled = chkBoxContinusPrint.Checked;
            intInputContinusSpace.Value = InfoPrint.PrintSpace_CN;
            if (InfoPrint.PrintDir_LeftToRight == true)
            {
                rdbBtnLeftToRight.Checked = true;
            }
            else
            {
                rdbBtnRightToLeft.Checked = true;
            }

        }
        /// <summary>
        /// Reverse of LoadInfoPrint: copies the controls into InfoPrint, fixing the voltage and
        /// continuous print where the rules below require.
        /// </summary>
        void SaveInfoPrint()
        {
            InfoPrint.ShaftEncoder = chkBoxShaftEncoder.Checked;
            InfoPrint.PrintDelay = (int)intInputPrintDelay.Value;
            InfoPrint.PrintSpace_P = (int)intInputPrintSpace.Value;
            InfoPrint.PrintWidth = (int)intInputPrintWidth.Value;
            InfoPrint.ConstantPrint = chkBoxConstantPrint.Checked;
            InfoPrint.ConversePrint = chkBoxConversePrint.Checked;
            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802))
            {
                // Both values are narrowed to byte when stored.
                InfoPrint.PauseTime = (byte)intInputPauseTime.Value;
                InfoPrint.PulseWidth = (byte)intInputPulseWidth.Value;
                // Text that is no number reads as 0.
                double.TryParse(txtVoltage.Text, out InfoPrint.Voltage);
                // Example: "13" parses to 13, outside 7 to 12, so voltage, text box and the
                // warning box all fall back to 9.1.
                if ((InfoPrint.Voltage < 7) || (InfoPrint.Voltage > 12))
                {
                    InfoPrint.Voltage = 9.1;
                    txtVoltage.Text = "9.1";
                    MessageBox.Show("Voltage Error\r");
                }
                if (rdbCH_A.Checked == true)
                {
                    InfoPrint.Active_CH_A = true;
                }
                else
                {
                    InfoPrint.Active_CH_A = false;
                }
            }
            // Message number 0 always prints continuously, whatever the checkbox showed.
            if (clsGlobalVar.MessageNumber == 0)
            {
                InfoPrint.ContinusPrint = true;
                chkBoxContinusPrint.Checked = true;
            }
            else
            {
                InfoPrint.ContinusPrint = chkBoxContinusPrint.Checked;
                chkBoxContinusPrint.Checked = intInputContinusSpace.Enabled;

            }
            // The continuous spacing is stored even when its input is disabled.
            InfoPrint.PrintSpace_CN = (int)intInputContinusSpace.Value;
            if (rdbBtnLeftToRight.Checked == true)
            {
                InfoPrint.PrintDir_LeftToRight = true;
            }
            else
            {
                InfoPrint.PrintDir_LeftToRight = false;
            }

        }
        /// <summary>
        /// Resets the editor to an empty message: clears objects and the item list, creates default
        /// print settings, resizes the frame and reloads the controls.
        /// </summary>
        void NewMessage()
        {
            // A new list replaces the shared object list, so the previous message's objects leave
            // the editor.
            clsGlobalVar.SAObjects = new List<clsSAObject>();
            InfoPrint = new clsInfoPrint();
            cmbBoxAllItems.Items.Clear();
            ProjectFileName = null;
            ShowProjectFileName();
            ShowpicDesigneFrame();
            GetAllFontNames_Size();
            HideAllEditItems();
            chkBoxShaftEncoder.Checked = false;
            // Raised before LoadInfoPrint so that assigning the stored width cannot exceed the
            // control's Maximum.
            intInputPrintWidth.Maximum = 999999;
            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805))
            {
                // Default print delay: 100 for these two types, 300 for the rest.
                InfoPrint.PrintDelay = 100;
            }
            else
            {
                InfoPrint.PrintDelay = 300;
            }
            LoadInfoPrint();
            inkDisipation = 1;
            btnXCopyItem.Enabled = false;
            btnXPasteItem.Enabled = false;
            // Refreshes the port list for each new message.
            SearchAllSerialPort();
            RefreshDesigne();
            clsGlobalVar.FileChanged = false;
            clsGlobalVar.SlantView = false;
            // On these types a new message opens with the print preview on, and the slant view
            // follows that checkbox.
            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA860) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802))
            {
                chkBoxPrintPreview.Checked = true;
                intInputSlantAngle.Value = clsGlobalVar.SlantAngle;
                clsGlobalVar.SlantView = chkBoxPrintPreview.Checked;
            }
        }

        /// <summary>
        /// Fills the font name list from the installed families and the size list with fixed
        /// values, selecting the first entry in each.
        /// </summary>
        void GetAllFontNames_Size()
        {
            InstalledFontCollection allFonts = new InstalledFontCollection();
            cmbAllFontName.Items.Clear();
            foreach (FontFamily f in allFonts.Families)
            {
                cmbAllFontName.Items.Add(f.Name);
            }
            // Selecting index 0 needs at least one installed font family.
            cmbAllFontName.SelectedIndex = 0;
            cmbAllFontSize.Items.Clear();
            cmbAllFontSize.Items.AddRange(new object[] {
            8,
            9,
            10,
            12,
            14,
            16,
            18,
            20,
            22,
            24,
            26,
            28,
            36,
            48,
            72,
            86,
            95,
            110,
            120,
            130});
            cmbAllFontSize.SelectedIndex = 0;
        }
        void ShowpicDesigneFrame()
        {

            // The frame is MAX_VALID_COL wide and MaxPicHeight + 2 tall, for example 28450 by 130
            // on INTERFACE_SA710.
            picDesigneFrame.Width = MAX_VALID_COL;
            picDesigneFrame.Height = MaxPicHeight + 2;
            pic_Ruler_Bottom.Width = MAX_VALID_COL;
            panelEx_Edit.Height = 180;
            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720))
            {
                panelDesigne.Height = 187;
            }
            else
            {
                panelDesigne.Height = 210;
            }
            // Places the interface label 5 pixels above the bottom of the outer panel, centred
            // horizontally.
            lblInterfaceName.Top = panelDesigneTotal.Height - lblInterfaceName.Height - 5;
            lblInterfaceName.Left = (panelDesigneTotal.Width - lblInterfaceName.Width) / 2;
            pic_Ruler_Bottom.Top = picDesigneFrame.Bottom + 1;
            picDesigneFrame.BackColor = System.Drawing.Color.AliceBlue;

        }

        /// <summary>
        /// Deselects every object, whether visible or not, and disables the copy button.
        /// </summary>
        void DeselectAllObjects()
        {
            for (int i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                clsGlobalVar.SAObjects[i].DeselectObject();
            }
            btnXCopyItem.Enabled = false;
        }

        /// <summary>
        /// Every object receives the release, with no early stop, so each can end its own drag.
        /// </summary>
        private void picDesigneFrame_MouseUp(object sender, MouseEventArgs e)
        {
            for (int i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                clsGlobalVar.SAObjects[i].MouseUpEvent(e);
            }
            RefreshDesigne();
        }

        /// <summary>
        /// Plain hovering (no button held) and points left of or above the frame are ignored.
        /// </summary>
        private void picDesigneFrame_MouseMove(object sender, MouseEventArgs e)
        {
            if ((e.X < 0) || (e.Y < 0))
                return;
            if (e.Button == System.Windows.Forms.MouseButtons.None)
                return;
            // The first object that reports handling the move stops the loop, so only one object
            // is dragged.
            for (int i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                if (clsGlobalVar.SAObjects[i].MouseMoveEvent(e) == true)
                    break;
            }
            RefreshDesigne();
        }

        /// <summary>
        /// Top-layer objects get the press first; only if no left press hit one does a second pass
        /// offer the press to each object in list order until one accepts it.
        /// </summary>
        private void picDesigneFrame_MouseDown(object sender, MouseEventArgs e)
        {
            int i;
            bool TopLayerClicked = false;
            // Selection starts cleared on every press, so a press on empty space leaves nothing
            // selected.
            DeselectAllObjects();

            // Marks the object chosen in cmbBoxAllItems as top layer before hit testing.
            InitTopLayer(cmbBoxAllItems.SelectedIndex);
            ToolStripMenuItem_Delete.Enabled = true;
            for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                if ((clsGlobalVar.SAObjects[i].TopLayer == true) &&
                    (clsGlobalVar.SAObjects[i].Check_InPosition(e.Location) == true))
                {
                    // A right press on a top-layer object opens the menu; a left press is
                    // delivered to every top-layer object under the point, without stopping.
                    if (e.Button == System.Windows.Forms.MouseButtons.Right)
                    {
                        contextMenuStrip_RightClick.Show(picDesigneFrame, e.Location);
                    }
                    if (e.Button == System.Windows.Forms.MouseButtons.Left)
                    {
                        clsGlobalVar.SAObjects[i].MouseDownEvent(e);
                        TopLayerClicked = true;
                    }
                }
            }
            if (TopLayerClicked == false)
            {
                for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
                {
                    if (clsGlobalVar.SAObjects[i].Check_InPosition(e.Location) == true)
                    {
                            // On a left press the first object whose MouseDownEvent returns true
                            // ends the search; an object returning false lets later objects try.
                            if ((e.Button == System.Windows.Forms.MouseButtons.Left) && (clsGlobalVar.SAObjects[i].MouseDownEvent(e) == true))
                            {
                                break;
                            }
                            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                            {
                                contextMenuStrip_RightClick.Show(picDesigneFrame, e.Location); 
                                break;
                            }
                        
                    }
                }
            }
            RefreshDesigne();

            // CurrentObject is read after the handlers above, so Delete and Copy stay enabled
            // only while an object is current.
            if (clsGlobalVar.CurrentObject == null)
            {
                ToolStripMenuItem_Delete.Enabled = false;
                ToolStripMenuItem_Copy.Enabled = false;
                if (e.Button == System.Windows.Forms.MouseButtons.Right)
                {
                    contextMenuStrip_RightClick.Show(picDesigneFrame, e.Location);
                }
                HideAllEditItems();
            }
            else
            {
                LoadSelectedObject_Info();
                ToolStripMenuItem_Copy.Enabled = true;
            }
        }

        /// <summary>
        /// Draws a square grid when ShowGrid is set, with a spacing of about 7.11 pixels for
        /// INTERFACE_SA710 and INTERFACE_SA720 and 12 pixels otherwise.
        /// </summary>
        void ShowAllGrid(Graphics g)
        {
            if (ShowGrid == false)
                return;
            int i;
            int MAX_I;
            int MAX_J;
            double Sep;
            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710) ||
                (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720))
            {
                Sep = 7.111111111111111;

                // Example: width 28450 / 7.111 gives 4000.78, truncated to 4000, plus 1 = 4001
                // vertical lines; height 130 gives 18 + 1 = 19 horizontal lines.
                MAX_I = ((int)(picDesigneFrame.Width / Sep) + 1);
                MAX_J = ((int)(picDesigneFrame.Height / Sep) + 1);
                for (i = 0; i < MAX_I; i++)
                {
                    g.DrawLine(System.Drawing.Pens.SkyBlue, (float)(i * Sep), 0, (float)(i * Sep), picDesigneFrame.Height);
                }
                for (i = 0; i < MAX_J; i++)
                {
                    g.DrawLine(System.Drawing.Pens.SkyBlue, 0, (float)(i * Sep), picDesigneFrame.Width, (float)(i * Sep));
                }
            }
            else
            {
                // Example: a 152-pixel-high frame / 12 gives 12.67, so 12 + 1 = 13 horizontal
                // lines.
                Sep = (6 * 2);
                MAX_I = ((int)(picDesigneFrame.Width / Sep) + 1);
                MAX_J = ((int)(picDesigneFrame.Height / Sep) + 1);
                for (i = 0; i < MAX_I; i++)
                {
                    g.DrawLine(System.Drawing.Pens.SkyBlue, (float)(i * Sep), 0, (float)(i * Sep), picDesigneFrame.Height);
                }
                for (i = 0; i < MAX_J; i++)
                {
                    g.DrawLine(System.Drawing.Pens.SkyBlue, 0, (float)(i * Sep), picDesigneFrame.Width, (float)(i * Sep));
                }
            }
        }
        private void picDesigneFrame_Paint(object sender, PaintEventArgs e)
        {
            // The grid is drawn before the objects so objects paint over the grid lines.
            ShowAllGrid(e.Graphics);
            RefreshAllObjects(e.Graphics);
        }

        /// <summary>
        /// Rebuilds the item list from the visible objects, numbering each per type and disabling
        /// an add button once its type reaches its limit.
        /// </summary>
        void FillcmbBoxAllItems()
        {
            string[] TmpName;
            byte ii;
            int i;
            clsSAObject tmp;
            // Persian names are used only for Persian; every other language gets the English
            // names.
            if (clsGlobalVar.System_Language == SA_Language.SA_PERSIAN)
            {
                TmpName = new string[] { "متن", "ساعت اتوماتیک", "تاریخ اتوماتیک", "شمارنده", "بارکد", "متن نقطه ای", "تصویر", "شیفت کاری", "عدد متغیر" };
            }
            else
            {
                TmpName = new string[] { "Text", "Automatic Time", "Automatic Date", "Counter", "Barcode", "Dot Text", "Picture", "WorkShift", "Var Digit" };
            }
            cmbBoxAllItems.Items.Clear();
            ii = 0;
            cnt_txt = 0;
            cnt_time = 0;
            cnt_date = 0;
            cnt_counter = 0;
            cnt_barcode = 0;
            cnt_dot_txt = 0;
            cnt_pic = 0;
            cnt_wshift = 0;
            cnt_vdigit = 0;
            for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                tmp = clsGlobalVar.SAObjects[i];
                if (tmp.visible == true)
                {

                    // Add-button limits: 8 dates, 4 times, 7 counters, 7 variable digits, 4 work
                    // shifts; a type with no visible objects leaves its button state unchanged.
                    if (tmp.type == SA_ObjType.SA_OBJ_AutoDate)
                    {
                        cnt_date++;
                        ii = cnt_date;
                        if (cnt_date >= 8)
                        {
                            btnXAddAutoDate.Enabled = false;
                        }
                        else
                        {
                            btnXAddAutoDate.Enabled = (true);
                        }
                    }
                    if (tmp.type == SA_ObjType.SA_OBJ_AutoTime)
                    {
                        cnt_time++;
                        ii = cnt_time;
                        if (cnt_time >= 4)
                        {
                            btnXAddAutoTime.Enabled = false;
                        }
                        else
                        {
                            btnXAddAutoTime.Enabled = (true);
                        }
                    }
                    if (tmp.type == SA_ObjType.SA_OBJ_Counter)
                    {
                        cnt_counter++;
                        ii = cnt_counter;
                        if (cnt_counter >= 7)
                        {
                            btnXAddCounter.Enabled = false;
                        }
                        else
                        {
                            btnXAddCounter.Enabled = (true);
                        }
                    }
                    if (tmp.type == SA_ObjType.SA_OBJ_VarDigit)
                    {
                        cnt_vdigit++;
                        ii = cnt_vdigit;
                        if (cnt_vdigit >= 7)
                        {
                            btnXAddVarDigit.Enabled = false;
                        }
                        else
                        {
                            btnXAddVarDigit.Enabled = (true);
                        }
                    }
                    if (tmp.type == SA_ObjType.SA_OBJ_WorkShift)
                    {
                        cnt_wshift++;
                        ii = cnt_wshift;
                        if (cnt_wshift >= 4)
                        {
                            btnXAddWorkShift.Enabled = false;
                        }
                        else
                        {
                            btnXAddWorkShift.Enabled = (true);
                        }
                    }
                    // Barcode, dot text, picture and static text are numbered but have no limit
                    // here.
                    if (tmp.type == SA_ObjType.SA_OBJ_Barcode)
                    {
                        cnt_barcode++;
                        ii = cnt_barcode;

                    }
                    if (tmp.type == SA_ObjType.SA_OBJ_DotText)
                    {
                        cnt_dot_txt++;
                        ii = cnt_dot_txt;
                    }
                    if (tmp.type == SA_ObjType.SA_OBJ_Picture)
                    {
                        cnt_pic++;
                        ii = cnt_pic;
                    }
                    if (tmp.type == SA_ObjType.SA_OBJ_StaticText)
                    {
                        cnt_txt++;
                        ii = cnt_txt;
                    }
                    // The type value minus one picks the name, so TmpName's order must follow the
                    // SA_ObjType numbering from 1; for example the third visible date becomes "
                    // (3)  Automatic Date".
                    cmbBoxAllItems.Items.Add("  (" + ii.ToString() + ")  " + TmpName[(int)(tmp.type) - 1]);
                }
            }
        }

        /// <summary>
        /// Paints every visible object and tracks its rightmost column, drawing the red end marker
        /// when the grid is on and writing the width label.
        /// </summary>
        void RefreshAllObjects(Graphics g)
        {
            int i;
            clsSAObject tmp;
            LastCol = 0;
            for (i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                tmp = clsGlobalVar.SAObjects[i];
                if (tmp.visible == true)
                {
                    tmp.Refresh(g);
                    // Right edge of an object = start X + bitmap width; for example a 398-wide
                    // object starting at 100 ends at 498.
                    if (tmp.BMap.Width + tmp.StartPoint.X > LastCol)
                    {
                        LastCol = tmp.BMap.Width + tmp.StartPoint.X;

                    }
                }
            }
            // Two pixels of margin: 498 becomes 500, shown as "(500) pixel ≈ (70) mm" since 500 *
            // 0.14 = 70.
            LastCol += 2;
            if (ShowGrid)
                g.DrawLine(System.Drawing.Pens.Red, LastCol, 0, LastCol, MaxPicHeight);
            lblXMaxX.Text = "(" + LastCol.ToString() + ") pixel ≈ " +
                "(" + ((int)(LastCol * 0.14)).ToString() + ")" + " mm";
        }
        /// <summary>
        /// Exact, case-sensitive match of a font name, returning its index or -1 when it is not
        /// listed.
        /// </summary>
        int SearchIncmbAllFontName(string src)
        {
            int i;
            string TestData;
            for (i = 0; i < cmbAllFontName.Items.Count; i++)
            {
                TestData = cmbAllFontName.Items[i].ToString();
                if (src == TestData)
                {
                    return i;
                }
            }
            return -1;
        }
        /// <summary>
        /// Maps five rotation and flip values to Tags "0" to "4" and their button images; any other
        /// value leaves the previous tag and image in place.
        /// </summary>
        void LoadRotateInfo(clsSAObject tmp)
        {
            if (tmp.Rotate == RotateFlipType.RotateNoneFlipNone)
            {
                this.btnMenuRotateText.Tag = "0";
                this.btnMenuRotateText.Image = global::DralaRa.Properties.Resources.test1;
            }
            if (tmp.Rotate == RotateFlipType.Rotate180FlipX)
            {
                this.btnMenuRotateText.Tag = "1";
                this.btnMenuRotateText.Image = global::DralaRa.Properties.Resources.test4;
            }
            if (tmp.Rotate == RotateFlipType.Rotate90FlipNone)
            {
                this.btnMenuRotateText.Tag = "2";
                this.btnMenuRotateText.Image = global::DralaRa.Properties.Resources.test2;
            }
            if (tmp.Rotate == RotateFlipType.Rotate270FlipNone)
            {
                this.btnMenuRotateText.Tag = "3";
                this.btnMenuRotateText.Image = global::DralaRa.Properties.Resources.test3;
            }
            if (tmp.Rotate == RotateFlipType.Rotate180FlipNone)
            {
                this.btnMenuRotateText.Tag = "4";
                this.btnMenuRotateText.Image = global::DralaRa.Properties.Resources.test5;
            }
        }
        /// <summary>
        /// Checks the Farsi digit option when the object uses Farsi digits, otherwise the English
        /// one.
        /// </summary>
        void LoadDigitFAEN(clsSAObject tmp)
        {
            if (tmp.Digit_Fa)
            {
                rdbBtnDigitFarsi.Checked = true;
            }
            else
            {
                rdbBtnDigitEnglish.Checked = true;
            }
        }


    }

}
