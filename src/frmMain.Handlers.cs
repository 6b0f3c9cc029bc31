/*
 * Sends data to the device, changes the language or interface type, edits and stores design
 * objects, draws the rulers, and copies every message to a removable drive. Each serial command is
 * a header followed by a payload. On SA800 and SA720 the header is four bytes, otherwise six, and
 * its last byte is the XOR of the payload. Dialogs report back through clsGlobalVar fields, which
 * callers set to null before ShowDialog and read afterwards. SendHdrData, SendBuffer, XOR_Data and
 * ComPort are shared by every send path, and timer_rec is started only after both writes. Send All
 * advances one message per timer_SendAll tick.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using ZXing;
using ZXing.QrCode;
using DralaRa.Properties;

namespace DralaRa
{
	public partial class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shows the serial-entry dialog, then asks how to send. Both the serial port path and the
		/// memory-card path use the same three serial parts.
		/// </summary>
		private void btnSendSerialInk_Click(object sender, EventArgs e)
		{
			DeselectAllObjects();
			HideAllEditItems();
			// The three parts are cleared first, so a dialog closed without entering them leaves a
			// null and the handler stops.
			clsGlobalVar.InkSerial1 = null;
			clsGlobalVar.InkSerial2 = null;
			clsGlobalVar.InkSerial3 = null;
			frmSendViaSerial obj = new frmSendViaSerial();
			obj.ShowDialog();
			obj.Dispose();
			if(clsGlobalVar.InkSerial1 == null || clsGlobalVar.InkSerial2 == null || clsGlobalVar.InkSerial3 == null) return;
			
			frmSendWay obj2 = new frmSendWay();
			obj2.ShowDialog();
			// send_via_serialport is read after frmSendWay closes; false sends the joined serial
			// to the memory card instead.
			if(clsGlobalVar.send_via_serialport == true) SendData();
			else
			{
				// The three parts are joined in order, for example "AAAAA" + "BBBBB" + "CCCCC"
				// gives a 15-character string.
				string serial = clsGlobalVar.InkSerial1 + clsGlobalVar.InkSerial2 + clsGlobalVar.InkSerial3;
				SendDataToMicroSD(true, serial);
			}
		}
		/// <summary>
		/// Builds a 15-byte payload from the first five characters of each serial part. Each part
		/// must have at least five characters or indexing throws, and each char is cast to byte, so
		/// only its low 8 bits are kept.
		/// </summary>
		private void SendData()
		{
			tabControl_Main.SelectedTab = this.tabPage_Setting;

			// A fresh 100-byte buffer is allocated on each call, though only bytes 0 to 14 are
			// written and sent.
			SendBuffer = new byte[100];
			for(byte i=0; i<5; i++) SendBuffer[i] = (byte)clsGlobalVar.InkSerial1[i];
			for(byte i=0; i<5; i++) SendBuffer[5+i] = (byte)clsGlobalVar.InkSerial2[i];
			for(byte i=0; i<5; i++) SendBuffer[10+i] = (byte)clsGlobalVar.InkSerial3[i];

			// SA800 and SA720 take a 4-byte header: command 0x9B, payload length 0x0F (15), 0x00,
			// then the checksum.
			if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800 || clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
			{
				SendHdrData[0] = 0x9B;
				SendHdrData[1] = 0x0F;
				SendHdrData[2] = 0x00;
				XOR_Data = 0;
				// XOR of all 15 payload bytes; for example a payload of only 0x41 and 0x42 would
				// give 0x03.
				for(byte i=0; i<15; i++) XOR_Data ^= SendBuffer[i];
				SendHdrData[3] = XOR_Data;
				// If the port is not usable nothing is written and timer_rec is not started.
				if(CheckPort() == false) return;
				ComPort.Write(SendHdrData, 0, 4);
				// Header and payload go out as two writes with a 10 ms pause between them. The
				// pause blocks the UI thread.
				System.Threading.Thread.Sleep(10);
				ComPort.Write(SendBuffer, 0, 15);
			}
			else
			{
				// Other interfaces use a 6-byte header: command, length, three zero bytes and the
				// checksum in the sixth slot, index SendHdrData_Cnt-1 = 5.
				SendHdrData_Cnt = 0;
				SendHdrData[SendHdrData_Cnt++] = 0x9B;
				SendHdrData[SendHdrData_Cnt++] = 0x0F;
				SendHdrData[SendHdrData_Cnt++] = 0x00;
				SendHdrData[SendHdrData_Cnt++] = 0x00;
				SendHdrData[SendHdrData_Cnt++] = 0x00;
				SendHdrData[SendHdrData_Cnt++] = 0x00;
				XOR_Data = 0;
				for(byte i=0; i<15; i++) XOR_Data ^= SendBuffer[i];
				SendHdrData[SendHdrData_Cnt-1] = XOR_Data;
				if(CheckPort() == false) return;
				ComPort.Write(SendHdrData, 0, SendHdrData_Cnt);
				System.Threading.Thread.Sleep(10);

				ComPort.Write(SendBuffer, 0, 15);
			}
			// timer_rec is started only after both writes, with a one-second interval.
			timer_rec.Interval = 1000;
			timer_rec.Enabled = true;
		}

		/// <summary>
		/// Hidden shortcuts on the port combo box need Ctrl, Alt and Shift held together. S sends a
		/// system ID (command 0x82, 14 bytes). R sends a fixed six-byte keyword (command 0xA0)
		/// after two password prompts.
		/// </summary>
		private void cmbBoxPortSelect_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
		{
			if(e.Alt == true && e.Control == true && e.Shift == true)
			{
				if(e.KeyCode == Keys.S)
				{
					// Cleared before the dialog, so a cancelled dialog leaves null and nothing is
					// sent.
					clsGlobalVar.SysID = null;
					frmSYS_ID obj = new frmSYS_ID();
					obj.ShowDialog();
					obj.Dispose();
					if(clsGlobalVar.SysID != null)
					{
						string sys_id = clsGlobalVar.SysID;
						if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800 || clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
						{
							SendHdrData[0] = 0x82;
							SendHdrData[1] = 0x0E;
							SendHdrData[2] = 0x00;
							// sys_id must have at least 14 characters or indexing throws.
							// SendBuffer is reused here, not reallocated, and only its first 14
							// bytes are sent.
							for(byte i=0; i<14; i++) SendBuffer[i] = (byte)sys_id[i];
							XOR_Data = 0;
							for(byte i=0; i<14; i++) XOR_Data ^= SendBuffer[i];
							SendHdrData[3] = XOR_Data;
							if(CheckPort() == false) return;
							ComPort.Write(SendHdrData, 0, 4);
							System.Threading.Thread.Sleep(10);
							ComPort.Write(SendBuffer, 0, 14);
						}
						else
						{
							SendHdrData_Cnt = 0;
							SendHdrData[SendHdrData_Cnt++] = 0x82;
							SendHdrData[SendHdrData_Cnt++] = 0x0E;
							SendHdrData[SendHdrData_Cnt++] = 0x00;
							SendHdrData[SendHdrData_Cnt++] = 0x00;
							SendHdrData[SendHdrData_Cnt++] = 0x00;
							SendHdrData[SendHdrData_Cnt++] = 0x00;
							for(byte i=0; i<14; i++) SendBuffer[i] = (byte)sys_id[i];
							XOR_Data = 0;
							for(byte i=0; i<14; i++) XOR_Data ^= SendBuffer[i];
							SendHdrData[SendHdrData_Cnt-1] = XOR_Data;
							if(CheckPort() == false) return;
							ComPort.Write(SendHdrData, 0, SendHdrData_Cnt);
							System.Threading.Thread.Sleep(10);
							ComPort.Write(SendBuffer, 0, 14);
						}
						timer_rec.Interval = 1000;
						timer_rec.Enabled = true;
					}
				}
				// Both password prompts must match their fixed strings in turn. A mismatch or a
				// cancel, which leaves null, returns with no message.
				if(e.KeyCode == Keys.R)
				{
					clsGlobalVar.Enter_password = null;
					frmPassword obj = new frmPassword();
					obj.ShowDialog();
					if(clsGlobalVar.Enter_password != "2038") return;

					clsGlobalVar.Enter_password = null;
					frmPassword obj2 = new frmPassword();
					obj2.ShowDialog();
					if(clsGlobalVar.Enter_password != "10836") return;

					if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800 || clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
					{
						SendHdrData[0] = 0xA0;
						SendHdrData[1] = 0x06;
						SendHdrData[2] = 0x00;
						// The payload is the ASCII bytes of "MASTER". Their XOR is
						// 0x4D^0x41^0x53^0x54^0x45^0x52 = 0x1C.
						SendBuffer[0] = (byte)'M';
						SendBuffer[1] = (byte)'A';
						SendBuffer[2] = (byte)'S';
						SendBuffer[3] = (byte)'T';
						SendBuffer[4] = (byte)'E';
						SendBuffer[5] = (byte)'R';
						XOR_Data = 0;
						for(byte i=0; i<6; i++) XOR_Data ^= SendBuffer[i];
						SendHdrData[3] = XOR_Data;
						if(CheckPort() == false) return;
						ComPort.Write(SendHdrData, 0, 4);
						System.Threading.Thread.Sleep(10);
						ComPort.Write(SendBuffer, 0, 6);
					}
					else
					{
						SendHdrData_Cnt = 0;
						SendHdrData[SendHdrData_Cnt++] = 0xA0;
						SendHdrData[SendHdrData_Cnt++] = 0x06;
						SendHdrData[SendHdrData_Cnt++] = 0x00;
						SendHdrData[SendHdrData_Cnt++] = 0x00;
						SendHdrData[SendHdrData_Cnt++] = 0x00;
						SendHdrData[SendHdrData_Cnt++] = 0x00;
						SendBuffer[0] = (byte)'M';
						SendBuffer[1] = (byte)'A';
						SendBuffer[2] = (byte)'S';
						SendBuffer[3] = (byte)'T';
						SendBuffer[4] = (byte)'E';
						SendBuffer[5] = (byte)'R';
						XOR_Data = 0;
						for(byte i=0; i<6; i++) XOR_Data ^= SendBuffer[i];
						SendHdrData[SendHdrData_Cnt-1] = XOR_Data;
						if(CheckPort() == false) return;
						ComPort.Write(SendHdrData, 0, SendHdrData_Cnt);
						System.Threading.Thread.Sleep(10);

						ComPort.Write(SendBuffer, 0, 6);
					}
					timer_rec.Interval = 1000;
					timer_rec.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Clears the pending send data and resets Send_pic_prj_bin to 0.
		/// </summary>
		private void btnXSendCancel_Click(object sender, EventArgs e)
		{
			ClearSendData();
			clsGlobalVar.Send_pic_prj_bin = 0;
		}

		private void btnPortSearch_Click(object sender, EventArgs e)
		{
			SearchAllSerialPort();
		}
		private void btnMenuRotateDot_Click(object sender, EventArgs e)
		{
			contextMenuStrip_Rotate.Show(btnMenuRotateDot, new Point(0, 45));
		}
		/// <summary>
		/// The menu item's Tag is parsed as a rotation code and stored as a string on both rotate
		/// buttons, so dot and text objects share one setting. Codes 0 to 4 choose an image, though
		/// not in resource order: 1 uses test4 and 4 uses test5. Any other code changes only the
		/// Tag. A non-numeric Tag throws FormatException.
		/// </summary>
		private void RotateMenuItems_Click(object sender, EventArgs e)
		{
			ToolStripMenuItem t = (ToolStripMenuItem) sender;
			int rt = Convert.ToInt16(t.Tag);
			btnMenuRotateDot.Tag = rt.ToString();
			btnMenuRotateText.Tag = rt.ToString();
			if(rt == 0)
			{
				btnMenuRotateDot.Image = Resources.test1;
				btnMenuRotateText.Image = Resources.test1;
			}
			if(rt == 1)
			{
				btnMenuRotateDot.Image = Resources.test4;
				btnMenuRotateText.Image = Resources.test4;
			}
			if(rt == 2)
			{
				btnMenuRotateDot.Image = Resources.test2;
				btnMenuRotateText.Image = Resources.test2;
			}
			if(rt == 3)
			{
				btnMenuRotateDot.Image = Resources.test3;
				btnMenuRotateText.Image = Resources.test3;
			}
			if(rt == 4)
			{
				btnMenuRotateDot.Image = Resources.test5;
				btnMenuRotateText.Image = Resources.test5;
			}
		}
		private void btnMenuRotateText_Click(object sender, EventArgs e)
		{
			contextMenuStrip_Rotate.Show(btnMenuRotateText, new Point(0, 45));
		}
		/// <summary>
		/// Only picture objects open an editor. Bmp is set from the object's BMap before CreatePic,
		/// the same order UpdateAllObjects uses, and then the design is redrawn.
		/// </summary>
		private void btnEditEdit_Click(object sender, EventArgs e)
		{
			if(clsGlobalVar.CurrentObject.type == SA_ObjType.SA_OBJ_Picture)
			{
				HideAllEditItems();
				frmEditPicture obj = new frmEditPicture();
				obj.ShowDialog();
				obj.Dispose();
				clsGlobalVar.Bmp = clsGlobalVar.CurrentObject.BMap;
				clsGlobalVar.CurrentObject.CreatePic();
				RefreshDesigne();
			}
		}
		/// <summary>
		/// Combo index mapping: Persian 0, English 1, Deutsch 2, Turkish 3, with any other language
		/// treated as English. btnChangeLanguage_Click reads the same indices, so the two must
		/// change together.
		/// </summary>
		private void ChangeProgramLanguage(SA_Language language)
		{
			clsGlobalVar.System_Language = language;

			if(language == SA_Language.SA_PERSIAN)
			{
				this.cmbBoxLanguages.SelectedIndex = 0;
				ChangeFormLanguage();
			}
			else if(language == SA_Language.SA_DEUTSCH)
			{
				this.cmbBoxLanguages.SelectedIndex = 2;
				ChangeFormLanguage();
			}
			else if(language == SA_Language.SA_TURKISH)
			{
				this.cmbBoxLanguages.SelectedIndex = 3;
				ChangeFormLanguage();
			}
			else
			{
				this.cmbBoxLanguages.SelectedIndex = 1;
				ChangeFormLanguage();
			}
		}
		private void btnXHelp_Click(object sender, EventArgs e)
		{
			// The relative path is resolved against the current working directory. Process.Start
			// then opens the PDF with the viewer the shell associates with it.
			if(File.Exists("DralaRa V5.0.pdf") == false)
			{
				MessageBox.Show(Lng.SearchText("فایل راهنما موجود نیست"));
				return;
			}
			System.Diagnostics.Process.Start("DralaRa V5.0.pdf");
		}
		private void btnXCopyItem_Click(object sender, EventArgs e)
		{
			// Copy stores a clone and enables both Paste controls.
			copy_obj = clsGlobalVar.CurrentObject.Clone();
			this.btnXPasteItem.Enabled = true;
			this.ToolStripMenuItem_Paste.Enabled = true;
		}
		private void btnXPasteItem_Click(object sender, EventArgs e)
		{
			// Paste adds the stored clone itself and then drops the reference, so each copy can be
			// pasted exactly once. Both Paste controls are then disabled until the next copy.
			if(copy_obj == null) return;
			DeselectAllObjects();
			clsGlobalVar.SAObjects.Add(copy_obj);
			RefreshDesigne();
			PixelCounter();
			LoadSelectedObject_Info();
			copy_obj = null;
			this.btnXPasteItem.Enabled = false;
			this.ToolStripMenuItem_Paste.Enabled = false;
		}
		
		/// <summary>
		/// Saves the design under a message name chosen in frmSaveMessage. It does nothing when
		/// LastCol is 0 or there are no objects, or when the user answers No.
		/// </summary>
		private void SaveAsFunction()
		{
			if(LastCol == 0 || clsGlobalVar.SAObjects.Count == 0) return;
			DialogResult res = MessageBox.Show(Lng.SearchText("تغییرات داده شده ذخیره شود؟"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (res == DialogResult.No) return;

			// ProjectFileName is cleared before the dialog. If frmSaveMessage leaves
			// OpenSaveChanged false the method returns, and the name stays null.
			this.ProjectFileName = null;
			clsGlobalVar.OpenSaveChanged = false;

			frmSaveMessage obj = new frmSaveMessage();
			obj.ShowDialog();
			if(clsGlobalVar.OpenSaveChanged == false) return;
			// The file name comes from the message number that frmSaveMessage leaves in
			// clsGlobalVar.
			ProjectFileName = clsGlobalVar.GetFullMessageName(clsGlobalVar.MessageNumber);
			clsSaveData SaveData = new clsSaveData();
			// SaveInfoPrint runs first so the InfoPrint copied next holds the current print
			// settings.
			SaveInfoPrint();
			SaveData.InfoPrint = InfoPrint;
			SaveData.SAObjects = clsGlobalVar.SAObjects;
			BinaryFormatter bf = new BinaryFormatter();
			// FileMode.Create overwrites an existing file. The using block closes the stream even
			// if Serialize throws, and the exception still propagates.
			using(FileStream fs = new FileStream(ProjectFileName, FileMode.Create))
				bf.Serialize(fs, SaveData);
			ShowProjectFileName();
		}

		private void btnXSaveMessageAs_Click(object sender, EventArgs e)
		{
			SaveAsFunction();
		}

		
		/// <summary>
		/// Each branch runs only when the chosen index differs from the current language. It saves
		/// the language setting before restarting so the new instance reads it. The project is
		/// saved with SaveFunction and dont_ask_exit is set before Application.Restart.
		/// </summary>
		private void btnChangeLanguage_Click(object sender, System.EventArgs e)
		{
			if(cmbBoxLanguages.SelectedIndex == 0 && clsGlobalVar.System_Language != SA_Language.SA_PERSIAN)
			{	Settings.Default.Language = (int)SA_Language.SA_PERSIAN; Settings.Default.Save(); SaveFunction(); dont_ask_exit = true; System.Windows.Forms.Application.Restart(); }
			if(cmbBoxLanguages.SelectedIndex == 1 && clsGlobalVar.System_Language != SA_Language.SA_ENGLISH)
			{	Settings.Default.Language = (int)SA_Language.SA_ENGLISH; Settings.Default.Save(); SaveFunction(); dont_ask_exit = true; System.Windows.Forms.Application.Restart(); }
			if(cmbBoxLanguages.SelectedIndex == 2 && clsGlobalVar.System_Language != SA_Language.SA_DEUTSCH)
			{	Settings.Default.Language = (int)SA_Language.SA_DEUTSCH; Settings.Default.Save(); SaveFunction(); dont_ask_exit = true; System.Windows.Forms.Application.Restart(); }
			if(cmbBoxLanguages.SelectedIndex == 3 && clsGlobalVar.System_Language != SA_Language.SA_TURKISH)
			{	Settings.Default.Language = (int)SA_Language.SA_TURKISH; Settings.Default.Save(); SaveFunction(); dont_ask_exit = true; System.Windows.Forms.Application.Restart(); }
		}
		/// <summary>
		/// SaveFunction runs on every click, before any check. Each combo index 0 to 5 maps to one
		/// interface type: SA800, SA860, SA710, SA720, SA805, SA802.
		/// </summary>
		private void btnChangeSystem_Click(object sender, EventArgs e)
		{
			SaveFunction();

			if(cmbBoxAllSystems.SelectedIndex == 0)
			{
				// Choosing the interface already in use returns without a prompt.
				if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800) return; 
				if(MessageBox.Show(Lng.SearchText("آیا میخواهید محیط نرم افزار تغییر کند؟"), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					// Cancel puts the combo back at Interface_Type minus one. That restores the
					// right entry only if each enum value is its combo index plus one.
					cmbBoxAllSystems.SelectedIndex = (byte)clsGlobalVar.Interface_Type - 1;
					return;
				}
				clsGlobalVar.Enter_password = null;
				frmPassword obj = new frmPassword();
				obj.ShowDialog();
				// A wrong or cancelled password shows a message, but the combo keeps the new
				// selection.
				if(clsGlobalVar.Enter_password != "2038")
				{
					MessageBox.Show(Lng.SearchText("رمز ورود اشتباه است"));
					return;
				}
				// The setting is saved before Restart so the new instance starts with this
				// interface.
				clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA800;
				Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
				Settings.Default.Save();
				dont_ask_exit = true;
				System.Windows.Forms.Application.Restart();
			}
			if(cmbBoxAllSystems.SelectedIndex == 1)
			{
				if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA860) return;
				if(MessageBox.Show(Lng.SearchText("آیا میخواهید محیط نرم افزار تغییر کند؟"), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					cmbBoxAllSystems.SelectedIndex = (byte)clsGlobalVar.Interface_Type - 1;
					return;
				}
				clsGlobalVar.Enter_password = null;
				frmPassword obj = new frmPassword();
				obj.ShowDialog();
				if(clsGlobalVar.Enter_password != "2038")
				{
					MessageBox.Show(Lng.SearchText("رمز ورود اشتباه است"));
					return;
				}
				clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA860;
				Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
				Settings.Default.Save();
				dont_ask_exit = true;
				System.Windows.Forms.Application.Restart();
			}
			if(cmbBoxAllSystems.SelectedIndex == 2)
			{
				if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710) return;
				if(MessageBox.Show(Lng.SearchText("آیا میخواهید محیط نرم افزار تغییر کند؟"), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					cmbBoxAllSystems.SelectedIndex = (byte)clsGlobalVar.Interface_Type - 1;
					return;
				}
				clsGlobalVar.Enter_password = null;
				frmPassword obj = new frmPassword();
				obj.ShowDialog();
				if(clsGlobalVar.Enter_password != "2038")
				{
					MessageBox.Show(Lng.SearchText("رمز ورود اشتباه است"));
					return;
				}
				clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA710;
				Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
				Settings.Default.Save();
				dont_ask_exit = true;
				System.Windows.Forms.Application.Restart();
			}
			if(cmbBoxAllSystems.SelectedIndex == 3)
			{
				if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720) return;
				if(MessageBox.Show(Lng.SearchText("آیا میخواهید محیط نرم افزار تغییر کند؟"), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					cmbBoxAllSystems.SelectedIndex = (byte)clsGlobalVar.Interface_Type - 1;
					return;
				}
				clsGlobalVar.Enter_password = null;
				frmPassword obj = new frmPassword();
				obj.ShowDialog();
				if(clsGlobalVar.Enter_password != "2038")
				{
					MessageBox.Show(Lng.SearchText("رمز ورود اشتباه است"));
					return;
				}
				clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA720;
				Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
				Settings.Default.Save();
				dont_ask_exit = true;
				System.Windows.Forms.Application.Restart();
			}
			if(cmbBoxAllSystems.SelectedIndex == 4)
			{
				if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805) return;
				if(MessageBox.Show(Lng.SearchText("آیا میخواهید محیط نرم افزار تغییر کند؟"), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					cmbBoxAllSystems.SelectedIndex = (byte)clsGlobalVar.Interface_Type - 1;
					return;
				}
				clsGlobalVar.Enter_password = null;
				frmPassword obj = new frmPassword();
				obj.ShowDialog();
				if(clsGlobalVar.Enter_password != "2038")
				{
					MessageBox.Show(Lng.SearchText("رمز ورود اشتباه است"));
					return;
				}
				clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA805;
				Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
				Settings.Default.Save();
				dont_ask_exit = true;
				System.Windows.Forms.Application.Restart();
			}
			if(cmbBoxAllSystems.SelectedIndex == 5)
			{
				if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802) return;
				if(MessageBox.Show(Lng.SearchText("آیا میخواهید محیط نرم افزار تغییر کند؟"), "", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				{
					cmbBoxAllSystems.SelectedIndex = (byte)clsGlobalVar.Interface_Type - 1;
					return;
				}
				clsGlobalVar.Enter_password = null;
				frmPassword obj = new frmPassword();
				obj.ShowDialog();
				if(clsGlobalVar.Enter_password != "2038")
				{
					MessageBox.Show(Lng.SearchText("رمز ورود اشتباه است"));
					return;
				}
				clsGlobalVar.Interface_Type = INTERFACE_TYPE_SELECT.INTERFACE_SA802;
				Settings.Default.InterfaceType = (int)clsGlobalVar.Interface_Type;
				Settings.Default.Save();
				dont_ask_exit = true;
				System.Windows.Forms.Application.Restart();
			}
		}
		/// <summary>
		/// Shared change handler: any edit it is wired to marks the file as changed.
		/// </summary>
		private void ChangeProperties_Check(object sender, EventArgs e)
		{
			clsGlobalVar.FileChanged = true;
		}
		private void timer_Save_Tick(object sender, System.EventArgs e)
		{
			ShowProjectFileName();
		}
		/// <summary>
		/// Regenerates the rendering of each object according to its type, for example after the
		/// slant angle changes.
		/// </summary>
		private void UpdateAllObjects()
		{
			for(int i=0; i<clsGlobalVar.SAObjects.Count; i++)
			{
				clsSAObject t = clsGlobalVar.SAObjects[i];
				if(t.type == SA_ObjType.SA_OBJ_StaticText) t.CreateText();
				if(t.type == SA_ObjType.SA_OBJ_DotText) t.CreateDotSize();
				if(t.type == SA_ObjType.SA_OBJ_Barcode) t.CreateBarcode();
				if(t.type == SA_ObjType.SA_OBJ_AutoDate) t.CreateTextDate();
				if(t.type == SA_ObjType.SA_OBJ_AutoTime) t.CreateTextTime();
				if(t.type == SA_ObjType.SA_OBJ_Counter) t.CreateCounter();
				if(t.type == SA_ObjType.SA_OBJ_VarDigit) t.CreateVarDigit();
				if(t.type == SA_ObjType.SA_OBJ_WorkShift) t.CreateWorkShift();
				if(t.type == SA_ObjType.SA_OBJ_Picture) 
				{
					// Pictures are rebuilt from a clone of Original_Bitmap, not from their last
					// processed image. The design is redrawn once for each picture and once more
					// at the end.
					clsGlobalVar.Bmp = (Bitmap)t.Original_Bitmap.Clone();
					t.CreatePic();
					RefreshDesigne();
				}
			}
			RefreshDesigne();
			
		}

		/// <summary>
		/// Only the angle is saved to settings. SlantView stays in memory, and every object is
		/// regenerated so the view shows the new angle.
		/// </summary>
		private void btnSlantOk_Click(object sender, EventArgs e)
		{
			clsGlobalVar.SlantAngle = (int)this.intInputSlantAngle.Value;
			clsGlobalVar.SlantView = this.chkBoxPrintPreview.Checked;
			Settings.Default.SlantAngle = clsGlobalVar.SlantAngle;
			Settings.Default.Save();
			UpdateAllObjects();
		}
		private void intInputSlantAngle_ValueChanged(object sender, EventArgs e)
		{
			clsGlobalVar.FileChanged = true;
		}

		private void ComPort_ErrorReceived(object sender, System.IO.Ports.SerialErrorReceivedEventArgs e)
		{
		}

		private void txtObjectString_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Enter arrives as '\r' and acts as the OK button.
			if(e.KeyChar == '\r')
			{
				OkClick();
			}
		}

		/// <summary>
		/// Only Ctrl combinations are handled. Handled is set before the null check, so Ctrl keys
		/// are consumed even when nothing is selected. The design is redrawn only when
		/// CheckMoveKeys reports a move.
		/// </summary>
		private void frmMain_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.Control == true)
			{
				e.Handled = true;
				clsSAObject o = clsGlobalVar.CurrentObject;
				if(o == null) return;
				if(o.CheckMoveKeys(e.KeyCode))
				{
					RefreshDesigne();
				}
			}
		}

		private void ToolStripMenuItem_Delete_Click(object sender, EventArgs e)
		{
			btnXDelete_Click(sender, e);
		}
		private void ToolStripMenuItem_Copy_Click(object sender, EventArgs e)
		{
			btnXCopyItem_Click(sender, e);
		}
		private void ToolStripMenuItem_Paste_Click(object sender, EventArgs e)
		{
			btnXPasteItem_Click(sender, e);
		}

		private void btn_Arrow_Up_Click(object sender, EventArgs e)
		{
			// The arrow buttons reuse the keyboard path by building a Ctrl+arrow KeyEventArgs.
			frmMain_KeyDown(sender, new KeyEventArgs(Keys.Control | Keys.Up));
		}
		private void btn_Arrow_Down_Click(object sender, EventArgs e)
		{
			frmMain_KeyDown(sender, new KeyEventArgs(Keys.Control | Keys.Down));
		}
		private void btn_Arrow_Left_Click(object sender, EventArgs e)
		{
			frmMain_KeyDown(sender, new KeyEventArgs(Keys.Control | Keys.Left));
		}
		private void btn_Arrow_Right_Click(object sender, EventArgs e)
		{
			frmMain_KeyDown(sender, new KeyEventArgs(Keys.Control | Keys.Right));
		}

		private void chkboxShowgrid_CheckedChanged(object sender, EventArgs e)
		{
			// The grid choice is saved at once, so it persists even if the project is never saved.
			ShowGrid = chkboxShowgrid.Checked;
			Settings.Default.ShowGrid = ShowGrid;
			Settings.Default.Save();
			RefreshDesigne();
		}
		private void chkBoxShaftEncoder_CheckedChanged(object sender, EventArgs e)
		{
			ChangeProperties_Check(sender, e);
		}
		private void chkBoxConversePrint_CheckedChanged(object sender, EventArgs e)
		{
			ChangeProperties_Check(sender, e);
		}

		private void btnChangeFont_Click(object sender, EventArgs e)
		{
			// The dialog opens on TmpFont. Cancel leaves TmpFont and the label unchanged.
			Fontdlg.Font = clsGlobalVar.TmpFont;
			if(Fontdlg.ShowDialog() != DialogResult.OK) return;
			clsGlobalVar.TmpFont = Fontdlg.Font;
			ShowFontInfo();
		}
		private void ShowFontInfo()
		{
			Font f = clsGlobalVar.TmpFont;
			// For example "Arial 12 Bold".
			lblFontInfo.Text = f.Name + " " + f.Size.ToString() + " " + f.Style.ToString();
		}

		/// <summary>
		/// A correct password shows the admin panel; nothing here hides it again.
		/// </summary>
		private void btnXAdminSettings_Click(object sender, EventArgs e)
		{
			clsGlobalVar.Enter_password = null;
			frmPassword obj = new frmPassword();
			obj.ShowDialog();
			if(clsGlobalVar.Enter_password != "2038")
			{
				MessageBox.Show(Lng.SearchText("رمز ورود اشتباه است"));
				return;
			}
			panel_810_adminprop.Visible = true;
		}
		private void btnXSendLCDData_Click(object sender, EventArgs e)
		{
		}

		// A scale along a ruler: a tick each step pixels from zero, a longer one with its value
		// (ticks times unit) each labelEvery ticks.
		private void PaintRuler(Graphics g, Control ruler, bool vertical, int zero, double step, int labelEvery, double unit)
		{
			// length runs along the ruler and across is its thickness.
			int length = vertical ? ruler.Height : ruler.Width;
			int across = vertical ? ruler.Width : ruler.Height;
			using(Font f = new Font("Arial", 7))
			{
				// Each position is computed as zero + i*step rather than summed, so fractional
				// steps do not drift. For the cm ruler the step is 128/18 ≈ 7.11 px, and tick 5
				// falls at zero + 35.6 px.
				for(int i=0; zero + i*step < length; i++)
				{
					float p = (float)(zero + i*step);
					// Labelled ticks reach half the ruler's thickness, the others a quarter.
					int t = (i % labelEvery == 0) ? across/2 : across/4;
					// Vertical ticks grow inward from the right edge, horizontal ones down from
					// the top.
					if(vertical) g.DrawLine(Pens.Black, across - t, p, across, p);
					else g.DrawLine(Pens.Black, p, 0, p, t);
					if(i % labelEvery != 0) continue;
					// The label is the tick index times unit, for example tick 5 × 0.1 = 0.5 on
					// the cm ruler.
					if(vertical) g.DrawString((i*unit).ToString(), f, Brushes.Black, 0, p);
					else g.DrawString((i*unit).ToString(), f, Brushes.Black, p + 1, t - 4);
				}
			}
		}
		// The side rulers start at the design frame's first row: 128 rows are 18 mm on SA710/SA720,
		// 150 rows half an inch on the others; the bottom one counts 0.14 mm a column.
		private int RulerTop(Control ruler)
		{
			// Converts the frame's top into the ruler's coordinates. This assumes the ruler and
			// panelDesigne share a parent.
			return panelDesigne.Top + picDesigneFrame.Top + 1 - ruler.Top;
		}
		private void pic_Ruler_cm_Paint(object sender, PaintEventArgs e)
		{
			// One tick per millimetre, about 7.11 px. Every fifth tick is labelled in 0.1 steps:
			// 0, 0.5, 1…
			PaintRuler(e.Graphics, pic_Ruler_cm, true, RulerTop(pic_Ruler_cm), 128.0 / 18, 5, 0.1);
		}
		private void pic_Ruler_inch_Paint(object sender, PaintEventArgs e)
		{
			// 15 px per tick is a tenth of 150 rows, so 0.05 inch per tick. Every second tick is
			// labelled: 0, 0.1, 0.2…
			PaintRuler(e.Graphics, pic_Ruler_inch, true, RulerTop(pic_Ruler_inch), 15, 2, 0.05);
		}
		private void pic_Ruler_Bottom_Paint(object sender, PaintEventArgs e)
		{
			// 1/0.14 ≈ 7.14 columns make one millimetre. Every tenth tick is labelled with its
			// count: 0, 10, 20…
			PaintRuler(e.Graphics, pic_Ruler_Bottom, false, picDesigneFrame.Left + 1 - pic_Ruler_Bottom.Left, 1 / 0.14, 10, 1);
		}

		#region Send to All Messages
		/// <summary>
		/// The message list is loaded before the confirmation prompt.
		/// </summary>
		private void ToolStripMenuItem_sendall_Click(object sender, EventArgs e)
		{
			clsGlobalVar.GetAllMessageNames();

			if(MessageBox.Show(Lng.SearchText("آیا میخواهید همه پیامها را ارسال کنید؟"), "", MessageBoxButtons.YesNo) == DialogResult.No) return;

			List<string> MemoryCards = new List<string>();
			// Probes the 20 letters C to V. DriveInfo does not throw for an absent letter, and
			// only drives reporting Removable are kept.
			for(byte i=0; i<20; i++)
			{
				char ch = (char)('C' + i);
				DriveInfo obj = new DriveInfo(ch.ToString());
				if(obj.DriveType == DriveType.Removable) MemoryCards.Add(ch.ToString());
			}
			if(MemoryCards.Count == 0)
			{
				MessageBox.Show(Lng.SearchText("حافظه جانبی پیدا نشد"));
				return;
			}
			string drive;
			if(MemoryCards.Count == 1) drive = MemoryCards[0];
			else
			{
				// "Z" marks "no choice made". Z is outside the probed range, so it cannot be a
				// real selection.
				clsGlobalVar.DrvName = "Z";
				frmSelectMMCDrive obj = new frmSelectMMCDrive();
				obj.ShowDialog();
				if(clsGlobalVar.DrvName != "Z") drive = clsGlobalVar.DrvName;
				else return;
			}

			drv_name_sendAll = drive; 

			// Resets the exit flag and counter, then starts the timer before frmSendAll is shown
			// modally. The modal dialog's message loop keeps timer ticks running while it is open.
			clsGlobalVar.ExitFromSendAll = false;
			this.MsgCounterSendAll = 0;
			timer_SendAll.Enabled = true;
			clsGlobalVar._send_all = true;
			obj_frmsend_all = new frmSendAll();
			obj_frmsend_all.ShowDialog();
		}

		/// <summary>
		/// One message per tick. The timer is disabled first so a slow write cannot overlap the
		/// next tick. It is re-enabled only after a successful write, so an exit request, a false
		/// return or an exception ends the chain.
		/// </summary>
		private void timer_SendAll_Tick(object sender, EventArgs e)
		{
			timer_SendAll.Enabled = false;
			if(clsGlobalVar.ExitFromSendAll == true) return;
			// Finishing the list clears _send_all and reports completion.
			if(MsgCounterSendAll >= clsGlobalVar.AllMessageNames.Count)
			{
				clsGlobalVar._send_all = false;
				MessageBox.Show(Lng.SearchText("ارسال به حافظه جانبی انجام شد"));
				return;
			}

			// The message number is published before UpdateText so the dialog shows the message
			// now being sent.
			clsGlobalVar.MsgNumSendAll = clsGlobalVar.AllMessageNames[MsgCounterSendAll];
			obj_frmsend_all.UpdateText();
			OpenOneMessage(clsGlobalVar.MsgNumSendAll);
			try
			{
				if(SendToMemory(drv_name_sendAll, false) == false) return;
			}
			catch
			{
				// A card that is full, write-protected or pulled ends Send All here.
				MessageBox.Show(Lng.SearchText("خطا در ارسال فایل"));
				return;
			}
			// The counter advances only after a successful write.
			MsgCounterSendAll++;
			timer_SendAll.Enabled = true;
		}
		#endregion

	}
}
