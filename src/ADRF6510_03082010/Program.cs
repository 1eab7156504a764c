/*
 * Runs a Windows Forms front end for an evaluation board over USB through the CyUSB library. Main
 * finds the board, loads firmware into its Cypress FX2 RAM, sets up the control endpoint for
 * vendor request 0xDD and then starts the form. The load handler, the write handler and the two
 * filter buttons send a 16-bit Value of packed register bits outbound. The load handler, those
 * three handlers and the read button all do an inbound transfer whose first bytes are unpacked and
 * shown as label strings in the form's text boxes. Every transfer shares the static buffer buf and
 * its length buf_len, and handlers change only the endpoint's Direction and Value.
 * initial_configure runs first and sends a 25-byte block under request 0xDE; Main then sets
 * ReqCode back to 0xDD.
 */
using System;
using System.Windows.Forms;
using CyUSB;

namespace ADRF6510_03082010
{
    /// <summary>
    /// Holds all device state in static fields so that the handlers wired in Main share one device,
    /// one endpoint setup and one buffer.
    /// </summary>
    static class Program
    {
        static bool xferdatasuccess;
        static bool loaded;
        static CyUSB.USBDeviceList myusbdevicelist;
        static CyUSB.CyFX2Device mydevice;
        static string device_generic = "ADL5336";
        /// <summary>
        /// Created when the class is initialized, before Main runs, so Main can attach handlers to
        /// its controls before Application.Run shows it.
        /// </summary>
        static Form1 mainform = new Form1();

        /// <summary>
        /// Passed by reference to every XferData call; 25 matches the size of the block
        /// initial_configure builds and reads back.
        /// </summary>
        static int buf_len = 25;
        /// <summary>
        /// Shared by every transfer. Register settings travel in the endpoint's Value, and handlers
        /// read only buf[0] and buf[1] after an inbound transfer.
        /// </summary>
        static byte[] buf = new byte[buf_len];

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
             Application.EnableVisualStyles();
             // Handlers are attached before Application.Run, so mainform_Load runs only when the
             // form is first shown, after the endpoint has been set up below.
             mainform.Load += new EventHandler(mainform_Load);
             mainform.write_button.Click += new EventHandler(write_button_Click);
             mainform.read_button.Click += new EventHandler(read_button_Click);
             mainform.vScrollBar1.Scroll += new ScrollEventHandler(vScrollBar1_Scroll);
             mainform.textBox1.KeyDown += new KeyEventHandler(textBox1_KeyDown);
             mainform.button1.Click += new EventHandler(button1_Click);
             mainform.button2.Click += new EventHandler(button2_Click);

             myusbdevicelist = new USBDeviceList(CyConst.DEVICES_CYUSB);
             // Runs before the board check and returns at once on an empty list. It takes the
             // first listed device rather than one matched by vendor and product ID.
             initial_configure();

             // The indexer taking vendor and product IDs returns null when no listed device
             // matches, so both an empty list and a list with no match end the program before the
             // form runs.
             if (myusbdevicelist.Count == 0 || myusbdevicelist[0x456, 0x7050] == null)// no board found
             {
                System.Windows.Forms.MessageBox.Show("RALDAREN ADL5336 Evaluation Board not found");
                Application.Exit();
             }
             else// device found
             {
                mydevice = myusbdevicelist[0x456, 0x7050] as CyFX2Device;
                // Firmware is written into FX2 RAM while its CPU is held in reset, and it starts
                // running when the CPU is released.
                mydevice.Reset(1);// Put Cypress FX2 in reset
                loaded = mydevice.LoadExternalRam("ADL5336.hex");
                mydevice.Reset(0);// Take Cypress FX2 out of reset
                // Target, ReqType, ReqCode and Index stay fixed from here on. Every handler
                // changes only Direction and Value, so request 0xDD carries all later reads and
                // writes.
                mydevice.ControlEndPt.Target = CyConst.TGT_DEVICE;
                mydevice.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
                mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
                mydevice.ControlEndPt.ReqCode = 0xDD;
                mydevice.ControlEndPt.Value = 0;
                mydevice.ControlEndPt.Index = 0;
                Application.Run(mainform);
            }
        }

      

