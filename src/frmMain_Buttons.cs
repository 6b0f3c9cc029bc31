/*
 * Sends the designed message to a printer over the serial port or copies it to a removable drive,
 * and sets the printer clock the same way. btnXSendToPrinter_Click builds the map. SendOneFile
 * then writes a short command packet, loads the file and prepares a size header. timer_send writes
 * that header and the file in chunks, and timer_rec reads the one-character reply. On an 'A' reply
 * timer_rec_Tick calls SendOneFile again for the next file, so a multi-file upload is a chain of
 * timer callbacks linked by clsGlobalVar.Send_pic_prj_bin. SA720 and SA800 use 4-byte headers and
 * 8 KB chunks, all other interfaces 6-byte headers and BufferSizeSend chunks, and the shared
 * buffers and counters are reset by ClearSendData between files.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Text;
using System.Xml.Serialization;
using System.Linq;
using System.CodeDom;
using System.IO.Ports;
using System.Threading;
namespace DralaRa
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Starts a serial upload. CreateMap_V2 serves SA720 and SA800, and CreateMap_V3 serves
        /// every other interface. An exception from map building or the first SendOneFile ends in
        /// the error box, but later files are sent from timer_rec_Tick, outside this try.
        /// </summary>
        private void btnXSendToPrinter_Click(object sender, EventArgs e)
        {
            try
            {
                bool MapCreated;
                if((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720) || (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800))
                {
                    MapCreated = CreateMap_V2();
                }
                else
                {
                    MapCreated = CreateMap_V3();
                }
                // On a failed map, every object's visibility and the grid are restored and the
                // designer is redrawn, then the method stops without sending anything.
                if (MapCreated == false)
                {
                    for (int i = 0; i < clsGlobalVar.SAObjects.Count; i++)
                        clsGlobalVar.SAObjects[i].visible = true;
                    ShowGrid = true;
                    RefreshDesigne();
                    return;
                }
                tabControl_Main.SelectedTab = tabPage_Setting;
                //Send Setting         
                clsGlobalVar.Send_pic_prj_bin = 10;
                // The starting step decides the chain: SA710 starts at step 10 with the project,
                // SA805 and SA802 start at step 12 with the project, and SA720, SA800 and the rest
                // start at step 10 with the picture. timer_rec_Tick reads this step on each 'A'
                // reply to pick the next file.
                if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710) || (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805) ||
                    (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802))
                {
                    if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805) ||
                        (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802))
                        clsGlobalVar.Send_pic_prj_bin = 12;
                    SendOneFile(SEND_COMMAND.CMD_FILE_SEND_PRJ, clsGlobalVar.GetCurrentFullMessageName());
                }
                else
                {
                    // The picture is the first file for SA720, SA800 and the remaining interfaces.
                    SendOneFile(SEND_COMMAND.CMD_FILE_SEND_PIC, clsGlobalVar.GetCurrentMessageName_Pic());
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Lng.SearchText("خطا در ارسال فایل"));
            }
        }
        /// <summary>
        /// Starts one file transfer. It writes a command packet at once, waits, loads the whole
        /// file into SendBuffer and builds the file header in SendHdrData, then enables timer_send,
        /// which writes that header and the body on later ticks. It returns with the timer off when
        /// CheckPort fails or, on SA720/SA800, when the file exceeds 50 KB.
        /// </summary>
        private void SendOneFile(SEND_COMMAND cmd, String file_name)
        {
            Console.WriteLine("\nsend file ( " + cmd.ToString() + " ) = " + file_name);

            // The command packet carries one payload byte, 100. The loop runs once, so XOR_Data
            // becomes 100 and serves as that packet's checksum.
            XOR_Data = 0;
            SendBuffer = new byte[2];
            SendBuffer[0] = 100;
            for (int i = 0; i < 1; i++) XOR_Data ^= SendBuffer[i];

            if((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720) || (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800))
            {
                // The four-byte header holds the command code, the payload length as low and high
                // byte (1, 0), then the XOR checksum.
                SendHdrData[0] = (byte)cmd;
                SendHdrData[1] = 1;
                SendHdrData[2] = 0;
                SendHdrData[3] = XOR_Data;
                if (!CheckPort()) return;
                ComPort.Write(SendHdrData, 0, 4);
                System.Threading.Thread.Sleep(20);
                // Only the first byte of SendBuffer is written, the value 100 set above.
                ComPort.Write(SendBuffer, 0, 1);

                //---------- load data from file
                System.Threading.Thread.Sleep(200);
                // ReadAllBytes replaces the 2-byte buffer with the file content. A read error
                // propagates to the caller.
                SendBuffer = File.ReadAllBytes(file_name);
                Int32 f_size = SendBuffer.Count();
                // The size goes into two header bytes, so it must stay below 65536. The 50 KB cap
                // (51200 bytes) keeps it in range.
                if (f_size > (50 * 1024))
                {
                    System.Windows.Forms.MessageBox.Show(Lng.SearchText("حجم فایل زیاد است لطفا با حافظه جانبی انتقال دهید"));
                    return;
                }
                // The file checksum is every byte of the file XORed together.
                XOR_Data = 0;
                for (int i = 0; i < f_size; i++) XOR_Data ^= SendBuffer[i];

                // The first header byte now carries the message number, capped at 99 so it fits in
                // one byte.
                if (clsGlobalVar.MessageNumber > 99) SendHdrData[0] = 99;
                else SendHdrData[0] = (byte)clsGlobalVar.MessageNumber;

                SendHdrData[1] = (byte)f_size;
                SendHdrData[2] = (byte)(f_size >> 8);
                
                SendHdrData[3] = XOR_Data;
                // For a 20000-byte file, SendPacketNum = 20000 / 8192 = 2 and SendRem = 20000 -
                // 16384 = 3616. That gives two full 8 KB chunks and a 3616-byte tail.
                SendPacketNum = f_size / (8 * 1024);
                SendPacketCnt = 0;
                SendRem = f_size - (SendPacketNum * (8 * 1024));
                // With SendHdr false, the first timer tick writes this file header before any
                // data.
                SendHdr = false;
                progressBar_Serial.Value = 0;
                // The port is checked again after the sleeps. On failure the timer is never
                // started and the file header is never written.
                if (!CheckPort()) return;
                progressBar_Serial.Visible = true;
                timer_send.Enabled = true;
                btnXSendCancel.Visible = true;
                Console.WriteLine("XOR=" + XOR_Data.ToString());

            }
            else
            {
                // The six-byte header holds the command code, the length as three bytes (1, 0, 0),
                // a zero byte, then the checksum. SendHdrData_Cnt records the length for the
                // writes here and in timer_send.
                SendHdrData_Cnt = 0;
                SendHdrData[SendHdrData_Cnt++] = (byte)cmd;
                SendHdrData[SendHdrData_Cnt++] = 1;
                SendHdrData[SendHdrData_Cnt++] = 0;
                SendHdrData[SendHdrData_Cnt++] = 0;
                SendHdrData[SendHdrData_Cnt++] = 0;
                SendHdrData[SendHdrData_Cnt++] = XOR_Data;

                if (!CheckPort()) return;
                ComPort.Write(SendHdrData, 0, SendHdrData_Cnt);
                System.Threading.Thread.Sleep(20);
                ComPort.Write(SendBuffer, 0, 1);

                //---------- load data from file
                System.Threading.Thread.Sleep(300);
                // This path has no size check. The header stores the size in three bytes, so sizes
                // up to 16777215 fit.
                SendBuffer = File.ReadAllBytes(file_name);
                int f_size = SendBuffer.Count();
                XOR_Data = 0;
                for (int i = 0; i < f_size; i++) XOR_Data ^= SendBuffer[i];
                SendHdrData_Cnt = 0;
                // The message number is capped at 99, as on the SA720/SA800 path.
                if (clsGlobalVar.MessageNumber > 99)
                    SendHdrData[SendHdrData_Cnt++] = 99;
                else
                    SendHdrData[SendHdrData_Cnt++] = (byte)clsGlobalVar.MessageNumber;
                SendHdrData[SendHdrData_Cnt++] = (byte)f_size;
                SendHdrData[SendHdrData_Cnt++] = (byte)(f_size >> 8);
                SendHdrData[SendHdrData_Cnt++] = (byte)(f_size >> 16);
                SendHdrData[SendHdrData_Cnt++] = 0;
                SendHdrData[SendHdrData_Cnt++] = XOR_Data;
                // Chunking works the same way with BufferSizeSend instead of 8 KB, so SendRem is
                // f_size modulo BufferSizeSend.
                SendPacketNum = f_size / BufferSizeSend;
                SendPacketCnt = 0;
                SendRem = f_size - (SendPacketNum * BufferSizeSend);
                SendHdr = false;
                progressBar_Serial.Value = 0;
                if (!CheckPort()) return;
                progressBar_Serial.Visible = true;
                timer_send.Enabled = true;
                btnXSendCancel.Visible = true;
                Console.WriteLine("XOR=" + XOR_Data.ToString());
            }
        }

        /// <summary>
        /// Builds the map, then copies the compiled message to drive drv. It returns false when the
        /// map fails or the user declines to overwrite. File.Copy errors propagate to the caller. A
        /// missing ProjectFileName only shows a warning and still returns true.
        /// </summary>
        private bool SendToMemory(String drv, bool ask)
        {
            bool MapCreated;
            if((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720) || (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800))
            {
                MapCreated = CreateMap_V2();
            }
            else
            {
                MapCreated = CreateMap_V3();
            }
            if (MapCreated == false)
                return false;
            // SA720 copies the bin under its message name, the picture under the name for
            // MessageNumber, and the saved project file.
            if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
            {
                String source_path = clsGlobalVar.GetCurrentMessageName_Bin();
                String dest_path = drv + ":\\" + clsGlobalVar.Get_OnlyMessageName_Bin();
                String dest_path_prj= drv + ":\\" + clsGlobalVar.GetCurrentMessageName();
                String m_pic = clsGlobalVar.GetCurrentMessageName_Pic();
                String dest_pic = drv + ":\\" + clsGlobalVar.GetMessageName_Pic(clsGlobalVar.MessageNumber);
                if (ask && File.Exists(dest_path))
                {
                    if (System.Windows.Forms.MessageBox.Show(Lng.SearchText("پیام مورد نظر وجود دارد.آیا تمایل دارید پیام جدید جایگزین قبلی شود؟"),
                        "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        return false;
                }
                // Once the prompt is passed or skipped, the copies overwrite existing files
                // without asking again.
                File.Copy(source_path, dest_path, true);
                File.Copy(m_pic, dest_pic, true);
                if (ProjectFileName == null)
                    System.Windows.Forms.MessageBox.Show(Lng.SearchText("امکان کپی کردن فایل پروژه در حافظه جانبی نیست لطفا پروژه را ذخیره کرده و مجددا سعی کنید"));
                else
                    File.Copy(ProjectFileName, dest_path_prj, true);
            }
            else if(clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710)
            {
                String source_path = clsGlobalVar.GetCurrentMessageName_Bin();
                // SA710 always writes SA710.bin at the drive root, so each copy replaces the
                // previous message. No picture is copied.
                String dest_path = drv + ":\\SA710.bin";
                String dest_path_prj = drv + ":\\" + clsGlobalVar.GetCurrentMessageName();
                if (ask && File.Exists(dest_path))
                {
                    if (System.Windows.Forms.MessageBox.Show(Lng.SearchText("پیام مورد نظر وجود دارد.آیا تمایل دارید پیام جدید جایگزین قبلی شود؟"),
                        "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        return false;
                }
                File.Copy(source_path, dest_path, true);
                if (ProjectFileName == null)
                    System.Windows.Forms.MessageBox.Show(Lng.SearchText("امکان کپی کردن فایل پروژه در حافظه جانبی نیست لطفا پروژه را ذخیره کرده و مجددا سعی کنید"));
                else
                    File.Copy(ProjectFileName, dest_path_prj, true);
            }
            else if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802)
            {
                String source_path = clsGlobalVar.GetCurrentMessageName_Bin();
                // SA802 uses the fixed name SA802.bin in the same way.
                String dest_path = drv + ":\\SA802.bin";
                String dest_path_prj = drv + ":\\" + clsGlobalVar.GetCurrentMessageName();
                if (ask && File.Exists(dest_path))
                {
                    if (System.Windows.Forms.MessageBox.Show(Lng.SearchText("پیام مورد نظر وجود دارد.آیا تمایل دارید پیام جدید جایگزین قبلی شود؟"),
                        "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        return false;
                }
                File.Copy(source_path, dest_path, true);
                if (ProjectFileName == null)
                    System.Windows.Forms.MessageBox.Show(Lng.SearchText("امکان کپی کردن فایل پروژه در حافظه جانبی نیست لطفا پروژه را ذخیره کرده و مجددا سعی کنید"));
                else
                    File.Copy(ProjectFileName, dest_path_prj, true);
            }
            else if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805)
            {
                // SA805 never asks before overwriting and only shows a reminder to clear old
                // messages unless _send_all is set. btnXSendToSDRAM_Click clears _send_all before
                // calling, so a send from that button always shows the reminder.
                if(!clsGlobalVar._send_all)
                    System.Windows.Forms.MessageBox.Show(Lng.SearchText("لطفا قبل از ارسال پیامهای جدید ،حتما پیامهای قبلی را از حافظه جانبی پاک کنید"));
                // The nozzle flag is taken from rdbCH_A before the bin name lookups that follow.
                clsGlobalVar._2N_Nozzle = rdbCH_A.Checked;
                String dest_path = drv + ":\\" + clsGlobalVar.Get_OnlyMessageName_Bin();
                String source_path = clsGlobalVar.GetCurrentMessageName_Bin();
                String dest_path_prj = drv + ":\\" + clsGlobalVar.GetCurrentMessageName();
                String m_pic = clsGlobalVar.GetCurrentMessageName_Pic();
                String dest_pic = drv + ":\\" + clsGlobalVar.GetMessageName_Pic(clsGlobalVar.MessageNumber);
                File.Copy(m_pic, dest_pic, true);
                File.Copy(source_path, dest_path, true);
                if (ProjectFileName == null)
                    System.Windows.Forms.MessageBox.Show(Lng.SearchText("امکان کپی کردن فایل پروژه در حافظه جانبی نیست لطفا پروژه را ذخیره کرده و مجددا سعی کنید"));
                else
                    File.Copy(ProjectFileName, dest_path_prj, true);
            }
            else
            {
                // SA800 and the remaining interfaces copy two bins. folder is empty, so every path
                // is at the drive root.
                String folder = "";
                // The bin name is read once with _2N_Nozzle false and once with it true, which
                // gives the two source and destination pairs. The flag is left true afterwards.
                clsGlobalVar._2N_Nozzle = false;
                    
                String dest_path1 = drv + ":\\" + folder + clsGlobalVar.Get_OnlyMessageName_Bin();
                String source_path1 = clsGlobalVar.GetCurrentMessageName_Bin();

                clsGlobalVar._2N_Nozzle = true;
                String dest_path2 = drv + ":\\" + folder + clsGlobalVar.Get_OnlyMessageName_Bin();
                String source_path2 = clsGlobalVar.GetCurrentMessageName_Bin();

                String dest_path_prj = drv + ":\\" + folder + clsGlobalVar.GetCurrentMessageName();
                String m_pic = clsGlobalVar.GetCurrentMessageName_Pic();
                String dest_pic = drv + ":\\" + folder + clsGlobalVar.GetMessageName_Pic(clsGlobalVar.MessageNumber);
                // In this branch the overwrite prompt depends only on whether dest_path1 exists;
                // the ask parameter is not read.
                if (File.Exists(dest_path1))
                {
                    if (System.Windows.Forms.MessageBox.Show(Lng.SearchText("پیام مورد نظر وجود دارد.آیا تمایل دارید پیام جدید جایگزین قبلی شود؟"),
                        "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        return false;
                }
                // Files are copied in this order: first bin, second bin, picture, project. If a
                // copy throws part-way, the files already copied stay on the drive.
                File.Copy(source_path1, dest_path1, true);
                File.Copy(source_path2, dest_path2, true);
                File.Copy(m_pic, dest_pic, true);
                if (ProjectFileName == null)
                    System.Windows.Forms.MessageBox.Show(Lng.SearchText("امکان کپی کردن فایل پروژه در حافظه جانبی نیست لطفا پروژه را ذخیره کرده و مجددا سعی کنید"));
                else
                    File.Copy(ProjectFileName, dest_path_prj, true);
            }
            return true;
        }


        /// <summary>
        /// Writes data to ink.txt when ink is true, else to time.txt, at the root of drive drv. It
        /// returns true whenever no exception is thrown, and write errors reach the caller.
        /// </summary>
        private bool SendDataToMicroSD_Detail(string drv , bool ink , string data)
        {
            string outputfile;
            if(ink)
                outputfile  = drv + ":\\ink.txt";
            else
                outputfile = drv + ":\\time.txt";
                
            // File.Create replaces any existing ink.txt or time.txt. ASCII gives one byte per
            // char, so data.Length equals the byte count. Non-ASCII characters become '?'.
            using (Stream writer = File.Create(outputfile))
                writer.Write(System.Text.Encoding.ASCII.GetBytes(data), 0, data.Length);
            return true;
        }

        /// <summary>
        /// Finds removable drives, lets the user pick one when there are several, and passes the
        /// text to SendDataToMicroSD_Detail. It has no try block, so write errors go to its caller.
        /// </summary>
        private void SendDataToMicroSD(bool ink, string data)
        {
            //---------- send to compactflash 
            DriveInfo dInfo;
            char dLetter;

            List<String> drv_list = new List<String>();
            for (int i = 0; i < 20; i++)
            {
                // 67 is 'C', so i from 0 to 19 probes drive letters C through V. A letter with no
                // drive reports a type other than Removable and is skipped.
                dLetter = (char)(67 + Convert.ToChar(i));
                dInfo = new DriveInfo(dLetter.ToString());
                if (dInfo.DriveType == DriveType.Removable)
                    drv_list.Add(dLetter.ToString());
            }
            if (drv_list.Count == 0)
                System.Windows.Forms.MessageBox.Show(Lng.SearchText("حافظه جانبی پیدا نشد"));
            else if (drv_list.Count == 1)
            {
                // With exactly one removable drive, it is used without asking.
                if (SendDataToMicroSD_Detail(drv_list[0], ink, data))
                    System.Windows.Forms.MessageBox.Show(Lng.SearchText("ارسال به حافظه جانبی انجام شد"));
            }
            else
            {
                // Z lies outside the scanned C to V range, so a DrvName still equal to Z after the
                // dialog is treated as no choice, and nothing is written.
                clsGlobalVar.DrvName = "Z";
                frmSelectMMCDrive frm = new frmSelectMMCDrive();
                frm.ShowDialog();
                if (clsGlobalVar.DrvName != "Z")
                    if (SendDataToMicroSD_Detail(clsGlobalVar.DrvName, ink, data))
                        System.Windows.Forms.MessageBox.Show(Lng.SearchText("ارسال به حافظه جانبی انجام شد"));
            }
        }


        /// <summary>
        /// Copies the current message to a removable drive, with overwrite prompts enabled.
        /// _send_all is cleared first, which makes the SA805 path in SendToMemory show its
        /// reminder.
        /// </summary>
        private void btnXSendToSDRAM_Click(object sender, EventArgs e)
        {
            clsGlobalVar._send_all = false;
            DriveInfo dInfo;
            char dLetter;

            List<String> drv_list = new List<String>();
            for (int i = 0; i < 20; i++)
            {
                dLetter = (char)(67 + Convert.ToChar(i));
                dInfo = new DriveInfo(dLetter.ToString());
                if (dInfo.DriveType == DriveType.Removable)
                    drv_list.Add(dLetter.ToString());
            }
            // A card that is full, write-protected or pulled makes the copy throw.
            try
            {
                if (drv_list.Count == 0)
                    System.Windows.Forms.MessageBox.Show(Lng.SearchText("حافظه جانبی پیدا نشد"));
                else if (drv_list.Count == 1)
                {
                    if (SendToMemory(drv_list[0], true))
                        System.Windows.Forms.MessageBox.Show(Lng.SearchText("ارسال به حافظه جانبی انجام شد"));
                }
                else
                {
                    clsGlobalVar.DrvName = "Z";
                    frmSelectMMCDrive frm = new frmSelectMMCDrive();
                    frm.ShowDialog();
                    if (clsGlobalVar.DrvName != "Z")
                        if (SendToMemory(clsGlobalVar.DrvName, true))
                            System.Windows.Forms.MessageBox.Show(Lng.SearchText("ارسال به حافظه جانبی انجام شد"));
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Lng.SearchText("خطا در ارسال فایل"));
            }
        }


        /// <summary>
        /// Refills the port list from the system port names and reselects the port saved in
        /// settings. If that port is absent, the selection stays at -1.
        /// </summary>
        private void SearchAllSerialPort()
        {
            byte i;
            String[] Ports = SerialPort.GetPortNames();
            cmbBoxPortSelect.Items.Clear();
            cmbBoxPortSelect.SelectedIndex = -1;
            Int32 len = Ports.Count();
            for (i = 0; i < len; i++)
            {
                string s = Ports[i];
                cmbBoxPortSelect.Items.Add(s);
                if (s == DralaRa.Properties.Settings.Default.ComPort)
                    cmbBoxPortSelect.SelectedIndex = i;
            }
        }

        /// <summary>
        /// Each time the shift index changes, shift data is reloaded into every WorkShift object on
        /// the design.
        /// </summary>
        private void intInputWorkShiftIndex_ValueChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < clsGlobalVar.SAObjects.Count; i++)
            {
                if (clsGlobalVar.SAObjects[i].type == SA_ObjType.SA_OBJ_WorkShift)
                    LoadWorkShiftInfo(clsGlobalVar.SAObjects[i]);
            }
        }

        /// <summary>
        /// The shift panel and its font and digit panels are enabled only while the checkbox is
        /// checked.
        /// </summary>
        private void chkBoxEnableWorkShiftIndex_CheckedChanged(object sender, EventArgs e)
        {
            bool ShiftEnabled = chkBoxEnableWorkShiftIndex.Checked;
            panel_WorkShift.Enabled = ShiftEnabled;
            gPanel_Font.Enabled = ShiftEnabled;
            gPanel_Digit_FA_EN.Enabled = ShiftEnabled;
        }

        /// <summary>
        /// Each tick sends one piece: the file header first, then one full chunk per tick, then the
        /// tail. The timer is disabled on entry and re-enabled only while more remains, so it stops
        /// after the tail. The final piece enables timer_rec to read the reply.
        /// </summary>
        private void timer_send_Tick(object sender, EventArgs e)
        {
            timer_send.Enabled = false;
            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800) || (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720))
            {
                timer_send.Enabled = false;
                if (SendHdr == false)
                {
                    ComPort.Write(SendHdrData, 0, 4);
                    SendHdr = true;
                    timer_send.Enabled = true;
                }
                else
                {
                    // Trace for 20000 bytes (SendPacketNum 2, SendRem 3616). At count 0 it writes
                    // bytes 0 to 8191 at 0 percent. At count 1 it writes 8192 to 16383 at 50
                    // percent. At count 2 it writes the 3616-byte tail from offset 16384, sets 100
                    // percent and leaves timer_send off.
                    if (SendPacketCnt <= SendPacketNum)
                    {
                        SendOffset = SendPacketCnt * (8 * 1024);
                        if (SendPacketCnt < SendPacketNum)
                        {
                            ComPort.Write(SendBuffer, SendOffset, (8 * 1024));
                            // This uses integer division. With three chunks, 100 / 3 = 33, so
                            // progress reads 0, 33 and 66 before the final 100.
                            progressBar_Serial.Value = (100 / SendPacketNum) * SendPacketCnt;
                            // With no remainder the reply is awaited after the last full packet.
                            if (SendRem == 0 && SendPacketCnt == SendPacketNum - 1)
                            {
                                progressBar_Serial.Value = 100;
                                timer_send.Enabled = false;
                                timer_rec.Interval = 500;
                                timer_rec.Enabled = true;
                            }
                            timer_send.Enabled = true;

                        }
                        else
                        {
                            // The tail write enables timer_rec with whatever Interval it currently
                            // has.
                            ComPort.Write(SendBuffer, SendOffset, SendRem);
                            progressBar_Serial.Value = 100;
                            timer_rec.Enabled = true;
                        }
                    }
                    // The count rises after every data tick. Once it passes SendPacketNum, later
                    // ticks write nothing.
                    SendPacketCnt++;
                }
            }
            else
            {
                // The six-byte-header interfaces follow the same sequence, with BufferSizeSend
                // chunks and a 1000 ms wait for the reply.
                if (SendHdr == false)
                {
                    ComPort.Write(SendHdrData, 0, SendHdrData_Cnt);
                    SendHdr = true;
                    timer_send.Enabled = true;
                }
                else
                {
                    if (SendPacketCnt <= SendPacketNum)
                    {
                        SendOffset = SendPacketCnt * BufferSizeSend;
                        if (SendPacketCnt < SendPacketNum)
                        {
                            ComPort.Write(SendBuffer, SendOffset, BufferSizeSend);
                            progressBar_Serial.Value = (100 / SendPacketNum) * SendPacketCnt;
                            // With no remainder the reply is awaited after the last full packet.
                            if (SendRem == 0 && SendPacketCnt == SendPacketNum - 1)
                            {
                                progressBar_Serial.Value = 100;
                                timer_send.Enabled = false;
                                timer_rec.Interval = 1000;
                                timer_rec.Enabled = true;
                            }
                            timer_send.Enabled = true;

                        }
                        else
                        {
                            ComPort.Write(SendBuffer, SendOffset, SendRem);
                            progressBar_Serial.Value = 100;
                            timer_rec.Interval = 1000;
                            timer_rec.Enabled = true;
                        }
                    }
                    SendPacketCnt++;
                }
            }
        }
        /// <summary>
        /// Closes the port, stops both timers, hides the progress controls and replaces SendBuffer
        /// (60000 bytes) and SendHdrData (20 bytes) with new arrays. btnSetTimeDate_Click writes
        /// six bytes into SendBuffer and indexes SendHdrData directly, so it relies on these sizes
        /// rather than on whatever file was loaded last.
        /// </summary>
        private void ClearSendData()
        {
            ComPort.Close();
            timer_rec.Enabled = false;
            timer_send.Enabled = false;
            progressBar_Serial.Visible = false;
            btnXSendCancel.Visible = false;
            SendBuffer = new byte[60000];
            SendHdrData = new byte[20];
        }

        /// <summary>
        /// Interprets the printer's reply in RecStr once a send has finished. cmd is read before
        /// ClearSendData replaces the array. After a file upload that byte holds the message number
        /// from the file header, and after a time set it holds 120.
        /// </summary>
        private void timer_rec_Tick(object sender, EventArgs e)
        {
            byte cmd = SendHdrData[0];
            // Mono never raises DataReceived, so a reply still waiting is read here.
            if (ComPort.IsOpen && ComPort.BytesToRead > 0)
                ComPort_DataReceived(ComPort, null);
            Console.Write("cmd = " + cmd.ToString() + "  -  RecStr = " + RecStr);
            ClearSendData();
            // For command 155, only the first character is checked and mapped to its message
            // before returning. For other commands, the first 'A' anywhere in RecStr counts as
            // success. With no 'A', including an empty RecStr, the failure message is shown and
            // the step is reset to 0.
            for (int i = 0; i < RecStr.Length; i++)
            {
                if (cmd == 155)
                {
                    if (RecStr[i] == 'P')
                        System.Windows.Forms.MessageBox.Show(Lng.SearchText("ارسال شماره سریال با موفقیت انجام شد"));
                    if (RecStr[i] == 'E')
                        System.Windows.Forms.MessageBox.Show(Lng.SearchText("شماره سریال اشتباه وارد شده ، لطفا مجددا وارد کنید"));
                    if (RecStr[i] == 'B')
                        System.Windows.Forms.MessageBox.Show(Lng.SearchText("این شماره سریال قبلا وارد شده و دیگر معتبر نیست"));
                    if (RecStr[i] == 'N')
                        System.Windows.Forms.MessageBox.Show(Lng.SearchText("شماره سریال قبلا غیر فعال شده"));
                    if (RecStr[i] == 'D')
                        System.Windows.Forms.MessageBox.Show(Lng.SearchText("شماره سریال با موفقیت غیر فعال شد"));
                    return;
                }
                if (RecStr[i] == 'A')
                {
                    // The port that produced an 'A' is saved as the default, and
                    // SearchAllSerialPort reselects it later.
                    DralaRa.Properties.Settings.Default.ComPort = (string)cmbBoxPortSelect.SelectedItem;
                    DralaRa.Properties.Settings.Default.Save();
                    // Send_pic_prj_bin is the step of the multi-file upload. Each 'A' reply moves
                    // it on and starts the next file. SA720 sends picture, project, then bin.
                    // SA710 sends project, then bin. SA805 and SA802 send project, then one bin
                    // chosen by rdbCH_A. SA800 and the remaining V3 interfaces send picture,
                    // project, zBIN, then fBIN.
                    if (clsGlobalVar.Send_pic_prj_bin == 10)
                    {
                        if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710)
                        {
                            clsGlobalVar.Send_pic_prj_bin = 12;
                            SendOneFile(SEND_COMMAND.CMD_FILE_SEND_BIN, clsGlobalVar.GetCurrentMessageName_Bin());
                        }
                        else
                        {
                            clsGlobalVar.Send_pic_prj_bin = 11;
                            SendOneFile(SEND_COMMAND.CMD_FILE_SEND_PRJ, clsGlobalVar.GetCurrentFullMessageName());
                        }
                    }
                    else if (clsGlobalVar.Send_pic_prj_bin == 11)
                    {
                        clsGlobalVar.Send_pic_prj_bin = 12;
                        if (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720)
                            SendOneFile(SEND_COMMAND.CMD_FILE_SEND_BIN, clsGlobalVar.GetCurrentMessageName_Bin());
                        else
                        {
                            // The flag is set before the bin name lookup, so zBIN goes with the
                            // name for _2N_Nozzle true. Step 12 later sends fBIN with the flag
                            // false.
                            clsGlobalVar._2N_Nozzle = true;
                            SendOneFile(SEND_COMMAND.CMD_FILE_SEND_zBIN, clsGlobalVar.GetCurrentMessageName_Bin());
                        }
                    }
                    else if(clsGlobalVar.Send_pic_prj_bin == 12)
                    {
                        // SA710 and SA720 finish after one bin. Every other interface moves to
                        // step 13 for one more file.
                        if((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA710) || (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720))
                        {
                            System.Windows.Forms.MessageBox.Show(Lng.SearchText("فایل با موفقیت به چاپگر ارسال شد"));
                            clsGlobalVar.Send_pic_prj_bin = 0;
                        }
                        else
                        {
                            clsGlobalVar.Send_pic_prj_bin = 13;
                            if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA805)
                                || (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA802) )
                            {
                                // SA805 and SA802 send one bin for the channel chosen by rdbCH_A:
                                // zBIN when it is checked, fBIN otherwise.
                                clsGlobalVar._2N_Nozzle = rdbCH_A.Checked;
                                if (clsGlobalVar._2N_Nozzle)
                                    SendOneFile(SEND_COMMAND.CMD_FILE_SEND_zBIN, clsGlobalVar.GetCurrentMessageName_Bin());
                                else
                                    SendOneFile(SEND_COMMAND.CMD_FILE_SEND_fBIN, clsGlobalVar.GetCurrentMessageName_Bin());
                            }
                            else
                            {
                                clsGlobalVar._2N_Nozzle = false;
                                SendOneFile(SEND_COMMAND.CMD_FILE_SEND_fBIN, clsGlobalVar.GetCurrentMessageName_Bin());
                            }
                        }
                    }
                    else if (clsGlobalVar.Send_pic_prj_bin == 13)
                    {
                        System.Windows.Forms.MessageBox.Show(Lng.SearchText("فایل با موفقیت به چاپگر ارسال شد"));
                        clsGlobalVar.Send_pic_prj_bin = 0;
                    }
                    else
                    {
                        // Step 0, the value left after a time set or a finished upload, gives the
                        // generic success message.
                        System.Windows.Forms.MessageBox.Show(Lng.SearchText("ارسال با موفقیت انجام شد"));
                        clsGlobalVar.Send_pic_prj_bin = 0;
                    }
                    return;
                }
            }
            System.Windows.Forms.MessageBox.Show(Lng.SearchText("ارسال ناموفق"));
            clsGlobalVar.Send_pic_prj_bin = 0;
        }

        /// <summary>
        /// Sets the printer clock after the user confirms. frmSendWay sets send_via_serialport.
        /// Over serial the date goes out as a six-byte packet and timer_rec_Tick reads the reply;
        /// otherwise it is written to time.txt on a removable drive. Any exception shows the time
        /// error message.
        /// </summary>
        private void btnSetTimeDate_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dlgres = System.Windows.Forms.MessageBox.Show(Lng.SearchText("آیا میخواهید تاریخ و ساعت چاپگر را تغییر دهید؟"), "", System.Windows.Forms.MessageBoxButtons.OKCancel, System.Windows.Forms.MessageBoxIcon.Question);
                if (dlgres == DialogResult.Cancel)
                    return;
                frmSendWay way = new frmSendWay();
                way.ShowDialog();
                if (clsGlobalVar.send_via_serialport)
                {
                    if ((clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA800) || (clsGlobalVar.Interface_Type == INTERFACE_TYPE_SELECT.INTERFACE_SA720))
                    {
                        // Command 120 with payload length 6 carries year minus 2000, month, day,
                        // hour, minute and second, one byte each, checked by their XOR.
                        SendHdrData[0] = 120;
                        SendHdrData[1] = 6;
                        SendHdrData[2] = 0;
                        SendBuffer[0] = (byte)(System.DateTime.Now.Year - 2000);
                        SendBuffer[1] = (byte)System.DateTime.Now.Month;
                        SendBuffer[2] = (byte)System.DateTime.Now.Day;
                        SendBuffer[3] = (byte)System.DateTime.Now.Hour;
                        SendBuffer[4] = (byte)System.DateTime.Now.Minute;
                        SendBuffer[5] = (byte)System.DateTime.Now.Second;
                        XOR_Data = 0;
                        for (Int16 i = 0; i < 6; i++) XOR_Data ^= SendBuffer[i];
                        SendHdrData[3] = XOR_Data;

                        if (!CheckPort()) return;
                        ComPort.Write(SendHdrData, 0, 4);
                        System.Threading.Thread.Sleep(10);
                        ComPort.Write(SendBuffer, 0, 6);
                        // The payload is written directly, so timer_send is not used. timer_rec
                        // reads the reply one second later.
                        timer_rec.Interval = 1000; timer_rec.Enabled = true;
                    }
                    else
                    {
                        // This is the same packet with the six-byte header: 120, the length 6 as
                        // three bytes, a zero byte, and the XOR in the last slot at index
                        // SendHdrData_Cnt - 1 = 5.
                        SendHdrData_Cnt = 0;
                        SendHdrData[SendHdrData_Cnt++] = 120;
                        SendHdrData[SendHdrData_Cnt++] = 6;
                        SendHdrData[SendHdrData_Cnt++] = 0;
                        SendHdrData[SendHdrData_Cnt++] = 0;
                        SendHdrData[SendHdrData_Cnt++] = 0;
                        SendHdrData[SendHdrData_Cnt++] = 0;

                        SendBuffer[0] = (byte)(System.DateTime.Now.Year - 2000);
                        SendBuffer[1] = (byte)System.DateTime.Now.Month;
                        SendBuffer[2] = (byte)System.DateTime.Now.Day;
                        SendBuffer[3] = (byte)System.DateTime.Now.Hour;
                        SendBuffer[4] = (byte)System.DateTime.Now.Minute;
                        SendBuffer[5] = (byte)System.DateTime.Now.Second;
                        XOR_Data = 0;
                        for (Int16 i = 0; i < 6; i++) XOR_Data ^= SendBuffer[i];
                        SendHdrData[SendHdrData_Cnt - 1] = XOR_Data;

                        if (!CheckPort()) return;
                        ComPort.Write(SendHdrData, 0, SendHdrData_Cnt);
                        System.Threading.Thread.Sleep(10);
                        ComPort.Write(SendBuffer, 0, 6);
                        timer_rec.Interval = 1000; timer_rec.Enabled = true;
                    }
                }
                else
                {
                    // Ten digits, two each for year minus 2000, month, day, hour and minute;
                    // seconds are left out. A month of 3 becomes 03.
                    string res = string.Format("{0:00}{1:00}{2:00}{3:00}{4:00}", System.DateTime.Now.Year - 2000, System.DateTime.Now.Month, System.DateTime.Now.Day, System.DateTime.Now.Hour, System.DateTime.Now.Minute);
                    // false selects time.txt in SendDataToMicroSD_Detail.
                    SendDataToMicroSD(false, res);
                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show(Lng.SearchText("خطا در تنظیم ساعت و تاریخ"));
            }

        }
    }
}
