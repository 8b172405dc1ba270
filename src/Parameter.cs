/*
 * Reads and writes a gas sensor's settings over the parent form's serial port, using 10-byte
 * request frames that hold 0x3A, the device id, a function code, a big-endian address, a count,
 * two data bytes and a CRC sent low byte first. Function 04 reads blocks of words, 06 writes one
 * word, 07 runs zero calibration and 09 starts span calibration with a countdown. Every exchange
 * follows the same pattern: send, sleep a fixed time, read a fixed number of bytes, resend once if
 * the CRC check of the reply fails, then discard both port buffers. The para_ fields carry the
 * decoded values between the read methods, the text boxes and the write button, and count is
 * shared between the span button and the timer.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace HelloWorld
{
    public partial class Parameter : Form
    {

        /// <summary>
        /// Set only by the constructor that takes a Main; Parameter_Load dereferences it at once,
        /// so the parameterless constructor leaves a form whose Load throws a
        /// NullReferenceException.
        /// </summary>
        public Main parent;
        /// <summary>
        /// Holds uA/ppm after a read, but the raw value times 10000 after buttonwrite_Click parses
        /// the box.
        /// </summary>
        Double para_sensity;
        Double Firmware_Ver;
        String Firmware_string;
        Double Sensor_type;

        Byte para_Address;
        Byte para_device_ID;
        Double para_base;
        Double para_t2;
        Double para_Tcal;
        Byte para_baundrate;
        /// <summary>
        /// Seconds left in the span calibration countdown; caltimer_Tick decrements it and stops at
        /// 0, so it must be above 0 when the timer starts or the UInt16 wraps to 65535.
        /// </summary>
        public UInt16 count;

        #region 构造函数
        public Parameter()
        {
            InitializeComponent();
        }
        public Parameter(Main parent)
        {
            InitializeComponent();
            this.parent = parent;
        }


        private void Parameter_Load(object sender, EventArgs e)
        {
            // Called before any port traffic; it comes before the combo box is filled and before
            // the open-port check.
            parent.StopTask();

            //初始化combox的数据
            cbxBaudRate.Items.Add("115200");
            // The item order is the index the sensor stores: Read_04_command_50 selects by index
            // and buttonwrite_Click writes SelectedIndex back, so 0 means 115200 and 5 means 4800.
            cbxBaudRate.Items.Add("56000");
            cbxBaudRate.Items.Add("43000");
            cbxBaudRate.Items.Add("19200");
            cbxBaudRate.Items.Add("9600");
            cbxBaudRate.Items.Add("4800");

            //如果串口没能成功打开，那么就弹出错误的提示框
            if (parent.isOpen == false)
            {
                MessageBox.Show("COM PORT open error", "Error");
            }
            //如果成功打开串口
            else
            {
                parent.sp.DiscardInBuffer();
                parent.sp.DiscardOutBuffer();

                // Gives the cleared port a quiet gap before data_read starts its chain of
                // requests.
                System.Threading.Thread.Sleep(200);

                try
                {
                    //1.读取传感器SN（04 for address 0 and 16）
                    //2.读取传感器信息en

                    data_read();


                }
                catch (Exception)
                {

                    MessageBox.Show("Read Error", "Error");
                }


            }
        }

        #endregion

        #region 读取04指令 address=32
        private void Read_04_command(UInt16 address)
        {
            // Template frame; the function code, address, count and CRC bytes are overwritten
            // below, and the two data bytes stay zero for a read.
            Byte[] sendData = new Byte[] { 0x3A, this.parent.device_id, 0X04, 0x00, 0x00, 0x04, 0X00, 0x00, 0x00, 0x00 };

            UInt16 crc = 0;
            Byte readlengh = 8;
            // Two bytes per requested word plus 8, so 8 words give a 24-byte buffer.
            Byte[] readout = new Byte[readlengh * 2 + 8];   //多读出8个字节
            sendData[2] = 0x04;
            // Big-endian split of the address, for example 0x1020 becomes 0x10 then 0x20.
            sendData[3] = (Byte)(address / 256);
            sendData[4] = (Byte)(address);
            sendData[5] = readlengh;

            // CRC over the first 8 bytes, stored low byte first in bytes 8 and 9.
            crc = parent.MOD_CRC16(sendData, 8);
            sendData[8] = (Byte)crc;
            sendData[9] = (Byte)(crc / 256);

            parent.SendData(sendData);
            // No wait on the port beyond this sleep; SerialPort.Read returns what is available up
            // to the buffer length, and bytes it does not fill keep their earlier values.
            System.Threading.Thread.Sleep(300);
            parent.sp.Read(readout, 0, readout.Length);  //读出结果

            // The code treats a zero CRC over the whole reply as valid. Only one resend is made,
            // and the second reply is decoded whether or not it passes.
            if (parent.MOD_CRC16(readout, (UInt32)readout.Length) != 0)
            {
                parent.SendData(sendData);
                System.Threading.Thread.Sleep(100);
                parent.sp.Read(readout, 0, readout.Length);
            }


            para_device_ID = readout[16];
            para_Address = readout[17];
            // Signed word divided by 10, so bytes 0x00,0x0B give 1.1 and 0xFF,0xFF give -0.1.
            Firmware_Ver = (Int16)(readout[18] * 256 + readout[19]) / 10.0;
            Firmware_Ver = Math.Round(Firmware_Ver, 1, MidpointRounding.ToEven);//保留1位小数显示
            Sensor_type = (Int16)(readout[20] * 256 + readout[21]);
            // The label shows each byte as a decimal number joined by a dot, so bytes 1 and 5 read
            // "1.5", unlike Firmware_Ver.
            Firmware_string = readout[18].ToString() + "." + readout[19].ToString();//将两个字节合并转换成小数，由于array读出的是字符，如x，A，故采用数字加小数点字符串显示

            // Unlike the other words this one is not cast to Int16, so it stays in 0 to 65535.
            para_t2 = readout[14] * 256 + readout[15];



            addr_textbox.Text = para_Address.ToString();
            Device_ID_textbox.Text = para_device_ID.ToString();
            FW_label.Text = Firmware_string;
            t2_textBox.Text = para_t2.ToString();

            // Drops any late or extra bytes so the next request starts with an empty input buffer.
            parent.sp.DiscardInBuffer();
            parent.sp.DiscardOutBuffer();
        }
        #endregion

        #region 读取04指令 address=48
        private void Read_04_command_30(UInt16 address)
        {
            Byte[] sendData = new Byte[] { 0x3A, this.parent.device_id, 0X04, 0x00, 0x00, 0x04, 0X00, 0x00, 0x00, 0x00 };

            UInt16 crc = 0;
            Byte readlengh = 6;
            // Six words, a 20-byte buffer.
            Byte[] readout = new Byte[readlengh * 2 + 8];   //多读出8个字节
            sendData[2] = 0x04;
            sendData[3] = (Byte)(address / 256);
            sendData[4] = (Byte)(address);
            sendData[5] = readlengh;

            crc = parent.MOD_CRC16(sendData, 8);
            sendData[8] = (Byte)crc;
            sendData[9] = (Byte)(crc / 256);

            parent.SendData(sendData);
            System.Threading.Thread.Sleep(300);
            parent.sp.Read(readout, 0, readout.Length);  //读出结果

            if (parent.MOD_CRC16(readout, (UInt32)readout.Length) != 0)
            {
                parent.SendData(sendData);
                System.Threading.Thread.Sleep(100);
                parent.sp.Read(readout, 0, readout.Length);
            }



            
            // Signed word divided by 10000, so 0x01,0xF4 (500) becomes 0.05; buttonwrite_Click
            // multiplies by 10000 to send the same scale back.
            para_sensity = (Int16)(readout[6] * 256 + readout[7]) / 10000.0;
            para_base = (Int16)(readout[8] * 256 + readout[9]);
            // Signed word divided by 100, for example 2500 becomes 25.
            para_Tcal = (Int16)(readout[10] * 256 + readout[11]) / 100.0;

            s_textBox.Text = para_sensity.ToString();
            base_textbox.Text = para_base.ToString();

            parent.sp.DiscardInBuffer();
            parent.sp.DiscardOutBuffer();

        }
        #endregion

        #region 读取04指令 address=64
        private void Read_04_command_40(UInt16 address)
        {
            Byte[] sendData = new Byte[] { 0x3A, this.parent.device_id, 0X04, 0x00, 0x00, 0x04, 0X00, 0x00, 0x00, 0x00 };

            UInt16 crc = 0;
            Byte readlengh = 3;
            Byte[] readout = new Byte[readlengh * 2 + 8];   //多读出8个字节
            sendData[2] = 0x04;
            sendData[3] = (Byte)(address / 256);
            sendData[4] = (Byte)(address);
            sendData[5] = readlengh;

            crc = parent.MOD_CRC16(sendData, 8);
            sendData[8] = (Byte)crc;
            sendData[9] = (Byte)(crc / 256);

            parent.SendData(sendData);
            System.Threading.Thread.Sleep(300);
            parent.sp.Read(readout, 0, readout.Length);  //读出结果

            if (parent.MOD_CRC16(readout, (UInt32)readout.Length) != 0)
            {
                parent.SendData(sendData);
                System.Threading.Thread.Sleep(100);
                parent.sp.Read(readout, 0, readout.Length);
            }


            // Redisplays the values already decoded by Read_04_command_30; nothing is decoded from
            // this reply.
            s_textBox.Text = para_sensity.ToString();
            base_textbox.Text = para_base.ToString();
            // Only byte 2 of the reply is checked, and a value of 0x08 brings up the ID error
            // message.
            if (readout[2] == 0x08)
            {
                MessageBox.Show("Read ID Error", "Error");
            }

            parent.sp.DiscardInBuffer();
            parent.sp.DiscardOutBuffer();

        }
        #endregion

        #region 读取04指令 address=80
        private void Read_04_command_50(UInt16 address)
        {
            Byte[] sendData = new Byte[] { 0x3A, this.parent.device_id, 0X04, 0x00, 0x00, 0x04, 0X00, 0x00, 0x00, 0x00 };

            UInt16 crc = 0;
            Byte readlengh = 1;
            Byte[] readout = new Byte[readlengh * 2 + 8];   //多读出8个字节
            sendData[2] = 0x04;
            sendData[3] = (Byte)(address / 256);
            sendData[4] = (Byte)(address);
            sendData[5] = readlengh;

            crc = parent.MOD_CRC16(sendData, 8);
            sendData[8] = (Byte)crc;
            sendData[9] = (Byte)(crc / 256);

            parent.SendData(sendData);
            System.Threading.Thread.Sleep(300);
            parent.sp.Read(readout, 0, readout.Length);  //读出结果

            if (parent.MOD_CRC16(readout, (UInt32)readout.Length) != 0)
            {
                parent.SendData(sendData);
                System.Threading.Thread.Sleep(100);
                parent.sp.Read(readout, 0, readout.Length);
            }


            // Byte 7 is taken as the combo index; a value past the six items makes SelectedIndex
            // throw, which the callers catch as a read error.
            para_baundrate = readout[7];
            cbxBaudRate.SelectedIndex = para_baundrate;


            parent.sp.DiscardInBuffer();
            parent.sp.DiscardOutBuffer();

        }
        #endregion

        #region 读取序列号 足够长
        /// <summary>
        /// The caller's buffer must hold at least 16 bytes; the 16 bytes copied start at offset 6
        /// of the 24-byte reply.
        /// </summary>
        private void Read_SN_command(UInt16 address, byte[] readout)
        {
            Byte[] sendData = new Byte[] { 0x3A, this.parent.device_id, 0X04, 0x00, 0x00, 0x04, 0X00, 0x00, 0x00, 0x00 };

            UInt16 crc = 0;
            Byte readlengh = 8;
            Byte[] readout16 = new Byte[readlengh * 2 + 8];   //多读出8个字节
            sendData[2] = 0x04;
            sendData[3] = (Byte)(address / 256);
            sendData[4] = (Byte)(address);
            sendData[5] = readlengh;

            crc = parent.MOD_CRC16(sendData, 8);
            sendData[8] = (Byte)crc;
            sendData[9] = (Byte)(crc / 256);

            parent.SendData(sendData);
            System.Threading.Thread.Sleep(100);
            parent.sp.Read(readout16, 0, readout16.Length);  //读出结果

            if (parent.MOD_CRC16(readout16, (UInt32)readout16.Length) != 0)
            {
                parent.SendData(sendData);
                System.Threading.Thread.Sleep(100);
                parent.sp.Read(readout16, 0, readout16.Length);
            }

            Array.Copy(readout16, 6, readout, 0, 16);

            parent.sp.DiscardInBuffer();
            parent.sp.DiscardOutBuffer();


        }
        #endregion

        #region 写06指令
        /// <summary>
        /// Returns true only if the reply kept after the optional resend passes the CRC check.
        /// </summary>
        private bool Write_06_command(UInt16 address, double writevalue) 
        {
            Byte[] sendData = new Byte[] { 0x3A, this.parent.device_id, 0X06, 0x00, 0x00, 0x04, 0X00, 0x00, 0x00, 0x00 };
            
            UInt16 crc = 0;
            Byte readlengh = 1;
            Byte[] readout = new Byte[readlengh * 2 + 8];   //多读出8个字节
            Int16 writev;
            // The value is rounded, so 123.9 is sent as 124, and its low 16 bits are kept, so a
            // packed ID of 128 or more goes out whole. The word goes out high byte first.
            writev = (Int16)(Int32)Math.Round(writevalue);

            // The request carries a count of 1 in byte 5 and the word in bytes 6 and 7, high byte
            // first.
            sendData[2] = 0x06;
            sendData[3] = (Byte)(address / 256);
            sendData[4] = (Byte)(address);
            sendData[5] = readlengh;
            sendData[6] = (Byte)(writev >> 8);
            sendData[7] = (Byte)(writev);
            crc = parent.MOD_CRC16(sendData, 8);
            sendData[8] = (Byte)crc;
            sendData[9] = (Byte)(crc / 256);

            parent.SendData(sendData);
            System.Threading.Thread.Sleep(100);
            parent.sp.Read(readout, 0, readout.Length);  //读出结果

            if (parent.MOD_CRC16(readout, (UInt32)readout.Length) != 0)
            {
                parent.SendData(sendData);
                System.Threading.Thread.Sleep(100);
                parent.sp.Read(readout, 0, readout.Length);
            }

            parent.sp.DiscardInBuffer();
            parent.sp.DiscardOutBuffer();

            if (parent.MOD_CRC16(readout, (UInt32)readout.Length) != 0)
            {
                return false;
            }
            else return true;
        }
        #endregion

        #region 执行07指令
        /// <summary>
        /// Built from the 06 template with the function byte then set to 0x07; the value is
        /// truncated to Int16 rather than rounded.
        /// </summary>
        private bool Deal_07_command(UInt16 address, double writevalue)
        {
            Byte[] sendData = new Byte[] { 0x3A, this.parent.device_id, 0X06, 0x00, 0x00, 0x04, 0X00, 0x00, 0x00, 0x00 };

            UInt16 crc = 0;
            Byte readlengh = 1;
            Byte[] readout = new Byte[readlengh * 2 + 8];   //多读出8个字节
            Int16 writev;
            writev = (Int16)writevalue;

            sendData[2] = 0x07;
            sendData[3] = (Byte)(address / 256);
            sendData[4] = (Byte)(address);
            sendData[5] = readlengh;
            sendData[6] = (Byte)(writev >> 8);
            sendData[7] = (Byte)(writev);
            crc = parent.MOD_CRC16(sendData, 8);
            sendData[8] = (Byte)crc;
            sendData[9] = (Byte)(crc / 256);

            parent.SendData(sendData);
            System.Threading.Thread.Sleep(100);
            parent.sp.Read(readout, 0, readout.Length);  //读出结果

            if (parent.MOD_CRC16(readout, (UInt32)readout.Length) != 0)
            {
                parent.SendData(sendData);
                System.Threading.Thread.Sleep(100);
                parent.sp.Read(readout, 0, readout.Length);
            }

            // Bytes 6 and 7 of the reply are shown as the new zero value, read as a signed word.
            para_base = (Int16)(readout[6] * 256 + readout[7]);
            base_textbox.Text = para_base.ToString();


            parent.sp.DiscardInBuffer();
            parent.sp.DiscardOutBuffer();

            if (parent.MOD_CRC16(readout, (UInt32)readout.Length) != 0)
            {
                return false;
            }
            else return true;
        }
        #endregion
        private void buttonwrite_Click(object sender, EventArgs e)
        {
            try
            {
                // Scaled by 10000 to match the read in Read_04_command_30; for example 0.05 is
                // sent as 500.
                para_sensity = Convert.ToDouble(s_textBox.Text) * 10000;
                // Convert.ToByte throws on text that is not a number or is outside 0 to 255, and
                // the catch reports it as a write error.
                para_Address = Convert.ToByte(addr_textbox.Text);
                para_device_ID = Convert.ToByte(Device_ID_textbox.Text);

                para_base = Convert.ToDouble(base_textbox.Text);

                // With nothing selected, SelectedIndex is -1 and Convert.ToByte throws, so no
                // register is written.
                para_baundrate = Convert.ToByte(cbxBaudRate.SelectedIndex);

                // ID in the high byte and address in the low byte: ID 1 with address 20 gives 276,
                // written to register 42.
                UInt16 write_temp = (UInt16)(para_device_ID * 256 + para_Address);

                // All four writes are sent, and one that fails makes the whole write an error.
                bool written = Write_06_command(42, write_temp);
                written &= Write_06_command(48, para_sensity);
                written &= Write_06_command(50, para_base);
                written &= Write_06_command(80, para_baundrate);
                if (written)
                {
                    MessageBox.Show("Write Success", "");
                }
                else MessageBox.Show("Write Error", "Error");
            }
            catch (Exception)
            {

                MessageBox.Show("Write Error", "Error");
            }
        }

        private void buttonread_Click(object sender, EventArgs e)
        {
            // When the port is closed the click does nothing and shows no message.
            if (parent.isOpen == true)
            {
                try
                {//读取传感器SN和信息
                    data_read();
                    MessageBox.Show("Read Complete", "");
                }
                catch (Exception)
                {

                    MessageBox.Show("Read Error", "Error");
                }
            }
        }


        #region sensor type
        private void type_define()
        {
            // Codes outside 2 to 40 leave the label as it was, either its designer text or the
            // previous type.
            switch ((int)Sensor_type)
            {
                case 2: type_lable.Text = "CO"; break;
                case 3: type_lable.Text = "O2"; break;
                case 4: type_lable.Text = "H2"; break;
                case 5: type_lable.Text = "CH4"; break;
                case 6: type_lable.Text = "C3H8"; break;
                case 7: type_lable.Text = "CO2"; break;
                case 8: type_lable.Text = "O3"; break;
                case 9: type_lable.Text = "H2S"; break;
                case 10: type_lable.Text = "SO2"; break;
                case 11: type_lable.Text = "NH3"; break;
                case 12: type_lable.Text = "CL2"; break;
                case 13: type_lable.Text = "ETO"; break;
                case 14: type_lable.Text = "HCL"; break;
                case 15: type_lable.Text = "PH3"; break;
                case 16: type_lable.Text = "HBR"; break;
                case 17: type_lable.Text = "HCN"; break;
                case 18: type_lable.Text = "ASH3"; break;
                case 19: type_lable.Text = "HF"; break;
                case 20: type_lable.Text = "BR2"; break;
                case 21: type_lable.Text = "NO"; break;
                case 22: type_lable.Text = "NO2"; break;
                case 23: type_lable.Text = "NOX"; break;
                case 24: type_lable.Text = "CLO2"; break;
                case 25: type_lable.Text = "SIH4"; break;
                case 26: type_lable.Text = "CS2"; break;
                case 27: type_lable.Text = "F2"; break;
                case 28: type_lable.Text = "B2H6"; break;
                case 29: type_lable.Text = "GEH4"; break;
                case 30: type_lable.Text = "N2"; break;
                case 31: type_lable.Text = "THT"; break;
                case 32: type_lable.Text = "C2H2"; break;
                case 33: type_lable.Text = "C2H4"; break;
                case 34: type_lable.Text = "CH2O"; break;
                case 35: type_lable.Text = "LPG"; break;
                case 36: type_lable.Text = "HC"; break;
                case 37: type_lable.Text = "C6H6"; break;
                case 38: type_lable.Text = "H2O2"; break;
                case 39: type_lable.Text = "CH3SH"; break;
                case 40: type_lable.Text = "C2H3CL"; break;
                default: ; break;
            }
        }
        #endregion

        /// <summary>
        /// Any exception stops the chain at that read, and callers show a single error. type_define
        /// must come last because it uses Sensor_type decoded by Read_04_command(32).
        /// </summary>
        private void data_read()
        {

            parent.Read_04_command_60(96);
            Read_04_command(32);
            Read_04_command_30(48);
            Read_04_command_40(64);
            Read_04_command_50(80);
            Read_SN();
            type_define();
        }

        #region 写序列号 足够长
        /// <summary>
        /// Takes up to 16 bytes of each string, packs them two per word high byte first, and writes
        /// consecutive words at addresses stepping by 2 from 0 and from 16. An odd final byte is
        /// dropped by the totlenth / 2 loop bound.
        /// </summary>
        private void Write_SN()
        {
            Byte[] sn = new Byte[16];
            Byte[] ph = new Byte[16];
            String SN = "";
            String PH = "";

            UInt16 wadd = 0;
            UInt16 wadd_ph = 16;
            sn = System.Text.Encoding.Default.GetBytes(SN);   //string 转成 byte
            ph = System.Text.Encoding.Default.GetBytes(PH);   //string 转成 byte
            Int16 tempSN;

            int totlenth = sn.Length;
            if (sn.Length > 16)
            {
                totlenth = 16;
            }


            for (int i = 0; i < totlenth / 2; i++)
            {
                tempSN = (short)(sn[2 * i] * 256 + sn[2 * i + 1]);   //get the int16 value from the getbyte of string
                Write_06_command(wadd, tempSN);
                wadd = (UInt16)(wadd + 2);
            }

            totlenth = ph.Length;
            if (ph.Length > 16)
            {
                totlenth = 16;
            }


            for (int i = 0; i < totlenth / 2; i++)
            {
                tempSN = (short)(ph[2 * i] * 256 + ph[2 * i + 1]);   //get the int16 value from the getbyte of string
                Write_06_command(wadd_ph, tempSN);
                wadd_ph = (UInt16)(wadd_ph + 2);
            }
        }
        #endregion

        #region 读SN
        /// <summary>
        /// Reads 16 bytes from address 0 and 16 from address 16 and decodes them with the system
        /// default code page; the label shows the text from address 16.
        /// </summary>
        private void Read_SN()
        {
            Byte[] sn = new Byte[16];
            Byte[] ph = new Byte[16];
            String SN = "";
            String PH = "";
            Read_SN_command(0, sn);
            Read_SN_command(16, ph);
            SN = System.Text.Encoding.Default.GetString(sn);
            PH = System.Text.Encoding.Default.GetString(ph);
            SN_label.Text = PH;
        }
        #endregion

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {
        }

        private void label5_Click(object sender, EventArgs e)
        {

        }

        #region 读取 传感器参数值
        public void readxmlfile()
        {
        }
        #endregion


        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Address 0 with value 0; on a good reply Deal_07_command has already put the
                // returned zero into base_textbox.
                if (Deal_07_command(00, 0.0))
                {
                    MessageBox.Show("ZERO Calibration Complete", "");
                }
                else MessageBox.Show("ZERO Calibration Fail", "");
            }
            catch (Exception)
            {

                MessageBox.Show("ZERO Calibration Fail", "");
            }
        }

        public void readxmlpara()
        {

        }

        private void sensor_list_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void B3_textbox_TextChanged(object sender, EventArgs e)
        {

        }

        #region 其中一种cal方法
        private void button2_Click(object sender, EventArgs e)
        {
            UInt16 crc = 0;
            int cal_value;
            // If parsing fails cal_value is 0, which the range check below rejects.
            Int32.TryParse(cal_value_textbox.Text, out cal_value);
            // The preset bytes 8 and 9 are replaced by the computed CRC before sending.
            Byte[] sendData = new Byte[] { 0x3A, this.parent.device_id, 0x09, 0x00, 0x00, 0x00, 0X00, 0x00, 0xD2, 0x38 };
                      

            // A 6-byte reply is expected here, shorter than the 10-byte replies of the write
            // commands.
            Byte[] readout = new Byte[6];
            sendData[2] = 0x09;
            sendData[5] = 0x01;
            sendData[7] = (Byte)cal_value;

            // Accepts 1 to 255; the value fits in one byte, sendData[7].
            if (cal_value > 255 | cal_value <= 0)
            { MessageBox.Show("Please enter a number between 0~255", "Error"); }
            else { 
                // Stays disabled until the countdown ends, or is re-enabled at once if the reply
                // fails its check or an exception is thrown.
                button2.Enabled = false; 
                try
                {
            crc = parent.MOD_CRC16(sendData, 8);
            sendData[8] = (Byte)crc;
            sendData[9] = (Byte)(crc / 256);

            parent.SendData(sendData);
            System.Threading.Thread.Sleep(200);
            parent.sp.Read(readout, 0, readout.Length);  //读出结果

            if (parent.MOD_CRC16(readout, (UInt32)readout.Length) == 0)
            { this.caltimer.Enabled = true;   //Calibration  倒数计时启动              
                System.Threading.Thread.Sleep(2000);

                parent.sp.DiscardInBuffer();
                parent.sp.DiscardOutBuffer();

                // At one tick per 1000 ms, 300 gives a five-minute countdown and 60 gives one
                // minute when parent.para_industry is 1.
                count = 300;
                if (parent.para_industry == 1)
                { count = 60; }
            }
            else button2.Enabled = true;
                }
                catch (Exception)
                {
                    button2.Enabled = true;
                    MessageBox.Show("S Calibration Fail", "");
                }
                }
        }
        #endregion

        private void label8_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the same four blocks with 0x1000 added to each address and fills the same
        /// controls. It does not read the serial numbers or update the sensor type.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            try
            {
                Read_04_command(0x1020);
                Read_04_command_30(0x1030);
                Read_04_command_40(0x1040);
                Read_04_command_50(0x1050);
            }
            catch (Exception)
            {
                MessageBox.Show("Read Error", "Error");
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            try
            {
                para_Address = Convert.ToByte(addr_textbox.Text);
                para_device_ID = Convert.ToByte(Device_ID_textbox.Text);

                UInt16 write_temp = (UInt16)(para_device_ID * 256 + para_Address);
                // The word sent is 0x1022, set here, and it goes to register 0x102A. The boxes are
                // still parsed, so bad text still shows the error. The result of the write is not
                // checked, and no success message is shown.
                write_temp = 0x1020 + 0x02;
                Write_06_command(0x1020 + 0X0A, write_temp);
            }
            catch (Exception)
            {
                MessageBox.Show("Write Error", "Error");
            }
        }

        #region calibration 123
        private void caltimer_Tick(object sender, EventArgs e)
        {
            count--;
            label_cal.Text = count.ToString();
            // The countdown ends at exactly 0: the timer stops and the span button is enabled
            // again.
            if (count == 0)
            {
                caltimer.Enabled = false;
                button2.Enabled = true;
            }
        }
        #endregion

        private void label1_Click_1(object sender, EventArgs e)
        {

        }

    }
}