        /// <summary>
        /// Writes a default register setting when the form loads, then reads it back, so the form
        /// starts out showing the board's reported state.
        /// </summary>
        private static void mainform_Load(object sender, EventArgs e)
        { 
            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
            int vga = 4;
            int lpf_clkdiv = 4;
            int bypass = 0;
            int lna_bias_sel = 3;
            int pad_sel = 3;

            // Bit 0 is always 1, vga uses bits 1-3, lpf_clkdiv bits 4-6, bypass bit 7,
            // lna_bias_sel bits 8-9 and pad_sel bits 10-11. With these defaults the sum is 1 + 8 +
            // 64 + 0 + 768 + 3072 = 3913 (0x0F49).
            mydevice.ControlEndPt.Value = (ushort)(1 + (vga << 1) + (lpf_clkdiv << 4) + (bypass << 7) + (lna_bias_sel << 8) + (pad_sel << 10));
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            // Readback uses Value 0, and the device's reply overwrites the shared buffer.
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
            int temp1 = buf[0];
            int temp2 = buf[1];
            // The readback layout differs from the write layout. Byte 0 holds vga in bits 0-2, the
            // offset pad in bits 3-5, bypass in bit 6 and the LNA bias low bit in bit 7. Byte 1
            // holds the bias high bit in bit 0 and pad control in bits 1-2. Example: bytes 0xC4
            // and 0x03 give vga 4, offset 0, bypass 1, bias 1 + 2 = 3 and pad control 1.
            int vga_rb = temp1 & 0x07;
            int offs_pad_rb = (temp1 & 0x38) >> 3;
            int bypass_rb = (temp1 & 0x40) >> 6;
            int lna_bias_rb = ((temp1 & 0x80) >> 7) + ((temp2 & 0x01) << 1);
            int pad_ctrl_rb = (temp2 & 0x06) >> 1;

            // Each masked field can take only the values listed, so every chain here always sets
            // its text box; vga and the offset pad share the same eight labels.
            if (vga_rb == 0)
            { mainform.textBox1.Text = String.Format("{0}", "+62.5/-24"); }
            else if (vga_rb == 1)
            { mainform.textBox1.Text = String.Format("{0}", "+88/-21"); }
            else if (vga_rb == 2)
            { mainform.textBox1.Text = String.Format("{0}", "+125/-18"); }
            else if (vga_rb == 3)
            { mainform.textBox1.Text = String.Format("{0}", "+176/-15"); }
            else if (vga_rb == 4)
            { mainform.textBox1.Text = String.Format("{0}", "+250/-12"); }
            else if (vga_rb == 5)
            { mainform.textBox1.Text = String.Format("{0}", "+353/-9"); }
            else if (vga_rb == 6)
            { mainform.textBox1.Text = String.Format("{0}", "+500/-6"); }
            else if (vga_rb == 7)
            { mainform.textBox1.Text = String.Format("{0}", "+707/-3"); }

            if (offs_pad_rb == 0)
            { mainform.textBox4.Text = String.Format("{0}", "+62.5/-24"); }
            else if (offs_pad_rb == 1)
            { mainform.textBox4.Text = String.Format("{0}", "+88/-21"); }
            else if (offs_pad_rb == 2)
            { mainform.textBox4.Text = String.Format("{0}", "+125/-18"); }
            else if (offs_pad_rb == 3)
            { mainform.textBox4.Text = String.Format("{0}", "+176/-15"); }
            else if (offs_pad_rb == 4)
            { mainform.textBox4.Text = String.Format("{0}", "+250/-12"); }
            else if (offs_pad_rb == 5)
            { mainform.textBox4.Text = String.Format("{0}", "+353/-9"); }
            else if (offs_pad_rb == 6)
            { mainform.textBox4.Text = String.Format("{0}", "+500/-6"); }
            else if (offs_pad_rb == 7)
            { mainform.textBox4.Text = String.Format("{0}", "+707/-3"); }

            if (bypass_rb == 0)
            { mainform.textBox2.Text = String.Format("{0}", "Input A"); }
            else if (bypass_rb == 1)
            { mainform.textBox2.Text = String.Format("{0}", "Input B"); }

            // The bias takes one bit from each byte, so it spans 0-3 and all four labels are
            // reachable.
            if (lna_bias_rb == 0)
            { mainform.textBox3.Text = String.Format("{0}", "9.5"); }
            else if (lna_bias_rb == 1)
            { mainform.textBox3.Text = String.Format("{0}", "12.0"); }
            else if (lna_bias_rb == 2)
            { mainform.textBox3.Text = String.Format("{0}", "14.0"); }
            else if (lna_bias_rb == 3)
            { mainform.textBox3.Text = String.Format("{0}", "15.6"); }

            if (pad_ctrl_rb == 0)
            { mainform.textBox5.Text = String.Format("{0}", "14.0"); }
            else if (pad_ctrl_rb == 1)
            { mainform.textBox5.Text = String.Format("{0}", "16.9"); }
            else if (pad_ctrl_rb == 2)
            { mainform.textBox5.Text = String.Format("{0}", "19.0"); }
            else if (pad_ctrl_rb == 3)
            { mainform.textBox5.Text = String.Format("{0}", "20.9"); }
        }

