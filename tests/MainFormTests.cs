/*
 * Drives the main designer window through its private handlers and checks what the user would see:
 * objects in clsGlobalVar, pixels on the canvas, captions, message boxes and files written. Each
 * test creates one frmMain for a chosen interface type and keeps it in main, so Dispose can close
 * it afterwards. Dialogs opened by a click are handled by callbacks passed to Answer before that
 * click. Canvas and InkIn count dark pixels inside an object's rectangle. PictureFile supplies a
 * logo for every picture dialog, and Card supplies a folder that stands for the memory card.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;
using static DralaRa.Tests.UiDriver;

namespace DralaRa.Tests
{
    public class MainFormTests : IDisposable
    {
        frmMain main;

        public MainFormTests()
        {
            // xUnit builds a new instance for each test, so this runs before every test; removing
            // Messages makes the saved-file checks and the message list start with no files.
            if (Directory.Exists("Messages")) Directory.Delete("Messages", true);
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, so the window opened by that test is closed
            // before the next one opens another.
            CloseMain(main);
        }

        Bitmap Canvas()
        {
            PictureBox frame = Get<PictureBox>(main, "picDesigneFrame");
            // The width is capped at 2000 pixels and the height is kept; a frame 2500 wide gives a
            // 2000 by Height capture.
            Bitmap b = new Bitmap(frame.Width > 2000 ? 2000 : frame.Width, frame.Height);
            frame.DrawToBitmap(b, new Rectangle(0, 0, b.Width, b.Height));
            return b;
        }

        static int InkIn(Bitmap b, Rectangle r)
        {
            int n = 0;
            // The scan is clamped to the bitmap, so a rectangle partly outside it does not make
            // GetPixel throw; a rectangle from x=1990 to 2100 on a 2000-wide capture scans 1990 to
            // 1999. A pixel counts as ink when red and green are both under 60, whatever its blue.
            for (int x = Math.Max(0, r.Left); x < Math.Min(b.Width, r.Right); x++)
                for (int y = Math.Max(0, r.Top); y < Math.Min(b.Height, r.Bottom); y++)
                    if (b.GetPixel(x, y).R < 60 && b.GetPixel(x, y).G < 60) n++;
            return n;
        }

        /// <summary>
        /// A black-and-white logo as such files come: a 1-bit BMP (white palette entry 1), an
        /// ellipse of ink on 40x30, rows bottom-up and padded to 8 bytes.
        /// </summary>
        static string PictureFile()
        {
            // Every call writes the same temp path, replacing the earlier file.
            string file = Path.Combine(Path.GetTempPath(), "dralara_logo.bmp");
            // The 62 header bytes are the 14-byte file header, the 40-byte info header and two
            // 4-byte palette entries; each row of 40 bits needs 5 bytes and is padded to 8.
            byte[] bmp = new byte[62 + 30 * 8];
            BinaryWriter w = new BinaryWriter(new MemoryStream(bmp));
            // 0x4D42 written little-endian is the "BM" signature, followed by the file size (302),
            // a reserved zero and the pixel data offset 62.
            w.Write((short)0x4D42); w.Write(bmp.Length); w.Write(0); w.Write(62);
            // Info header size 40, width 40, a positive height of 30 (so rows run bottom-up), one
            // plane and one bit per pixel.
            w.Write(40); w.Write(40); w.Write(30); w.Write((short)1); w.Write((short)1);
            // No compression, 240 bytes of pixels, zero resolution in both axes, then two colours
            // used and two important.
            w.Write(0); w.Write(30 * 8); w.Write(0); w.Write(0); w.Write(2); w.Write(2);
            // Palette entry 0 is black and entry 1 is white, so a set bit paints white and a clear
            // bit paints ink.
            w.Write(0); w.Write(0xFFFFFF);
            for (int y = 0; y < 30; y++)
                for (int x = 0; x < 40; x++)
                {
                    // The ellipse is centred at (19.5, 14.5) with half-axes 18 and 13; at x=0,
                    // y=14 the sum is about 1.17, so that pixel is set to white.
                    double dx = (x - 19.5) / 18, dy = (y - 14.5) / 13;
                    // Row y is stored at 29 - y because the file is bottom-up, and the leftmost
                    // pixel of each byte is its high bit: x=10 sets mask 0x20 in byte 1.
                    if (dx * dx + dy * dy > 1)
                        bmp[62 + (29 - y) * 8 + x / 8] |= (byte)(0x80 >> (x % 8));
                }
            File.WriteAllBytes(file, bmp);
            return file;
        }

        [Fact]
        public void Each_add_button_puts_its_object_on_the_canvas()
        {
            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA860);
            // The order has to follow the SA_ObjType numbering, since the i-th button is checked
            // against type i + 1.
            string[] buttons = { "btnXAddText_Click", "btnXAddAutoTime_Click", "btnXAddAutoDate_Click", "btnXAddCounter_Click",
                "btnXAddBarcode_Click", "btnXAddDotText_Click", "btnXAddPicture_Click", "btnXAddWorkShift_Click", "btnXAddVarDigit_Click" };
            for (int i = 0; i < buttons.Length; i++)
            {
                // The picture button opens a dialog, so its handler is set up first: it loads the
                // logo and confirms.
                if (buttons[i] == "btnXAddPicture_Click")
                    Answer(f => { Call(f, "LoadPicture", PictureFile()); Click(f, "btnOk_Click"); });
                Click(main, buttons[i]);
                Assert.Equal(i + 1, clsGlobalVar.SAObjects.Count);
                clsSAObject o = clsGlobalVar.SAObjects[i];
                Assert.Equal((SA_ObjType)(i + 1), o.type);
                Assert.Same(o, clsGlobalVar.CurrentObject);
                // The object's own rectangle on the captured canvas must hold more than 20 ink
                // pixels; the type name is the failure message.
                Assert.True(InkIn(Canvas(), o.rectangle) > 20, o.type.ToString());
                // Moved aside so the next one shows on blank canvas.
                o.StartPoint = new Point(250 * i + 10, 10);
                // StartPoint and rectangle are separate fields, so both are set. Objects move 250
                // pixels apart; the ninth lands at x=2010, beyond the capture, but only the newest
                // object is checked.
                o.rectangle = new Rectangle(o.StartPoint, o.BMap.Size);
            }
            Assert.Equal(9, Get<ComboBox>(main, "cmbBoxAllItems").Items.Count);
            // inkDisipation is read by name after all nine objects exist.
            Assert.True(Get<int>(main, "inkDisipation") > 0);
        }

        [Fact]
        public void Object_is_selected_moved_rotated_copied_pasted_and_deleted()
        {
            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA805);
            Click(main, "btnXAddText_Click");
            clsSAObject o = clsGlobalVar.SAObjects[0];
            // Cancelling the edit clears the selection box, so the mouse press below must turn it
            // back on.
            Click(main, "btnXEditCancel_Click");
            Assert.False(o.ShowBox);

            // A point 5 pixels inside the top-left corner lies on the object.
            Point at = new Point(o.rectangle.Left + 5, o.rectangle.Top + 5);
            Call(main, "picDesigneFrame_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0));
            Assert.Same(o, clsGlobalVar.CurrentObject);
            Assert.True(o.ShowBox);
            // Dragging 30 right and 4 down; the end position is read afterwards, so the arrow
            // check does not depend on how the drag placed the object.
            Call(main, "picDesigneFrame_MouseMove", null, new MouseEventArgs(MouseButtons.Left, 0, at.X + 30, at.Y + 4, 0));
            Call(main, "picDesigneFrame_MouseUp", null, new MouseEventArgs(MouseButtons.Left, 0, at.X + 30, at.Y + 4, 0));
            Point moved = o.StartPoint;
            Click(main, "btn_Arrow_Right_Click");
            Click(main, "btn_Arrow_Up_Click");
            // Each arrow button moves the object by one pixel, and Up lowers Y.
            Assert.Equal(new Point(moved.X + 1, moved.Y - 1), o.StartPoint);

            Size flat = o.BMap.Size;
            // The menu item is passed as the sender; this item yields a quarter turn, which takes
            // effect once the edit is confirmed.
            Call(main, "RotateMenuItems_Click", Get<ToolStripMenuItem>(main, "toolStripMenuItem2"), EventArgs.Empty);
            Click(main, "btnXEditOk_Click");
            Assert.Equal(RotateFlipType.Rotate90FlipNone, o.Rotate);
            // The text bitmap is wider than it is tall, so a quarter turn makes it taller and
            // narrower.
            Assert.True(o.BMap.Height > flat.Height && o.BMap.Width < flat.Width);

            Click(main, "ToolStripMenuItem_Copy_Click");
            Click(main, "ToolStripMenuItem_Paste_Click");
            Assert.Equal(2, clsGlobalVar.SAObjects.Count);
            // Paste adds a separate object that keeps the copied rotation.
            Assert.NotSame(o, clsGlobalVar.SAObjects[1]);
            Assert.Equal(o.Rotate, clsGlobalVar.SAObjects[1].Rotate);

            // Delete asks for confirmation first; OK lets it proceed.
            Answer(Box(DialogResult.OK));
            Click(main, "ToolStripMenuItem_Delete_Click");
            Assert.Single(clsGlobalVar.SAObjects);
            Assert.DoesNotContain(o, clsGlobalVar.SAObjects);
        }

        [Fact]
        public void Right_click_menu_acts_on_the_object_under_the_point()
        {
            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA805);
            ContextMenuStrip menu = Get<ContextMenuStrip>(main, "contextMenuStrip_RightClick");
            Click(main, "btnXAddBarcode_Click");
            Click(main, "btnXAddCounter_Click");
            clsSAObject barcode = clsGlobalVar.SAObjects[0], counter = clsGlobalVar.SAObjects[1];
            // The counter is put 20 pixels right of the barcode on the same row, so a press on one
            // cannot hit the other.
            counter.StartPoint = new Point(barcode.rectangle.Right + 20, barcode.StartPoint.Y);
            counter.rectangle = new Rectangle(counter.StartPoint, counter.BMap.Size);
            Action<MouseButtons, Point> press = (button, at) =>
                Call(main, "picDesigneFrame_MouseDown", null, new MouseEventArgs(button, 1, at.X, at.Y, 0));

            // Selecting the barcode first shows that the right-click menu follows the object under
            // the pointer, not the earlier selection.
            press(MouseButtons.Left, barcode.rectangle.Location + new Size(3, 3));
            press(MouseButtons.Right, counter.rectangle.Location + new Size(3, 3));
            Answer(Box(DialogResult.OK));
            // The first menu item deletes after an OK confirmation, leaving only the barcode.
            menu.Items[0].PerformClick();
            menu.Close();
            Assert.Equal(new[] { barcode }, clsGlobalVar.SAObjects);
            Assert.False(Get<ToolStripButton>(main, "btnXCopyItem").Enabled);

            // A right press 50 pixels past the counter, near the top, finds no object, so the
            // selection is cleared and the first item is disabled.
            press(MouseButtons.Right, new Point(counter.rectangle.Right + 50, 5));
            menu.Close();
            Assert.Null(clsGlobalVar.CurrentObject);
            Assert.False(menu.Items[0].Enabled);
        }

        [Fact]
        public void Picture_is_edited_in_frmEditPicture()
        {
            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA805);
            Answer(f => { Call(f, "LoadPicture", PictureFile()); Click(f, "btnOk_Click"); });
            Click(main, "btnXAddPicture_Click");
            clsSAObject pic = clsGlobalVar.CurrentObject;
            int before = ObjectModelTests.Ink(pic.BMap);

            // Paint one more dot near its corner, flip the picture and keep the changes.
            Answer(f =>
            {
                // (2,2) lies in a white corner outside the ellipse, so pressing there adds exactly
                // one ink pixel.
                Call(f, "picZoomBox_MouseDown", null, new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
                Click(f, "btnFlipY_Click");
                // OK answers a message box raised inside the editor by its OK button.
                Answer(Box(DialogResult.OK));
                Click(f, "btnOk_Click");
            });
            Click(main, "btnEditEdit_Click");
            // Flipping moves ink without changing the count, so the count goes up by exactly the
            // one painted dot.
            Assert.Equal(before + 1, ObjectModelTests.Ink(pic.BMap));
            // The original bitmap keeps the logo's 40x30 size after editing.
            Assert.Equal(new Size(40, 30), pic.Original_Bitmap.Size);
            Assert.True(clsGlobalVar.FileChanged);
            Assert.True(main.Enabled);

            // The main window answers again: the editor opens once more and Cancel gives it back.
            bool opened = false;
            // The second answer presses Cancel; the main window must still open the editor and be
            // enabled again afterwards.
            Answer(f => { opened = true; Click(f, "btnCancel_Click"); });
            Click(main, "btnEditEdit_Click");
            Assert.True(opened);
            Assert.True(main.Enabled);
        }

        [Fact]
        public void A_dialogs_warning_survives_the_finalizers_of_the_dialog_and_its_message_box()
        {
            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA720);
            Form dialog = null, box = null;
            Answer(f =>
            {
                // As by hand, the dialog is active, so Mono makes it the owner of the message box.
                dialog = f;
                // The dialog is activated so that it is the active form when the message box
                // opens.
                f.Activate();
                Answer(b => { box = b; Box(DialogResult.OK)(b); });
                // OK with no serial number raises the warning, and the callback above answers it
                // with OK.
                Click(f, "btnOk_Click");
                Click(f, "btnCancel_Click");
            });
            Click(main, "btnSendSerialInk_Click");
            // Shown records message texts in order, so its last entry is this warning.
            Assert.Equal("Please enter the serial number", Shown[Shown.Count - 1]);

            // Finalizers run in any order, and the test host ignores their exceptions; so they run
            // here first in the order that failed by hand: the dialog's fonts, then the message box.
            foreach (string box_name in new[] { "txtSerial1", "txtSerial2", "txtSerial3" })
                Get<TextBox>(dialog, box_name).Font.Dispose();
            Call(box, "Finalize");
            // Dropping the references lets the collections below finalize the dialog and the box.
            dialog = box = null;
            // Three rounds of collecting and waiting, so objects freed by one round's finalizers
            // are finalized in the next.
            for (int i = 0; i < 3; i++)
            {
                GC.Collect();
                GC.WaitForPendingFinalizers();
            }
            // Adding an object afterwards proves the main window still works.
            Click(main, "btnXAddText_Click");
            Assert.Single(clsGlobalVar.SAObjects);
        }

        [Fact]
        public void Message_is_saved_opened_and_deleted()
        {
            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA720);
            Click(main, "btnXAddText_Click");
            Click(main, "btnXAddDotText_Click");
            // 321 differs from the default of 300 that a new message restores, so the reopened
            // value proves it was saved.
            Get<NumericUpDown>(main, "intInputPrintDelay").Value = 321;

            // Message 5 for this model is saved as SA720_05.prj, with the number padded to two
            // digits.
            SaveMessage(main, 5);
            Assert.True(File.Exists("Messages/SA720_05.prj"));
            Assert.False(clsGlobalVar.FileChanged);

            // A new message asks for confirmation before clearing the design.
            Answer(Box(DialogResult.OK));
            Click(main, "btnXNewMessage_Click");
            Assert.Empty(clsGlobalVar.SAObjects);
            Assert.Equal(300, (int)Get<NumericUpDown>(main, "intInputPrintDelay").Value);

            Answer(f =>
            {
                // Index 0 is the only saved message, number 5.
                Get<ComboBox>(f, "cmbBoxListOfAllMessages").SelectedIndex = 0;
                Click(f, "btnOk_Click");
            });
            Click(main, "btnXOpenMessage_Click");
            Assert.Equal(5, clsGlobalVar.MessageNumber);
            Assert.Equal(2, clsGlobalVar.SAObjects.Count);
            Assert.Equal(SA_ObjType.SA_OBJ_DotText, clsGlobalVar.SAObjects[1].type);
            Assert.Equal(321, (int)Get<NumericUpDown>(main, "intInputPrintDelay").Value);
            // The title shows the open message's number.
            Assert.Contains("5", main.Text);

            Answer(f =>
            {
                // Deleting asks for confirmation; the list of names is then empty.
                Answer(Box(DialogResult.OK));
                Click(f, "btnDelete_Click");
                Assert.Empty(clsGlobalVar.AllMessageNames);
                Click(f, "btnCancel_Click");
            });
            Click(main, "btnXOpenMessage_Click");
            Assert.False(File.Exists("Messages/SA720_05.prj"));
            // Deleting removes both the project and the bin file.
            Assert.False(File.Exists("Messages/SA720_05.bin"));
        }

        [Fact]
        public void Language_change_puts_the_captions_into_English()
        {
            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA805, SA_Language.SA_PERSIAN);
            // Checks the caption in the starting language before the switch.
            Assert.Equal("ارسال به چاپگر", Get<ToolStripButton>(main, "btnXSendToPrinter").Text);
            Call(main, "ChangeProgramLanguage", SA_Language.SA_ENGLISH);
            Assert.Equal("Send To Printer", Get<ToolStripButton>(main, "btnXSendToPrinter").Text);
            Assert.Equal("Edit Message", Get<TabPage>(main, "tabPage_EditMessage").Text);
            // English is entry 1 in the language list.
            Assert.Equal(1, Get<ComboBox>(main, "cmbBoxLanguages").SelectedIndex);
            // The barcode's width box, then its height box.
            Assert.Equal("Width :", Get<Label>(main, "label3").Text);
            Assert.Equal("Height :", Get<Label>(main, "label4").Text);
            // From German, an empty text stays empty though German has empty cells.
            clsGlobalVar.old_System_Language = SA_Language.SA_DEUTSCH;
            Assert.Equal("", Lng.SearchText(""));

            // Unchecking the grid box writes the user setting and the form's own flag at once.
            Get<CheckBox>(main, "chkboxShowgrid").Checked = false;
            Assert.False(Properties.Settings.Default.ShowGrid);
            Assert.False(Get<bool>(main, "ShowGrid"));
        }

        /// <summary>A new, empty folder named like the card's drive: the code writes to drv + ":\\".</summary>
        static string Card()
        {
            string card = Path.Combine(Path.GetTempPath(), "dralara_card");
            // Files left by an earlier run are removed so the name check sees only this run's
            // files.
            if (Directory.Exists(card)) Directory.Delete(card, true);
            // The folder is named "E:", which drv + ":" gives for drv = card/E; this needs a file
            // system that allows a colon in a name.
            Directory.CreateDirectory(Path.Combine(card, "E:"));
            return card;
        }

        [Fact]
        public void SendToMemory_writes_the_models_files_onto_the_card()
        {
            string card = Card();
            string drv = Path.Combine(card, "E");

            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA860);
            Click(main, "btnXAddCounter_Click");
            SaveMessage(main, 3);

            // SendToMemory takes the drive without its colon and returns true when the copy
            // succeeds.
            Assert.True((bool)Call(main, "SendToMemory", drv, true));
            // Only the file names are compared, sorted so the order of the listing does not
            // matter.
            string[] names = Array.ConvertAll(Directory.GetFiles(Path.Combine(card, "E:")), Path.GetFileName);
            Array.Sort(names);
            // An SA860 writes files named SA800, both the fbin and zbin variants, plus the pic and
            // prj files.
            Assert.Equal(new[] { "SA800_03.fbin", "SA800_03.pic", "SA800_03.prj", "SA800_03.zbin" }, names);
            // The bin holds the header ("SA8") and the map of the message behind it.
            byte[] bin = File.ReadAllBytes(Path.Combine(card, "E:", "SA800_03.zbin"));
            Assert.Equal((byte)'S', bin[0]);
            Assert.Equal((byte)'8', bin[2]);
            // Sending leaves the object visible.
            Assert.True(clsGlobalVar.SAObjects[0].visible);

            // The detail call writes the given serial as ink.txt on the card.
            Assert.True((bool)Call(main, "SendDataToMicroSD_Detail", drv, true, "123451234512345"));
            Assert.Equal("123451234512345", File.ReadAllText(Path.Combine(card, "E:", "ink.txt")));
        }

        [Fact]
        public void Send_all_puts_every_saved_message_onto_the_card()
        {
            string card = Card();
            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA860);
            Click(main, "btnXAddCounter_Click");
            SaveMessage(main, 7);
            // Save As first asks a Yes question, then takes the message number from a dialog; 999
            // shows numbers above 99 are written with three digits.
            Answer(Box(DialogResult.Yes), f =>
            {
                Get<NumericUpDown>(f, "intInputMessageNumber").Value = 999;
                Click(f, "btnOk_Click");
            });
            Click(main, "btnXSaveMessageAs_Click");

            // The menu's handler up to where it has found the card, which Mono can't find by its
            // drive letter.
            clsGlobalVar.GetAllMessageNames();
            Set(main, "drv_name_sendAll", Path.Combine(card, "E"));
            clsGlobalVar.ExitFromSendAll = false;
            // The counter is reset so sending starts at the first listed message.
            Set(main, "MsgCounterSendAll", (byte)0);
            Get<Timer>(main, "timer_SendAll").Enabled = true;
            clsGlobalVar._send_all = true;
            Set(main, "obj_frmsend_all", new frmSendAll());
            // Shown is cleared so that the count waited on below covers only this run.
            Shown.Clear();
            Answer(Box(DialogResult.OK));
            // WaitFor returns true when the timer-driven send shows its final message, with 10000
            // as the limit.
            Assert.True(WaitFor(() => Shown.Count == 1, 10000));
            Assert.Equal("Sending to microSD is finished", Shown[0]);
            Assert.True(File.Exists(Path.Combine(card, "E:", "SA800_07.zbin")));
            Assert.True(File.Exists(Path.Combine(card, "E:", "SA800_999.prj")));

            // The card is pulled: the copy fails, and Send All ends with a warning.
            Directory.Delete(card, true);
            Set(main, "MsgCounterSendAll", (byte)0);
            clsGlobalVar._send_all = true;
            Shown.Clear();
            Answer(Box(DialogResult.OK));
            Get<Timer>(main, "timer_SendAll").Enabled = true;
            Assert.True(WaitFor(() => Shown.Count == 1, 10000));
            Assert.Equal("Error in sending the file", Shown[0]);
            // A failed copy stops the timer.
            Assert.False(Get<Timer>(main, "timer_SendAll").Enabled);
        }

        [Fact]
        public void Cleared_boxes_keep_the_work_shift_symbol_and_save_a_valid_voltage()
        {
            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA805);
            Click(main, "btnXAddWorkShift_Click");
            clsSAObject shift = clsGlobalVar.CurrentObject;
            Get<TextBox>(main, "txtWorkShift_Symbol").Text = "";
            Click(main, "btnXEditOk_Click");
            // An empty symbol box leaves the first shift's symbol as 'A'.
            Assert.Equal('A', shift.WorkShift[0].Symbol);

            Get<TextBox>(main, "txtVoltage").Text = "";
            Shown.Clear();
            // Three answers in the order they are needed: the Yes question, the message-number
            // dialog set to 4, and OK for the voltage warning.
            Answer(Box(DialogResult.Yes), f =>
            {
                Get<NumericUpDown>(f, "intInputMessageNumber").Value = 4;
                Click(f, "btnOk_Click");
            }, Box(DialogResult.OK));
            Click(main, "btnXSaveMessage_Click");
            // The warning is the second message shown, after the Yes question.
            Assert.Equal("Voltage Error\r", Shown[1]);
            // After the warning the voltage box holds 9.1, and the message is still saved.
            Assert.Equal("9.1", Get<TextBox>(main, "txtVoltage").Text);
            Assert.True(File.Exists("Messages/SA805_04.prj"));
            Assert.False(clsGlobalVar.FileChanged);
        }

        [Fact]
        public void Admin_panel_shows_only_after_the_password()
        {
            main = NewMain(INTERFACE_TYPE_SELECT.INTERFACE_SA805);
            Panel admin = Get<Panel>(main, "panel_810_adminprop");

            // A rejected password shows a message box, which the second answer closes with OK.
            Answer(f => { Get<TextBox>(f, "txtPassword").Text = "1234"; Click(f, "btnOk_Click"); }, Box(DialogResult.OK));
            Click(main, "btnXAdminSettings_Click");
            // Visibility is read after switching to the print-properties tab.
            Get<TabControl>(main, "tabControl_Main").SelectedTab = Get<TabPage>(main, "tabPage_PrintProperties");
            Assert.False(admin.Visible);

            Answer(f => { Get<TextBox>(f, "txtPassword").Text = "2038"; Click(f, "btnOk_Click"); });
            Click(main, "btnXAdminSettings_Click");
            Get<TabControl>(main, "tabControl_Main").SelectedTab = Get<TabPage>(main, "tabPage_PrintProperties");
            Assert.True(admin.Visible);
        }
    }
}
