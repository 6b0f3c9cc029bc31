/*
 * Moves the settings of the selected design object (clsGlobalVar.CurrentObject) between that
 * object and the editor controls on the main form. LoadSelectedObject_Info syncs the item list,
 * calls ShowEditobject to lay out the panels for the object's type, then runs the matching
 * Load*Info method; most of those start with LoadFontInfo and LoadDigitFAEN. OkClick goes the
 * other way: a matching Save*Info method writes the controls back, usually through SaveFontInfo,
 * and ends with a Create* call on the object before the design is redrawn and FileChanged is set.
 * Add buttons append new objects to clsGlobalVar.SAObjects, and SaveFunction writes that list and
 * the print info to the project file with BinaryFormatter once the user agrees. State shared
 * across these steps includes CurrentObject, clsGlobalVar.TmpFont and the FileChanged flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Drawing.Imaging;

namespace DralaRa
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Fills the shared font panel from the object: size, face, style buttons, text, dot filter
        /// and font spacing. Most Load*Info methods call it first and then add their own fields.
        /// </summary>
        private void LoadFontInfo(clsSAObject tmp)
        {
            // Rotation state is loaded before the font fields.
            this.LoadRotateInfo(tmp);
            cmbAllFontSize.Text = tmp.FontInfo.font.Size.ToString();
            cmbAllFontName.SelectedIndex = SearchIncmbAllFontName(tmp.FontInfo.font.Name);
            btnItem_Bold.Checked = tmp.FontInfo.font.Bold;
            btnItem_Italic.Checked = tmp.FontInfo.font.Italic;
            btnItem_Underline.Checked = tmp.FontInfo.font.Underline;

            txtObjectString.Text = tmp.ObjectText;
            intInputDotFilterSize.Value = tmp.FontInfo.DotFilter;

            // Only static text and barcodes take typed text here; for every other type the text
            // box is disabled, so what it shows cannot be edited.
            if ((tmp.type == SA_ObjType.SA_OBJ_StaticText) || (tmp.type == SA_ObjType.SA_OBJ_Barcode))
                txtObjectString.Enabled = true;
            else
                txtObjectString.Enabled = false;

            // Visibility is reset to shown first, so moving from a static text or work shift
            // object to another type brings the spacing control back.
            intInputFontSpace.Visible = true;
            lblFontSpace.Visible = true;

            if (tmp.type == SA_ObjType.SA_OBJ_StaticText || tmp.type == SA_ObjType.SA_OBJ_WorkShift)
            {
                intInputFontSpace.Visible = false;
                lblFontSpace.Visible = false;
            }
            // Spacing is read from clsGlobalVar.CurrentObject, which on the
            // LoadSelectedObject_Info path is the same object as tmp.
            intInputFontSpace.Value = clsGlobalVar.CurrentObject.FontInfo.FontSpace;
        }
        /// <summary>
        /// Loads the font fields, then the barcode settings. btype_idx is used directly as the
        /// combo index, so it has to fall within the 18 entries that ShowEdit_OBJ_Barcode has
        /// already added by the time this runs.
        /// </summary>
        private void LoadBarcodeInfo(clsSAObject tmp)
        {
            this.LoadFontInfo(tmp);
            cmbBoxBarcodeType.SelectedIndex = tmp.Barcode.btype_idx;
            intInputBarcodeHeight.Value = tmp.Barcode.Height;
            intInputBarcodeWidth.Value = tmp.Barcode.Width;
            if (!tmp.Barcode.hasText)
                chkBoxBarcodeShowText.Checked = false;
            else
                chkBoxBarcodeShowText.Checked = true;
        }
        /// <summary>
        /// Maps the object's rotation to a code string in btnMenuRotateDot.Tag and a matching icon.
        /// SaveDotTextInfo reads that Tag back with the same table, so Rotate90FlipNone gives Tag
        /// "2" and is saved again as Rotate90FlipNone. A rotation outside these five values leaves
        /// the Tag and image as they were.
        /// </summary>
        private void LoadDotTextInfo(clsSAObject tmp)
        {
            if (tmp.Rotate == System.Drawing.RotateFlipType.RotateNoneFlipNone)
            {
                this.btnMenuRotateDot.Tag = "0";
                this.btnMenuRotateDot.Image = global::DralaRa.Properties.Resources.test1;
            }
            if (tmp.Rotate == System.Drawing.RotateFlipType.Rotate180FlipX)
            {
                this.btnMenuRotateDot.Tag = "1";
                this.btnMenuRotateDot.Image = global::DralaRa.Properties.Resources.test4;
            }
            if (tmp.Rotate == System.Drawing.RotateFlipType.Rotate90FlipNone)
            {
                this.btnMenuRotateDot.Tag = "2";
                this.btnMenuRotateDot.Image = global::DralaRa.Properties.Resources.test2;
            }
            if (tmp.Rotate == System.Drawing.RotateFlipType.Rotate270FlipNone)
            {
                this.btnMenuRotateDot.Tag = "3";
                this.btnMenuRotateDot.Image = global::DralaRa.Properties.Resources.test3;
            }
            if (tmp.Rotate == System.Drawing.RotateFlipType.Rotate180FlipNone)
            {
                this.btnMenuRotateDot.Tag = "4";
                this.btnMenuRotateDot.Image = global::DralaRa.Properties.Resources.test5;
            }

            txtDotText.Text = tmp.ObjectText;
            // DotSize is used directly as the combo index, so it must match the order of the dot
            // size entries.
            cmbBoxDotSize.SelectedIndex = tmp.FontInfo.DotSize;
        }
        /// <summary>
        /// Only one entry of tmp.WorkShift is edited at a time. The index spinner counts from 1, so
        /// a value of 1 selects WorkShift[0].
        /// </summary>
        private void LoadWorkShiftInfo(clsSAObject tmp)
        {
            this.LoadFontInfo(tmp);
            this.LoadDigitFAEN(tmp);
            int i = (int)intInputWorkShiftIndex.Value - 1;

            txtWorkShift_Symbol.Text = tmp.WorkShift[i].ToText();
            intInputWorkS_StartHour.Value = tmp.WorkShift[i].Start_Hour;
            intInputWorkS_StartMinute.Value = tmp.WorkShift[i].Start_Minute;
            intInputWorkS_EndHour.Value = tmp.WorkShift[i].End_Hour;
            intInputWorkS_EndMinute.Value = tmp.WorkShift[i].End_Minute;
            chkBoxEnableWorkShiftIndex.Checked = tmp.WorkShift[i].Enable;

            // When the selected shift is disabled, its panels are greyed out. HideAllEditItems
            // enables them again before the next layout.
            panel_WorkShift.Enabled = chkBoxEnableWorkShiftIndex.Checked;
            gPanel_Font.Enabled = chkBoxEnableWorkShiftIndex.Checked;
            gPanel_Digit_FA_EN.Enabled = chkBoxEnableWorkShiftIndex.Checked;

        }
        /// <summary>
        /// Format holds five combo indexes in a fixed order: year, year-month separator, month,
        /// month-day separator, day. SaveAutoDateInfo writes them back in the same order.
        /// </summary>
        private void LoadAutoDateInfo(clsSAObject tmp)
        {
            this.LoadFontInfo(tmp);
            this.LoadDigitFAEN(tmp);

            if (tmp.cDateTime.Date_Shamsi)
                rdbBtnDateShamsi.Checked = true;
            else
                rdbBtnDateMiladi.Checked = true;

            intInputAutoDateExpire.Value = tmp.cDateTime.ExpireDay;
            cmbBoxYear.SelectedIndex = tmp.cDateTime.Format[0];
            cmbBoxSep_YM.SelectedIndex = tmp.cDateTime.Format[1];
            cmbBoxMonth.SelectedIndex = tmp.cDateTime.Format[2];
            cmbBoxSep_MD.SelectedIndex = tmp.cDateTime.Format[3];
            cmbBoxDay.SelectedIndex = tmp.cDateTime.Format[4];
        }
        /// <summary>
        /// Time objects reuse Format slots 0 to 2 for hour, hour-minute separator and minute.
        /// </summary>
        private void LoadAutoTimeInfo(clsSAObject tmp)
        {
            this.LoadFontInfo(tmp);
            this.LoadDigitFAEN(tmp);
            cmbBoxHour.SelectedIndex = tmp.cDateTime.Format[0];
            cmbBoxSep_HM.SelectedIndex = tmp.cDateTime.Format[1];
            cmbBoxMinute.SelectedIndex = tmp.cDateTime.Format[2];
        }
        private void LoadCounterInfo(clsSAObject tmp)
        {
            LoadFontInfo(tmp);
            LoadDigitFAEN(tmp);

            // The radio pair encodes one bool, so exactly one button is checked after loading.
            if (tmp.Counter.UpCnt)
                rdbBtnCounter_Up.Checked = true;
            else
                rdbBtnCounter_Down.Checked = true;

            intInputCounterInit.Value = tmp.Counter.InitValue;
            intInputCounterFinal.Value = tmp.Counter.FinalValue;
            intInputCounterRepeate.Value = tmp.Counter.Frequency;
            intInputCounterStep.Value = tmp.Counter.Step;
            intInputCounterCurrent.Value = tmp.Counter.CurrentValue;
            chkBoxCounterShowZero.Checked = tmp.Counter.ShowZero;
        }
        private void LoadVarDigitInfo(clsSAObject tmp)
        {
            LoadFontInfo(tmp);
            LoadDigitFAEN(tmp);
            intInputVarDigit.Value = tmp.VariableDigit;
        }
        private void LoadTextInfo(clsSAObject tmp)
        {
            LoadFontInfo(tmp);
            LoadDigitFAEN(tmp);
        }

        /// <summary>
        /// Entry point after an object is selected or added; it does nothing when there is no
        /// current object. The item list is refilled and set to the object's position in SAObjects.
        /// If the object is not in the list, IndexOf gives -1 and the combo selection is cleared.
        /// The panels are laid out before the type-specific loader fills them.
        /// </summary>
        private void LoadSelectedObject_Info()
        {
            clsSAObject tmp = clsGlobalVar.CurrentObject;
            if (tmp == null)
                return;

            this.FillcmbBoxAllItems();
            int index = clsGlobalVar.SAObjects.IndexOf(tmp);
            cmbBoxAllItems.SelectedIndex = index;

            this.ShowEditobject();
            // TmpFont is the font being edited. SaveFontInfo copies it back into the object, so it
            // is seeded here, and an unchanged font is saved as it was.
            clsGlobalVar.TmpFont = tmp.FontInfo.font;
            this.ShowFontInfo();

            if (tmp.type == SA_ObjType.SA_OBJ_StaticText)
                LoadTextInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_Barcode)
                LoadBarcodeInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_DotText)
                LoadDotTextInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_AutoDate)
                LoadAutoDateInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_AutoTime)
                LoadAutoTimeInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_WorkShift)
                LoadWorkShiftInfo(tmp);

            // Pictures have no property panels, and ShowEditobject has no branch for them.
            // Everything is hidden and only Delete and Edit are offered.
            if (tmp.type == SA_ObjType.SA_OBJ_Picture)
            {
                this.HideAllEditItems();
                btnXDelete.Visible = true;
                btnXEditCancel.Visible = false;
                btnEditEdit.Visible = true;

            }

            if (tmp.type == SA_ObjType.SA_OBJ_Counter)
                LoadCounterInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_VarDigit)
                LoadVarDigitInfo(tmp);

            btnXCopyItem.Enabled = true;

            // Switches to the edit tab so the loaded panels are visible.
            tabControl_Main.SelectedTab = tabPage_EditMessage;
        }
        /// <summary>
        /// Resets the editor to a blank state, and every ShowEdit_* method starts by calling it so
        /// panels from the previously selected type do not linger. The buttons get fixed positions.
        /// btnEditEdit takes the same spot as btnXEditCancel, and callers show only one of the two.
        /// The three panels that a disabled work shift greys out are enabled again here.
        /// </summary>
        private void HideAllEditItems()
        {
            btnXEditOk.Top = 20;
            btnXEditCancel.Top = 66;
            btnEditEdit.Top = 66;
            btnEditEdit.Left = btnXEditCancel.Left;
            btnXDelete.Top = 111;
            btnXEditOk.Visible = false;
            btnXEditCancel.Visible = false;
            btnXDelete.Visible = false;
            btnEditEdit.Visible = false;
            gPanel_Barcode.Visible = false;
            gPanel_Counter.Visible = false;
            gPanel_Date.Visible = false;
            gPanel_Digit_FA_EN.Visible = false;
            gPanel_Font.Visible = false;
            gPanel_VarDigit.Visible = false;
            gPanel_Time.Visible = false;
            gPanel_WorkShift.Visible = false;
            gPanel_DotFont.Visible = false;
            btnMenuRotateText.Enabled = false;
            panel_WorkShift.Enabled = true;
            gPanel_Font.Enabled = true;
            gPanel_Digit_FA_EN.Enabled = true;

        }
        /// <summary>
        /// Panels are chained left to right on the row y_panel_editor. The font panel starts at x =
        /// 100, and each following panel starts 5 pixels past the Right edge of the one before it,
        /// so a change in a panel's width moves everything after it.
        /// </summary>
        private void ShowEdit_OBJ_Text()
        {
            HideAllEditItems();

            btnMenuRotateText.Enabled = true;

            gPanel_Font.Location = new Point(100, y_panel_editor);
            gPanel_Font.Visible = true;
            gPanel_Digit_FA_EN.Location = new Point(gPanel_Font.Right + 5, y_panel_editor);
            gPanel_Digit_FA_EN.Visible = true;
        }
        /// <summary>
        /// Counter layout: font panel, digit style panel, then the counter panel, in one chain.
        /// </summary>
        private void ShowEdit_OBJ_Counter()
        {
            HideAllEditItems();

            gPanel_Font.Location = new Point(100, y_panel_editor);
            gPanel_Font.Visible = true;
            gPanel_Digit_FA_EN.Location = new Point(gPanel_Font.Right + 5, y_panel_editor);
            gPanel_Digit_FA_EN.Visible = true;

            gPanel_Counter.Location = new Point(gPanel_Digit_FA_EN.Right + 5, y_panel_editor);
            gPanel_Counter.Visible = true;
        }
        /// <summary>
        /// Variable digit layout, with the same chain ending in the variable digit panel.
        /// </summary>
        private void ShowEdit_OBJ_VarDigit()
        {
            HideAllEditItems();

            gPanel_Font.Location = new Point(100, y_panel_editor);
            gPanel_Font.Visible = true;
            gPanel_Digit_FA_EN.Location = new Point(gPanel_Font.Right + 5, y_panel_editor);
            gPanel_Digit_FA_EN.Visible = true;

            gPanel_VarDigit.Location = new Point(gPanel_Digit_FA_EN.Right + 5, y_panel_editor);
            gPanel_VarDigit.Visible = true;


        }
        /// <summary>
        /// Date layout, with the same chain ending in the date format panel.
        /// </summary>
        private void ShowEdit_OBJ_Date()
        {
            HideAllEditItems();

            gPanel_Font.Location = new Point(100, y_panel_editor);
            gPanel_Font.Visible = true;
            gPanel_Digit_FA_EN.Location = new Point(gPanel_Font.Right + 5, y_panel_editor);
            gPanel_Digit_FA_EN.Visible = true;

            gPanel_Date.Location = new Point(gPanel_Digit_FA_EN.Right + 5, y_panel_editor);
            gPanel_Date.Visible = true;

        }
        /// <summary>
        /// Time layout, with the same chain ending in the time format panel.
        /// </summary>
        private void ShowEdit_OBJ_Time()
        {
            HideAllEditItems();

            gPanel_Font.Location = new Point(100, y_panel_editor);
            gPanel_Font.Visible = true;
            gPanel_Digit_FA_EN.Location = new Point(gPanel_Font.Right + 5, y_panel_editor);
            gPanel_Digit_FA_EN.Visible = true;

            gPanel_Time.Location = new Point(gPanel_Digit_FA_EN.Right + 5, y_panel_editor);
            gPanel_Time.Visible = true;

        }
        /// <summary>
        /// The barcode type list is rebuilt on every call. Its order defines what btype_idx means,
        /// because SaveBarcodeInfo stores SelectedIndex. Inserting or reordering entries changes
        /// which type an already saved index selects.
        /// </summary>
        private void ShowEdit_OBJ_Barcode()
        {
            HideAllEditItems();

            btnMenuRotateText.Enabled = true;

            this.cmbBoxBarcodeType.Items.Clear();

            this.cmbBoxBarcodeType.Items.Add("Code Bar");
            this.cmbBoxBarcodeType.Items.Add("Code 128");
            this.cmbBoxBarcodeType.Items.Add("Code 39");
            this.cmbBoxBarcodeType.Items.Add("Code 93");
            this.cmbBoxBarcodeType.Items.Add("Data Matrix");
            this.cmbBoxBarcodeType.Items.Add("EAN 13");
            this.cmbBoxBarcodeType.Items.Add("EAN 8");
            this.cmbBoxBarcodeType.Items.Add("ITF (InterLeaved 2 of 5)");
            this.cmbBoxBarcodeType.Items.Add("Maxi Code");
            this.cmbBoxBarcodeType.Items.Add("MSI");
            this.cmbBoxBarcodeType.Items.Add("PDF417");
            this.cmbBoxBarcodeType.Items.Add("Plessey");
            this.cmbBoxBarcodeType.Items.Add("QR Code");
            this.cmbBoxBarcodeType.Items.Add("RSS 14");
            this.cmbBoxBarcodeType.Items.Add("RSS Expanded");
            this.cmbBoxBarcodeType.Items.Add("UPC A");
            this.cmbBoxBarcodeType.Items.Add("UPC E");
            this.cmbBoxBarcodeType.Items.Add("UPC EAN Extension");

            // Clearing the items resets the selection, so the object's stored type is selected
            // again after the refill.
            cmbBoxBarcodeType.SelectedIndex = clsGlobalVar.CurrentObject.Barcode.btype_idx;


            gPanel_Font.Location = new Point(100, y_panel_editor);
            gPanel_Font.Visible = true;
            // Barcodes have no digit style panel, so the barcode panel sits directly to the right
            // of the font panel.
            gPanel_Barcode.Location = new Point(gPanel_Font.Right + 5, y_panel_editor);
            gPanel_Barcode.Visible = true;

        }
        /// <summary>
        /// Dot text uses only the dot font panel, placed at the start of the row.
        /// </summary>
        private void ShowEdit_OBJ_DotText()
        {
            HideAllEditItems();

            btnMenuRotateText.Enabled = true;

            gPanel_DotFont.Location = new Point(100, y_panel_editor);
            gPanel_DotFont.Visible = true;
        }
        private void ShowEdit_OBJ_WorkShift()
        {
            HideAllEditItems();

            gPanel_Font.Location = new Point(100, y_panel_editor);
            gPanel_Font.Visible = true;
            gPanel_Digit_FA_EN.Location = new Point(gPanel_Font.Right + 5, y_panel_editor);
            gPanel_Digit_FA_EN.Visible = true;

            gPanel_WorkShift.Location = new Point(gPanel_Digit_FA_EN.Right + 5, y_panel_editor);
            gPanel_WorkShift.Visible = true;
        }
        /// <summary>
        /// Chooses the panel layout from the object's type. The type has a single value, so at most
        /// one branch runs. Afterwards the OK, Cancel and Delete buttons are shown and Edit is
        /// hidden.
        /// </summary>
        private void ShowEditobject()
        {
            if (clsGlobalVar.CurrentObject == null)
                return;

            if (clsGlobalVar.CurrentObject.type == SA_ObjType.SA_OBJ_AutoDate)
                ShowEdit_OBJ_Date();

            if (clsGlobalVar.CurrentObject.type == SA_ObjType.SA_OBJ_Barcode)
                ShowEdit_OBJ_Barcode();

            if (clsGlobalVar.CurrentObject.type == SA_ObjType.SA_OBJ_VarDigit)
                ShowEdit_OBJ_VarDigit();

            if (clsGlobalVar.CurrentObject.type == SA_ObjType.SA_OBJ_Counter)
                ShowEdit_OBJ_Counter();

            if (clsGlobalVar.CurrentObject.type == SA_ObjType.SA_OBJ_DotText)
                ShowEdit_OBJ_DotText();


            if (clsGlobalVar.CurrentObject.type == SA_ObjType.SA_OBJ_StaticText)
                ShowEdit_OBJ_Text();

            if (clsGlobalVar.CurrentObject.type == SA_ObjType.SA_OBJ_AutoTime)
                ShowEdit_OBJ_Time();

            if (clsGlobalVar.CurrentObject.type == SA_ObjType.SA_OBJ_WorkShift)
                ShowEdit_OBJ_WorkShift();

            btnXEditOk.Visible = true;
            btnXEditCancel.Visible = true;
            btnXDelete.Visible = true;
            btnEditEdit.Visible = false;
        }

        /// <summary>
        /// Writes the font panel back into the object: TmpFont, dot filter, text, digit style,
        /// rotation and spacing. Every Save*Info method except SaveDotTextInfo calls this first.
        /// </summary>
        private void SaveFontInfo(clsSAObject tmp)
        {
            tmp.FontInfo.font = clsGlobalVar.TmpFont;
            tmp.FontInfo.DotFilter = (byte)intInputDotFilterSize.Value;
            tmp.ObjectText = txtObjectString.Text;

            if (rdbBtnDigitFarsi.Checked)
                tmp.Digit_Fa = true;
            else
                tmp.Digit_Fa = false;


            // The rotate button's Tag holds a code from 0 to 4, using the same table as
            // LoadDotTextInfo. Convert.ToInt16 turns a null Tag into 0, which means no rotation.
            // Any other number leaves Rotate unchanged.
            int rot_flg = Convert.ToInt16(btnMenuRotateText.Tag);

            if (rot_flg == 0)
                tmp.Rotate = RotateFlipType.RotateNoneFlipNone;
            if (rot_flg == 1)
                tmp.Rotate = RotateFlipType.Rotate180FlipX;
            if (rot_flg == 2)
                tmp.Rotate = RotateFlipType.Rotate90FlipNone;
            if (rot_flg == 3)
                tmp.Rotate = RotateFlipType.Rotate270FlipNone;
            if (rot_flg == 4)
                tmp.Rotate = RotateFlipType.Rotate180FlipNone;

            // Spacing goes to clsGlobalVar.CurrentObject, which is tmp on the OkClick path.
            clsGlobalVar.CurrentObject.FontInfo.FontSpace = (int)intInputFontSpace.Value;

        }

        /// <summary>
        /// After the fields are written, CreateText rebuilds the object from them.
        /// </summary>
        private void SaveTextInfo(clsSAObject tmp)
        {
            this.SaveFontInfo(tmp);
            tmp.CreateText();
        }
        /// <summary>
        /// Saves only the shift chosen by the index spinner; the other WorkShift entries are left
        /// untouched.
        /// </summary>
        private void SaveWorkShiftInfo(clsSAObject tmp)
        {
            this.SaveFontInfo(tmp);

            int i = (int)intInputWorkShiftIndex.Value - 1;

            tmp.WorkShift[i].Enable = chkBoxEnableWorkShiftIndex.Checked;
            // Only the first character of the symbol box is stored; an empty box keeps the symbol.
            if (txtWorkShift_Symbol.Text.Length > 0)
                tmp.WorkShift[i].Symbol = txtWorkShift_Symbol.Text[0];
            tmp.WorkShift[i].Start_Hour = (int)intInputWorkS_StartHour.Value;
            tmp.WorkShift[i].Start_Minute = (int)intInputWorkS_StartMinute.Value;
            tmp.WorkShift[i].End_Hour = (int)intInputWorkS_EndHour.Value;
            tmp.WorkShift[i].End_Minute = (int)intInputWorkS_EndMinute.Value;


            // Called once every field of the selected shift has been written.
            tmp.CreateWorkShift();
        }

        private void SaveCounterInfo(clsSAObject tmp)
        {
            this.SaveFontInfo(tmp);

            if (rdbBtnDigitFarsi.Checked)
                tmp.Digit_Fa = true;
            else
                tmp.Digit_Fa = false;

            // The up and down radio pair stores a single bool; down is taken whenever up is not
            // checked.
            if (rdbBtnCounter_Up.Checked)
                tmp.Counter.UpCnt = true;
            else
                tmp.Counter.UpCnt = false;

            tmp.Counter.InitValue = (int)intInputCounterInit.Value;
            tmp.Counter.CurrentValue = (int)intInputCounterCurrent.Value;
            tmp.Counter.FinalValue = (int)intInputCounterFinal.Value;
            tmp.Counter.Frequency = (int)intInputCounterRepeate.Value;
            tmp.Counter.Step = (int)intInputCounterStep.Value;


            tmp.Counter.ShowZero = chkBoxCounterShowZero.Checked;
            // The counter is rebuilt only after every counter field, including ShowZero, has been
            // written.
            tmp.CreateCounter();
        }
        /// <summary>
        /// Writes the digit count from the spinner and rebuilds the object.
        /// </summary>
        private void SaveVarDigitInfo(clsSAObject tmp)
        {
            this.SaveFontInfo(tmp);
            if (rdbBtnDigitFarsi.Checked)
                tmp.Digit_Fa = true;
            else
                tmp.Digit_Fa = false;

            tmp.VariableDigit = (int)intInputVarDigit.Value;
            tmp.CreateVarDigit();
        }
        /// <summary>
        /// Writes the barcode settings and rebuilds the barcode. The previous type index is kept so
        /// the object can fall back to it. For example, with old_idx 1 and index 5 chosen, a failed
        /// build sets the combo back to 1, rebuilds the object as type 1 with the new size and text
        /// settings, and shows a message.
        /// </summary>
        private void SaveBarcodeInfo(clsSAObject tmp)
        {
            this.SaveFontInfo(tmp);
            int old_idx = tmp.Barcode.btype_idx;
            // The barcode text comes from ObjectText, which SaveFontInfo has just taken from the
            // text box.
            tmp.Barcode.text = tmp.ObjectText;
            tmp.Barcode.btype_idx = cmbBoxBarcodeType.SelectedIndex;

            // Runs after btype_idx is updated, so it works from the newly chosen index.
            tmp.Barcode.RetIndexBarcodeType();

            tmp.Barcode.Height = (int)intInputBarcodeHeight.Value;
            tmp.Barcode.Width = (int)intInputBarcodeWidth.Value;
            if (chkBoxBarcodeShowText.Checked)
                tmp.Barcode.hasText = true;
            else
                tmp.Barcode.hasText = false;


            if (!tmp.CreateBarcode())
            {
                tmp.Barcode.text = tmp.ObjectText;
                // Restoring the combo as well keeps the control and the object in agreement for
                // the next save.
                cmbBoxBarcodeType.SelectedIndex = old_idx;
                tmp.Barcode.btype_idx = cmbBoxBarcodeType.SelectedIndex;

                tmp.Barcode.RetIndexBarcodeType();

                tmp.Barcode.Height = (int)intInputBarcodeHeight.Value;
                tmp.Barcode.Width = (int)intInputBarcodeWidth.Value;
                if (chkBoxBarcodeShowText.Checked)
                    tmp.Barcode.hasText = true;
                else
                    tmp.Barcode.hasText = false;


                tmp.CreateBarcode();
                // The message is passed through Lng.SearchText before it is shown.
                MessageBox.Show(Lng.SearchText("خطا در ایجاد بارکد . داده وارد شده با این بارکد سازگار نیست"));
            }
        }
        /// <summary>
        /// Dot text does not use the font panel. It reads rotation from btnMenuRotateDot.Tag with
        /// the same 0 to 4 codes as LoadDotTextInfo, and takes its text and dot size from the dot
        /// panel.
        /// </summary>
        private void SaveDotTextInfo(clsSAObject tmp)
        {
            int rot_flg = Convert.ToInt16(btnMenuRotateDot.Tag);

            if (rot_flg == 0)
                tmp.Rotate = RotateFlipType.RotateNoneFlipNone;
            if (rot_flg == 1)
                tmp.Rotate = RotateFlipType.Rotate180FlipX;
            if (rot_flg == 2)
                tmp.Rotate = RotateFlipType.Rotate90FlipNone;
            if (rot_flg == 3)
                tmp.Rotate = RotateFlipType.Rotate270FlipNone;
            if (rot_flg == 4)
                tmp.Rotate = RotateFlipType.Rotate180FlipNone;

            tmp.ObjectText = txtDotText.Text;
            tmp.FontInfo.DotSize = cmbBoxDotSize.SelectedIndex;
            tmp.CreateDotSize();
        }
        /// <summary>
        /// Saves the calendar choice, expiry days and the five-part Format, in the same slot order
        /// that LoadAutoDateInfo reads.
        /// </summary>
        private void SaveAutoDateInfo(clsSAObject tmp)
        {
            this.SaveFontInfo(tmp);
            if (rdbBtnDigitFarsi.Checked)
                tmp.Digit_Fa = true;
            else
                tmp.Digit_Fa = false;

            if (rdbBtnDateShamsi.Checked)
                tmp.cDateTime.Date_Shamsi = true;
            else
                tmp.cDateTime.Date_Shamsi = false;

            tmp.cDateTime.ExpireDay = (int)intInputAutoDateExpire.Value;
            tmp.cDateTime.Format[0] = (byte)cmbBoxYear.SelectedIndex;
            tmp.cDateTime.Format[1] = (byte)cmbBoxSep_YM.SelectedIndex;
            tmp.cDateTime.Format[2] = (byte)cmbBoxMonth.SelectedIndex;
            tmp.cDateTime.Format[3] = (byte)cmbBoxSep_MD.SelectedIndex;
            tmp.cDateTime.Format[4] = (byte)cmbBoxDay.SelectedIndex;

            tmp.CreateTextDate();
        }
        /// <summary>
        /// Saves the three time format slots, then rebuilds the time text.
        /// </summary>
        private void SaveAutoTimeInfo(clsSAObject tmp)
        {
            this.SaveFontInfo(tmp);
            if (rdbBtnDigitFarsi.Checked)
                tmp.Digit_Fa = true;
            else
                tmp.Digit_Fa = false;

            tmp.cDateTime.Format[0] = (byte)cmbBoxHour.SelectedIndex;
            tmp.cDateTime.Format[1] = (byte)cmbBoxSep_HM.SelectedIndex;
            tmp.cDateTime.Format[2] = (byte)cmbBoxMinute.SelectedIndex;

            tmp.CreateTextTime();
        }
        /// <summary>
        /// Saves the panels into the current object according to its type. Pictures match no
        /// branch, so OK only redraws and recounts for them. After saving, the design is redrawn,
        /// PixelCounter runs, and FileChanged is set so the next SaveFunction call prompts.
        /// FileChanged is set even when a barcode fell back to its old type.
        /// </summary>
        private void OkClick()
        {
            clsSAObject tmp = clsGlobalVar.CurrentObject;

            if (tmp.type == SA_ObjType.SA_OBJ_StaticText)
                this.SaveTextInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_DotText)
                this.SaveDotTextInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_Barcode)
                this.SaveBarcodeInfo(tmp);


            if (tmp.type == SA_ObjType.SA_OBJ_AutoDate)
                this.SaveAutoDateInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_AutoTime)
                this.SaveAutoTimeInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_Counter)
                this.SaveCounterInfo(tmp);


            if (tmp.type == SA_ObjType.SA_OBJ_VarDigit)
                this.SaveVarDigitInfo(tmp);

            if (tmp.type == SA_ObjType.SA_OBJ_WorkShift)
                this.SaveWorkShiftInfo(tmp);


            RefreshDesigne();
            PixelCounter();
            clsGlobalVar.FileChanged = true;
        }

        #region " Events "

        private void btnXEditOk_Click(object sender, EventArgs e)
        {
            OkClick();
        }
        /// <summary>
        /// Drops the edit without writing any control back to the object, so the object keeps its
        /// last saved values.
        /// </summary>
        private void btnXEditCancel_Click(object sender, EventArgs e)
        {
            DeselectAllObjects();
            HideAllEditItems();
            RefreshDesigne();
        }


        /// <summary>
        /// Each Add button follows one pattern: clear the selection, append a new object of its
        /// type, passing the design panel's current horizontal scroll offset, redraw, then load the
        /// editor.
        /// </summary>
        private void btnXAddText_Click(object sender, EventArgs e)
        {
            DeselectAllObjects();
            clsGlobalVar.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_StaticText, panelDesigne.HorizontalScroll.Value));
            PixelCounter();
            RefreshDesigne();
            LoadSelectedObject_Info();
        }
        /// <summary>
        /// The logo dialog runs modally and is disposed. A picture object is added only if
        /// clsGlobalVar.Bmp is set once it closes. Otherwise nothing is added, but the redraw and
        /// load still run.
        /// </summary>
        private void btnXAddPicture_Click(object sender, EventArgs e)
        {
            DeselectAllObjects();
            frmLogo frm = new frmLogo();
            frm.ShowDialog();
            frm.Dispose();

            if (clsGlobalVar.Bmp != null)
            {
                clsGlobalVar.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_Picture, panelDesigne.HorizontalScroll.Value));
            }
            RefreshDesigne();
            LoadSelectedObject_Info();
            PixelCounter();

        }
        /// <summary>
        /// Same add pattern as text, for a barcode object.
        /// </summary>
        private void btnXAddBarcode_Click(object sender, EventArgs e)
        {
            DeselectAllObjects();
            clsGlobalVar.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_Barcode, panelDesigne.HorizontalScroll.Value));
            RefreshDesigne();
            LoadSelectedObject_Info();
            PixelCounter();
        }
        /// <summary>
        /// Same add pattern, for a dot text object.
        /// </summary>
        private void btnXAddDotText_Click(object sender, EventArgs e)
        {
            DeselectAllObjects();
            clsGlobalVar.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_DotText, panelDesigne.HorizontalScroll.Value));
            RefreshDesigne();
            LoadSelectedObject_Info();
            PixelCounter();

        }
        /// <summary>
        /// Same add pattern, for an automatic date object.
        /// </summary>
        private void btnXAddAutoDate_Click(object sender, EventArgs e)
        {
            DeselectAllObjects();
            clsGlobalVar.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_AutoDate, panelDesigne.HorizontalScroll.Value));
            RefreshDesigne();
            LoadSelectedObject_Info();
            PixelCounter();
        }
        /// <summary>
        /// Same add pattern, for an automatic time object.
        /// </summary>
        private void btnXAddAutoTime_Click(object sender, EventArgs e)
        {
            DeselectAllObjects();
            clsGlobalVar.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_AutoTime, panelDesigne.HorizontalScroll.Value));
            RefreshDesigne();
            LoadSelectedObject_Info();
            PixelCounter();
        }
        /// <summary>
        /// Same add pattern, for a counter object.
        /// </summary>
        private void btnXAddCounter_Click(object sender, EventArgs e)
        {
            DeselectAllObjects();
            clsGlobalVar.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_Counter, panelDesigne.HorizontalScroll.Value));
            RefreshDesigne();
            LoadSelectedObject_Info();
            PixelCounter();
        }
        /// <summary>
        /// Same add pattern, for a variable digit object.
        /// </summary>
        private void btnXAddVarDigit_Click(object sender, EventArgs e)
        {
            DeselectAllObjects();
            clsGlobalVar.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_VarDigit, panelDesigne.HorizontalScroll.Value));
            RefreshDesigne();
            LoadSelectedObject_Info();
            PixelCounter();
        }
        /// <summary>
        /// Same add pattern, for a work shift object.
        /// </summary>
        private void btnXAddWorkShift_Click(object sender, EventArgs e)
        {
            DeselectAllObjects();
            clsGlobalVar.SAObjects.Add(new clsSAObject(SA_ObjType.SA_OBJ_WorkShift, panelDesigne.HorizontalScroll.Value));
            RefreshDesigne();
            LoadSelectedObject_Info();
            PixelCounter();

        }
        /// <summary>
        /// Calls FontSave on the object at the given position in SAObjects. On failure it returns
        /// false and leaves the object visible. On success it hides the object and returns true.
        /// </summary>
        private bool Fill_FontData_AutoDate(int index)
        {
            clsSAObject tmp = clsGlobalVar.SAObjects[index];

            if (!tmp.FontSave())
                return false;

            tmp.visible = false;
            return true;
        }
        /// <summary>
        /// Same body as Fill_FontData_AutoDate.
        /// </summary>
        private bool Fill_FontData_AutoTime(int index)
        {
            clsSAObject tmp = clsGlobalVar.SAObjects[index];

            if (!tmp.FontSave())
                return false;

            tmp.visible = false;
            return true;
        }
        /// <summary>
        /// Same body as Fill_FontData_AutoDate.
        /// </summary>
        private bool Fill_FontData_Counter(int index)
        {
            clsSAObject tmp = clsGlobalVar.SAObjects[index];

            if (!tmp.FontSave())
                return false;

            tmp.visible = false;
            return true;
        }
        /// <summary>
        /// Same body as Fill_FontData_AutoDate.
        /// </summary>
        private bool Fill_FontData_VarDigit(int index)
        {
            clsSAObject tmp = clsGlobalVar.SAObjects[index];

            if (!tmp.FontSave())
                return false;

            tmp.visible = false;
            return true;
        }
        /// <summary>
        /// Same body as Fill_FontData_AutoDate.
        /// </summary>
        private bool Fill_FontData_WorkShift(int index)
        {
            clsSAObject tmp = clsGlobalVar.SAObjects[index];

            if (!tmp.FontSave())
                return false;

            tmp.visible = false;
            return true;
        }

        /// <summary>
        /// Returns without asking when LastCol is 0, the object list is empty, or nothing has
        /// changed. Answering No also returns and leaves FileChanged set. A project with no file
        /// name opens frmSaveMessage first, and the save continues only if that dialog sets
        /// OpenSaveChanged. The print info and object list are then packed into clsSaveData and
        /// serialized.
        /// </summary>
        private void SaveFunction()
        {
            if (LastCol == 0 || clsGlobalVar.SAObjects.Count == 0 || !clsGlobalVar.FileChanged)
                return;

            if (MessageBox.Show(Lng.SearchText("تغییرات داده شده ذخیره شود؟"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            if (ProjectFileName == null)
            {
                // Cleared before the dialog, so closing the dialog without setting it cancels the
                // save.
                clsGlobalVar.OpenSaveChanged = false;
                frmSaveMessage frm = new frmSaveMessage();
                frm.ShowDialog();
                if (!clsGlobalVar.OpenSaveChanged)
                    return;

                // The file name is built from the message number chosen in the dialog.
                ProjectFileName = clsGlobalVar.GetFullMessageName(clsGlobalVar.MessageNumber);
            }
            ShowProjectFileName();

            clsSaveData save = new clsSaveData();
            // Refreshes InfoPrint from the form before it is copied into the save package.
            SaveInfoPrint();
            save.InfoPrint = InfoPrint;
            save.SAObjects = clsGlobalVar.SAObjects;

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            // FileMode.Create replaces any existing file at this path.
            using (FileStream fs = new FileStream(ProjectFileName, FileMode.Create))
                bf.Serialize(fs, save);
            // Cleared once the file is written, so a write that throws leaves the message unsaved.
            clsGlobalVar.FileChanged = false;
        }

        /// <summary>
        /// The save prompt runs before the exit question, so pending changes are offered for saving
        /// first. Declining the save does not stop the form from closing. Unless dont_ask_exit is
        /// set, choosing Cancel on the exit question keeps the form open.
        /// </summary>
        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveFunction();
            if (!dont_ask_exit)
            {
                if (MessageBox.Show(Lng.SearchText("آیا میخواهید از برنامه خارج شوید؟"), "", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Cancel)
                    e.Cancel = true;

            }
        }
        /// <summary>
        /// Close raises FormClosing, so this button goes through the same save and exit prompts.
        /// </summary>
        private void btnXExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Manual save uses the same checks and prompts as closing.
        /// </summary>
        private void btnXSaveMessage_Click(object sender, EventArgs e)
        {
            SaveFunction();
        }
        #endregion

    }
}