        /// <summary>
        /// Reads the current state without writing and decodes it exactly as mainform_Load and
        /// write_button_Click do, so a change to the bit layout must be made in all three.
        /// </summary>
        private static void read_button_Click(object sender, EventArgs e)
        {
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            mydevice.ControlEndPt.Value = 0; 
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
            int temp1 = buf[0];
            int temp2 = buf[1];
            int vga = temp1 & 0x07;
            int offs_pad = (temp1 & 0x38) >> 3;
            int bypass = (temp1 & 0x40) >> 6;
            int lna_bias = ((temp1 & 0x80) >> 7) + ((temp2 & 0x01) << 1);
            int pad_ctrl = (temp2 & 0x06) >> 1;

            if (vga == 0)
            { mainform.textBox1.Text = String.Format("{0}", "+62.5/-24"); }
            else if (vga == 1)
            { mainform.textBox1.Text = String.Format("{0}", "+88/-21"); }
            else if (vga == 2)
            { mainform.textBox1.Text = String.Format("{0}", "+125/-18"); }
            else if (vga == 3)
            { mainform.textBox1.Text = String.Format("{0}", "+176/-15"); }
            else if (vga == 4)
            { mainform.textBox1.Text = String.Format("{0}", "+250/-12"); }
            else if (vga == 5)
            { mainform.textBox1.Text = String.Format("{0}", "+353/-9"); }
            else if (vga == 6)
            { mainform.textBox1.Text = String.Format("{0}", "+500/-6"); }
            else if (vga == 7)
            { mainform.textBox1.Text = String.Format("{0}", "+707/-3"); }

            if (offs_pad == 0)
            { mainform.textBox4.Text = String.Format("{0}", "+62.5/-24"); }
            else if (offs_pad == 1)
            { mainform.textBox4.Text = String.Format("{0}", "+88/-21"); }
            else if (offs_pad == 2)
            { mainform.textBox4.Text = String.Format("{0}", "+125/-18"); }
            else if (offs_pad == 3)
            { mainform.textBox4.Text = String.Format("{0}", "+176/-15"); }
            else if (offs_pad == 4)
            { mainform.textBox4.Text = String.Format("{0}", "+250/-12"); }
            else if (offs_pad == 5)
            { mainform.textBox4.Text = String.Format("{0}", "+353/-9"); }
            else if (offs_pad == 6)
            { mainform.textBox4.Text = String.Format("{0}", "+500/-6"); }
            else if (offs_pad == 7)
            { mainform.textBox4.Text = String.Format("{0}", "+707/-3"); }

            if (bypass == 0)
            { mainform.textBox2.Text = String.Format("{0}", "Input A"); }
            else if (bypass == 1)
            { mainform.textBox2.Text = String.Format("{0}", "Input B"); }

            if (lna_bias == 0)
            { mainform.textBox3.Text = String.Format("{0}", "9.5"); }
            else if (lna_bias == 1)
            { mainform.textBox3.Text = String.Format("{0}", "12.0"); }
            else if (lna_bias == 2)
            { mainform.textBox3.Text = String.Format("{0}", "14.0"); }
            else if (lna_bias == 3)
            { mainform.textBox3.Text = String.Format("{0}", "15.6"); }

            if (pad_ctrl == 0)
            { mainform.textBox5.Text = String.Format("{0}", "14.0"); }
            else if (pad_ctrl == 1)
            { mainform.textBox5.Text = String.Format("{0}", "16.9"); }
            else if (pad_ctrl == 2)
            { mainform.textBox5.Text = String.Format("{0}", "19.0"); }
            else if (pad_ctrl == 3)
            { mainform.textBox5.Text = String.Format("{0}", "20.9"); }

        }

