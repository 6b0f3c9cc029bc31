/*
 * Drives the main form end to end against a Python printer script that listens on a
 * pseudo-terminal link. Each test starts the script, builds a main form on that port, and then
 * sends either saved messages, raw files, or setup commands. Message boxes and dialogs are
 * answered by queued steps from UiDriver, and the test waits on the texts those boxes showed. The
 * script writes what it receives into a temporary folder, and the test compares those files byte
 * for byte with what was saved.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DralaRa.Tests.UiDriver;

namespace DralaRa.Tests
{
    /// <summary>
    /// Sends through frmMain over the serial line to the stand-in printer (stubs/printer.py) on a
    /// pseudo-terminal; the test host needs stubs/libptyioctl.so preloaded (see README).
    /// </summary>
    public class SerialSendTests : IDisposable
    {
        /// <summary>
        /// The script creates this path as its link and StartPrinter waits until it exists; Dispose
        /// deletes it so the next test's script can create it again.
        /// </summary>
        const string Port = "/dev/ttyUSB8";
        frmMain main;
        Process printer;
        /// <summary>
        /// Both paths are passed to the script: it writes each received file into the first and
        /// reads serial numbers and their state from the second.
        /// </summary>
        string received = Path.Combine(Path.GetTempPath(), "dralara_received");
        string serials = Path.Combine(Path.GetTempPath(), "dralara_serials.txt");

        /// <summary>
        /// Runs before every test: removes saved messages and earlier received files so Received()
        /// lists only this test's files, and empties the shown texts.
        /// </summary>
        public SerialSendTests()
        {
            if (Directory.Exists("Messages")) Directory.Delete("Messages", true);
            if (Directory.Exists(received)) Directory.Delete(received, true);
            Shown.Clear();
        }

        /// <summary>
        /// The form is closed first, then the script is killed, and only then is the link removed.
        /// </summary>
        public void Dispose()
        {
            CloseMain(main);
            if (printer != null && !printer.HasExited)
                printer.Kill();
            File.Delete(Port);
        }

        /// <summary>
        /// The header is the header size in bytes that the script expects; extra script flags such
        /// as --silent go in the last argument.
        /// </summary>
        void StartPrinter(int header, string more = "")
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries until a folder holding stubs/printer.py is found.
            while (!File.Exists(Path.Combine(dir, "stubs", "printer.py")))
                dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            printer = Process.Start(new ProcessStartInfo("python3",
                string.Format("{0} --link {1} --header {2} --out {3} --serials {4} {5}",
                    Path.Combine(dir, "stubs", "printer.py"), Port, header, received, serials, more)) { UseShellExecute = false });
            Assert.True(WaitFor(() => File.Exists(Port), 5000));
        }

        void NewMainOnPort(INTERFACE_TYPE_SELECT model)
        {
            main = NewMain(model);
            // The port search runs before the selection so the list can hold the link when it is
            // chosen.
            Click(main, "btnPortSearch_Click");
            Get<ComboBox>(main, "cmbBoxPortSelect").SelectedItem = Port;
        }

        /// <summary>
        /// Clears the save question's text so later waits count only the boxes that the send opens.
        /// </summary>
        void SaveMessage(int number)
        {
            UiDriver.SaveMessage(main, number);
            Shown.Clear();
        }

        /// <summary>
        /// Names are sorted so that tests can compare them with a fixed, ordered list.
        /// </summary>
        string[] Received()
        {
            string[] names = Directory.GetFiles(received).Select(Path.GetFileName).ToArray();
            Array.Sort(names);
            return names;
        }

        [Theory]
        [InlineData(INTERFACE_TYPE_SELECT.INTERFACE_SA805, "btnXAddCounter_Click", "rdbCH_A", "02.zbin", "Messages/SA805_02.zbin")]
        // SA802 sends the project once, then the one bin of the channel.
        [InlineData(INTERFACE_TYPE_SELECT.INTERFACE_SA802, "btnXAddText_Click", "rdbCH_B", "02.fbin", "Messages/SA802_02.bin")]
        public void Message_goes_to_the_printer_with_6_byte_headers(INTERFACE_TYPE_SELECT model, string add, string channel,
                                                                    string bin, string source)
        {
            // Each model saves message 2 and expects the project plus one bin, so the received
            // folder must end with exactly those two names.
            StartPrinter(6);
            NewMainOnPort(model);
            Get<TextBox>(main, "txtVoltage").Text = "9";
            Get<RadioButton>(main, channel).Checked = true;
            Click(main, add);
            SaveMessage(2);

            // The answer is queued before the click, so its timer is already running when the
            // result box opens inside the send.
            Answer(Box(DialogResult.OK));
            Click(main, "btnXSendToPrinter_Click");
            Assert.True(WaitFor(() => Shown.Count == 1, 20000));
            Assert.Equal("Sending file successfully finished", Shown[0]);
            Assert.Equal(new[] { "02.prj", bin }.OrderBy(n => n), Received());
            // The received bin must equal the file saved under Messages; for SA802 that file is
            // named .bin although it arrives as .fbin.
            Assert.Equal(File.ReadAllBytes(source), File.ReadAllBytes(Path.Combine(received, bin)));
            // Choosing the port also stores it in the settings.
            Assert.Equal("/dev/ttyUSB8", Properties.Settings.Default.ComPort);
        }

        [Fact]
        public void Message_goes_to_the_printer_with_4_byte_headers()
        {
            StartPrinter(4);
            NewMainOnPort(INTERFACE_TYPE_SELECT.INTERFACE_SA800);
            Click(main, "btnXAddText_Click");
            SaveMessage(12);

            Answer(Box(DialogResult.OK));
            Click(main, "btnXSendToPrinter_Click");
            Assert.True(WaitFor(() => Shown.Count == 1, 30000));
            Assert.Equal("Sending file successfully finished", Shown[0]);
            // SA800 sends four files for message 12, and the project is checked byte for byte.
            Assert.Equal(new[] { "12.fbin", "12.pic", "12.prj", "12.zbin" }, Received());
            Assert.Equal(File.ReadAllBytes("Messages/SA800_12.prj"), File.ReadAllBytes(Path.Combine(received, "12.prj")));
        }

        [Theory]
        [InlineData(INTERFACE_TYPE_SELECT.INTERFACE_SA800, 4, 8 * 1024)]
        [InlineData(INTERFACE_TYPE_SELECT.INTERFACE_SA805, 6, 20 * 512)]
        public void A_file_of_whole_packets_is_answered_after_its_last_packet(INTERFACE_TYPE_SELECT model, int header, int packet)
        {
            StartPrinter(header);
            NewMainOnPort(model);
            // Exactly two whole packets with no remainder, for example 2 × 8192 = 16384 bytes with
            // 4-byte headers; the fixed seed keeps the data the same on every run.
            byte[] data = new byte[2 * packet];
            new Random(1).NextBytes(data);
            string file = Path.Combine(Path.GetTempPath(), "dralara_packets.prj");
            File.WriteAllBytes(file, data);
            // The message number names the received file, so 3 arrives as 03.prj.
            clsGlobalVar.MessageNumber = 3;
            clsGlobalVar.Send_pic_prj_bin = 0;
            // SendOneFile is called directly, so the send timer's ticks can be stepped by hand.
            Call(main, "SendOneFile", SEND_COMMAND.CMD_FILE_SEND_PRJ, file);

            // timer_send's ticks one by one: the header, the first packet, the last one.
            Timer reply = Get<Timer>(main, "timer_rec");
            ProgressBar bar = Get<ProgressBar>(main, "progressBar_Serial");
            Click(main, "timer_send_Tick");
            Click(main, "timer_send_Tick");
            // After the header and the first packet, the reply wait must not have started yet and
            // the bar must still be short of full.
            Assert.False(reply.Enabled);
            Assert.True(bar.Value < 100);
            Click(main, "timer_send_Tick");
            Assert.True(reply.Enabled);
            Assert.Equal(100, bar.Value);

            Answer(Box(DialogResult.OK));
            Assert.True(WaitFor(() => Shown.Count == 1, 10000));
            Assert.Equal("Sending successfully finished", Shown[0]);
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(received, "03.prj")));
        }

        [Fact]
        public void Date_time_ink_serial_system_id_and_master_are_answered()
        {
            // Written before the script starts so that it can read this serial as valid.
            File.WriteAllText(serials, "111112222233333 valid\n");
            StartPrinter(4);
            NewMainOnPort(INTERFACE_TYPE_SELECT.INTERFACE_SA720);

            // Setting the time opens a box, then a dialog, then a result box; only the boxes are
            // recorded, so the result is the second text.
            Answer(Box(DialogResult.OK), f => Click(f, "btnOk_Click"), Box(DialogResult.OK));
            Click(main, "btnSetTimeDate_Click");
            Assert.True(WaitFor(() => Shown.Count == 2, 5000));
            Assert.Equal("Sending successfully finished", Shown[1]);

            // The same serial is sent twice: the first send is accepted, and the second is
            // reported as already used.
            foreach (string answer in new[] { "Sending serial number is successfully finished",
                                              "This serial number has been used last time and is invalid" })
            {
                Shown.Clear();
                Answer(f =>
                {
                    // Typed as a user does: the groups from left to right, the tab order the same.
                    TextBox[] boxes = f.Controls.OfType<TextBox>().OrderBy(b => b.Left).ToArray();
                    Assert.Equal(boxes, f.Controls.OfType<TextBox>().OrderBy(b => b.TabIndex));
                    boxes[0].Text = "11111";
                    boxes[1].Text = "22222";
                    boxes[2].Text = "33333";
                    Click(f, "btnOk_Click");
                }, f => Click(f, "btnOk_Click"), Box(DialogResult.OK));
                Click(main, "btnSendSerialInk_Click");
                Assert.True(WaitFor(() => Shown.Count == 1, 5000));
                Assert.Equal(answer, Shown[0]);
            }

            Shown.Clear();
            Answer(f => { Get<TextBox>(f, "txtSysID").Text = "SA720-00001234"; Click(f, "btnOk_Click"); }, Box(DialogResult.OK));
            // The system ID dialog opens from a key combination pressed on the port list, not from
            // a button.
            Call(main, "cmbBoxPortSelect_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Control | Keys.Alt | Keys.Shift | Keys.S));
            Assert.True(WaitFor(() => Shown.Count == 1, 5000));
            Assert.Equal("Sending successfully finished", Shown[0]);

            Shown.Clear();
            // The R combination asks for a password twice, in two dialogs in turn, before the
            // result box opens.
            Answer(f => { Get<TextBox>(f, "txtPassword").Text = "2038"; Click(f, "btnOk_Click"); },
                   f => { Get<TextBox>(f, "txtPassword").Text = "10836"; Click(f, "btnOk_Click"); }, Box(DialogResult.OK));
            Call(main, "cmbBoxPortSelect_PreviewKeyDown", null, new PreviewKeyDownEventArgs(Keys.Control | Keys.Alt | Keys.Shift | Keys.R));
            Assert.True(WaitFor(() => Shown.Count == 1, 5000));
            Assert.Equal("Sending successfully finished", Shown[0]);
        }

        [Fact]
        public void No_answer_is_a_failure_and_cancel_stops_a_send()
        {
            // --silent keeps the script from answering, so the send must end in a failure box and
            // reset the send counter.
            StartPrinter(6, "--silent");
            NewMainOnPort(INTERFACE_TYPE_SELECT.INTERFACE_SA860);
            Click(main, "btnXAddText_Click");
            SaveMessage(1);

            Answer(Box(DialogResult.OK));
            Click(main, "btnXSendToPrinter_Click");
            Assert.True(WaitFor(() => Shown.Count == 1, 10000));
            Assert.Equal("Sending Unsuccessfully", Shown[0]);
            Assert.Equal(0, clsGlobalVar.Send_pic_prj_bin);

            Shown.Clear();
            // No answer is queued here: after the cancel, no box may open, the port is closed, the
            // send timer is off and the counter is zero.
            Click(main, "btnXSendToPrinter_Click");
            Click(main, "btnXSendCancel_Click");
            Assert.False(WaitFor(() => Shown.Count > 0, 3000));
            Assert.False(Get<System.IO.Ports.SerialPort>(main, "ComPort").IsOpen);
            Assert.False(Get<Timer>(main, "timer_send").Enabled);
            Assert.Equal(0, clsGlobalVar.Send_pic_prj_bin);
        }
    }
}