        private static void textBox1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            
        }

        private static void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
           
        }

        /// <summary>
        /// Steps the filter corner up by one. It reads the current byte, writes it back with only
        /// the corner changed and the other three bits kept, then reads back and redisplays.
        /// </summary>
        private static void button1_Click(object sender, EventArgs e)
        {
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
            int temp1 = buf[0];

            int if_clk_polarity, full_bypass, correction_filter;
            int filter_corner;

            // Byte 0 is decoded here under a second layout: bit 0 is the clock polarity, bit 1 the
            // correction filter, bit 2 the full bypass and bits 3-7 the corner, so the corner read
            // back is 0-31.
            if_clk_polarity = temp1 & 0x01;
            correction_filter = (temp1 & 0x02) >> 1;
            full_bypass = (temp1 & 0x04) >> 2;
            filter_corner = (temp1 & 0xF8) >> 3;

            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;

            filter_corner = filter_corner + 1;
            // Because the corner read back is at most 31, only 31 reaches 32 here; it is held at
            // 31 and the user is told.
            if (filter_corner > 31)
            {
                filter_corner = 31;
                System.Windows.Forms.MessageBox.Show("Filter cannot go past 31 MHz.  Filter Corner automatically set to 31 MHz.");
            }
            // Bit 0 stays set and each field moves one place up from its readback position, with
            // the corner at bits 4-8. Example: readback 0x52 gives polarity 0, correction 1,
            // bypass 0 and corner 10; stepped to 11, Value = 1 + 0 + 4 + 0 + 176 = 181.
            mydevice.ControlEndPt.Value = (ushort)(1 + (if_clk_polarity << 1) + (correction_filter << 2) + (full_bypass << 3) + (filter_corner << 4));
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            // The display shows what the device reports after the write, not the value computed
            // above.
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
            temp1 = buf[0];
            if_clk_polarity = temp1 & 0x01;
            correction_filter = (temp1 & 0x02) >> 1;
            full_bypass = (temp1 & 0x04) >> 2;
            filter_corner = (temp1 & 0xF8) >> 3;

            // Each single-bit field picks one of two labels. These text boxes also receive labels
            // from the other handlers, so whichever handler ran last decides what they show.
            if (correction_filter == 0)
            { mainform.textBox5.Text = String.Format("{0}", "6 dB"); }
            else
            { mainform.textBox5.Text = String.Format("{0}", "12 dB"); }

            if (if_clk_polarity == 0)
            { mainform.textBox4.Text = String.Format("{0}", "22 dB"); }
            else
            { mainform.textBox4.Text = String.Format("{0}", "28 dB"); }

            if (full_bypass == 0)
            { mainform.textBox1.Text = String.Format("{0}", "3 dB"); }
            else
            { mainform.textBox1.Text = String.Format("{0}", "6 dB"); }

            // The corner is shown as its raw 0-31 count followed by MHz.
            mainform.textBox3.Text = String.Format("{0}", filter_corner + " MHz");

        }


        /// <summary>
        /// Works like button1_Click but steps the corner down; the code after the clamp matches
        /// button1_Click and has to be kept in step with it.
        /// </summary>
        private static void button2_Click(object sender, EventArgs e)
        {
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
            int temp1 = buf[0];

            int if_clk_polarity, full_bypass, correction_filter;
            int filter_corner;

            if_clk_polarity = temp1 & 0x01;
            correction_filter = (temp1 & 0x02) >> 1;
            full_bypass = (temp1 & 0x04) >> 2;
            filter_corner = (temp1 & 0xF8) >> 3;


            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;

            // Step the corner down by one from its readback value. Values under 0 are held at 0.
            filter_corner = filter_corner - 1;
            // Only a readback of 0 reaches -1, so that is the one case that is clamped and
            // reported.
            if (filter_corner < 0) 
            {
                filter_corner = 0;
                System.Windows.Forms.MessageBox.Show("Filter cannot go below 0 MHz.  Filter Corner automatically set to 0 MHz.");
            }
            // Same packing as in button1_Click, with the corner at bits 4-8.
            mydevice.ControlEndPt.Value = (ushort)(1 + (if_clk_polarity << 1) + (correction_filter << 2) + (full_bypass << 3) + (filter_corner << 4));
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
            temp1 = buf[0];
            if_clk_polarity = temp1 & 0x01;
            correction_filter = (temp1 & 0x02) >> 1;
            full_bypass = (temp1 & 0x04) >> 2;
            filter_corner = (temp1 & 0xF8) >> 3;

            if (correction_filter == 0)
            { mainform.textBox5.Text = String.Format("{0}", "6 dB"); }
            else
            { mainform.textBox5.Text = String.Format("{0}", "12 dB"); }

            if (if_clk_polarity == 0)
            { mainform.textBox4.Text = String.Format("{0}", "22 dB"); }
            else
            { mainform.textBox4.Text = String.Format("{0}", "28 dB"); }

            if (full_bypass == 0)
            { mainform.textBox1.Text = String.Format("{0}", "3 dB"); }
            else
            { mainform.textBox1.Text = String.Format("{0}", "6 dB"); }

            mainform.textBox3.Text = String.Format("{0}", filter_corner + " MHz");

        }

        /// <summary>
        /// Builds a setting from the form's controls, writes it with the same packing as
        /// mainform_Load, then reads back and shows the result.
        /// </summary>
        private static void write_button_Click(object sender, EventArgs e)
        {
            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
            // SelectedIndex is -1 when nothing is selected. The range checks below turn that, and
            // any index beyond a field's width, into the defaults mainform_Load writes.
            int vga = mainform.comboBox1.SelectedIndex;
            int lpf_clkdiv = mainform.comboBox4.SelectedIndex;
            // The scroll bar value is offset by one so that two of its positions map to bypass 0
            // and 1; any other position falls back to 0 below.
            int bypass = mainform.vScrollBar1.Value - 1;
            int lna_bias_sel = mainform.comboBox2.SelectedIndex;
            int pad_sel = mainform.comboBox3.SelectedIndex;

            // The non-short-circuit | on bools runs both tests and gives the same result as ||.
            if (vga < 0 | vga > 7) { vga = 4; }
            if (lpf_clkdiv < 0 | lpf_clkdiv > 7) { lpf_clkdiv = 4; }
            if (bypass < 0 | bypass > 1) { bypass = 0; }
            if (lna_bias_sel < 0 | lna_bias_sel > 3) { lna_bias_sel = 3; }
            if (pad_sel < 0 | pad_sel > 3) { pad_sel = 3; }

            // Example: indices vga 7, lpf 0, bypass 1, bias 0 and pad 2 give 1 + 14 + 0 + 128 + 0
            // + 2048 = 2191.
            mydevice.ControlEndPt.Value = (ushort)(1 + (vga << 1) + (lpf_clkdiv << 4) + (bypass << 7) + (lna_bias_sel << 8) + (pad_sel << 10));
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            mydevice.ControlEndPt.Value = 0;
            xferdatasuccess = mydevice.ControlEndPt.XferData(ref buf, ref buf_len);
            int temp1 = buf[0];
            int temp2 = buf[1];
            int vga_rb = temp1 & 0x07;
            int offs_pad_rb = (temp1 & 0x38) >> 3;
            int bypass_rb = (temp1 & 0x40) >> 6;
            int lna_bias_rb = ((temp1 & 0x80) >> 7) + ((temp2 & 0x01) << 1);
            int pad_ctrl_rb = (temp2 & 0x06) >> 1;

            if (vga_rb == 0)
            { mainform.textBox1.Text = String.Format("{0}", "+62.5/-24"); }
            else if (vga_rb == 1)
            { mainform.textBox1.Text = String.Format("{0}", "+88/-21"); }
            else if (vga_rb == 2)
            { mainform.textBox1.Text = String.Format("{0}", "+125/-18"); }
            else if (vga_rb == 3)
            { mainform.textBox1.Text = String.Format("{0}", "+176/-15"); }
            else if (vga_rb == 4)
            { mainform.textBox1.Text = String.Format("{0}", "+250/-12"); }
            else if (vga_rb == 5)
            { mainform.textBox1.Text = String.Format("{0}", "+353/-9"); }
            else if (vga_rb == 6)
            { mainform.textBox1.Text = String.Format("{0}", "+500/-6"); }
            else if (vga_rb == 7)
            { mainform.textBox1.Text = String.Format("{0}", "+707/-3"); }

            if (offs_pad_rb == 0)
            { mainform.textBox4.Text = String.Format("{0}", "+62.5/-24"); }
            else if (offs_pad_rb == 1)
            { mainform.textBox4.Text = String.Format("{0}", "+88/-21"); }
            else if (offs_pad_rb == 2)
            { mainform.textBox4.Text = String.Format("{0}", "+125/-18"); }
            else if (offs_pad_rb == 3)
            { mainform.textBox4.Text = String.Format("{0}", "+176/-15"); }
            else if (offs_pad_rb == 4)
            { mainform.textBox4.Text = String.Format("{0}", "+250/-12"); }
            else if (offs_pad_rb == 5)
            { mainform.textBox4.Text = String.Format("{0}", "+353/-9"); }
            else if (offs_pad_rb == 6)
            { mainform.textBox4.Text = String.Format("{0}", "+500/-6"); }
            else if (offs_pad_rb == 7)
            { mainform.textBox4.Text = String.Format("{0}", "+707/-3"); }

            if (bypass_rb == 0)
            { mainform.textBox2.Text = String.Format("{0}", "Input A"); }
            else if (bypass_rb == 1)
            { mainform.textBox2.Text = String.Format("{0}", "Input B"); }

            if (lna_bias_rb == 0)
            { mainform.textBox3.Text = String.Format("{0}", "9.5"); }
            else if (lna_bias_rb == 1)
            { mainform.textBox3.Text = String.Format("{0}", "12.0"); }
            else if (lna_bias_rb == 2)
            { mainform.textBox3.Text = String.Format("{0}", "14.0"); }
            else if (lna_bias_rb == 3)
            { mainform.textBox3.Text = String.Format("{0}", "15.6"); }

            if (pad_ctrl_rb == 0)
            { mainform.textBox5.Text = String.Format("{0}", "14.0"); }
            else if (pad_ctrl_rb == 1)
            { mainform.textBox5.Text = String.Format("{0}", "16.9"); }
            else if (pad_ctrl_rb == 2)
            { mainform.textBox5.Text = String.Format("{0}", "19.0"); }
            else if (pad_ctrl_rb == 3)
            { mainform.textBox5.Text = String.Format("{0}", "20.9"); }
        }

        /// <summary>
        /// Writes a 25-byte block to the first listed device under request 0xDE, then clears the
        /// buffer and reads the block back into it.
        /// </summary>
        static void initial_configure()
        {
            if (myusbdevicelist.Count == 0)
            {
                return;
            }

            mydevice = myusbdevicelist[0] as CyFX2Device;
            // Unlike the load in Main, this firmware load is not wrapped in Reset calls.
            loaded = mydevice.LoadExternalRam("ADRF6702_6p0p0.hex");
            
            // Bytes 0-12 are a fixed header written before the name.
            buf[0] = 0xC0;
            buf[1] = 0x56;
            buf[2] = 0x04;
            buf[3] = 0x50;
            buf[4] = 0x70; buf[5] = 0x00; buf[6] = 0x00; buf[7] = 0x00; buf[8] = 0x00;
            buf[9] = 0x41;
            buf[10] = 0x44;
            buf[11] = 0x49;
            buf[12] = 0x5F;
            // Copies device_generic into the buffer from byte 13, one character per byte, keeping
            // only the low 8 bits of each char; its 7 characters fill bytes 13-19. The string must
            // be no longer than 12 characters, or this loop writes past the 25-byte buffer.
            for (int i = 13; i < (device_generic.Length + 13); i++)
            {
                buf[i] = (byte)device_generic[i - 13];
            }
            // Pads the remaining bytes up to buf.Length with 0x5F; with 7 characters these are
            // bytes 20-24.
            for (int i = (device_generic.Length + 13); i < buf.Length; i++)
            {
                buf[i] = 0x5f;
            }

            // The full request header is set here because this runs before Main sets up the
            // endpoint; Main later changes ReqCode back to 0xDD.
            mydevice.ControlEndPt.Target = CyConst.TGT_DEVICE;
            mydevice.ControlEndPt.ReqType = CyConst.REQ_VENDOR;
            mydevice.ControlEndPt.Direction = CyConst.DIR_TO_DEVICE;
            mydevice.ControlEndPt.ReqCode = 0xDE;
            mydevice.ControlEndPt.Value = 0;
            mydevice.ControlEndPt.Index = 0;

            mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

            // Clearing first means any bytes the read does not fill stay zero instead of still
            // holding the block that was sent.
            for (int i = 0; i < buf.Length; i++)
            {
                buf[i] = 0x00;
            }
            mydevice.ControlEndPt.Direction = CyConst.DIR_FROM_DEVICE;
            mydevice.ControlEndPt.XferData(ref buf, ref buf_len);

        }


    }
}
