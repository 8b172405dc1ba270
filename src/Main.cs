using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace HelloWorld
{
    public partial class Main : Form
    {
        /// <summary>
        /// The serial line to the sensor. Parameter sends and reads through it; a sensor that does
        /// not answer ends a read after ReadTimeout instead of hanging the window.
        /// </summary>
        public SerialPort sp = new SerialPort("COM1", 115200, Parity.None, 8, StopBits.One);
        public bool isOpen;
        public Byte device_id;
        // 1 when the sensor is an industry type, which shortens Parameter's S CAL countdown.
        public Byte para_industry;

        public Main()
        {
            InitializeComponent();
            sp.ReadTimeout = 500;
            cbxPort.Items.AddRange(SerialPort.GetPortNames());
        }

        #region CRC16
        /// <summary>
        /// Modbus CRC-16 over the first length bytes. Frames carry it low byte first, so the CRC
        /// over a whole good frame, CRC bytes included, is 0.
        /// </summary>
        public UInt16 MOD_CRC16(Byte[] data, UInt32 length)
        {
            UInt16 crc = 0xFFFF;
            for (UInt32 i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                    {
                        crc = (UInt16)((crc >> 1) ^ 0xA001);
                    }
                    else crc = (UInt16)(crc >> 1);
                }
            }
            return crc;
        }
        #endregion

        public void SendData(Byte[] data)
        {
            sp.Write(data, 0, data.Length);
        }

        #region 读取04指令 address=96
        public void Read_04_command_60(UInt16 address)
        {
            Byte[] sendData = new Byte[] { 0x3A, this.device_id, 0X04, 0x00, 0x00, 0x04, 0X00, 0x00, 0x00, 0x00 };

            UInt16 crc = 0;
            Byte readlengh = 2;
            Byte[] readout = new Byte[readlengh * 2 + 8];   //多读出8个字节
            sendData[3] = (Byte)(address / 256);
            sendData[4] = (Byte)(address);
            sendData[5] = readlengh;

            crc = MOD_CRC16(sendData, 8);
            sendData[8] = (Byte)crc;
            sendData[9] = (Byte)(crc / 256);

            SendData(sendData);
            System.Threading.Thread.Sleep(300);
            sp.Read(readout, 0, readout.Length);  //读出结果

            if (MOD_CRC16(readout, (UInt32)readout.Length) != 0)
            {
                SendData(sendData);
                System.Threading.Thread.Sleep(100);
                sp.Read(readout, 0, readout.Length);
            }

            // The live gas reading is a signed word; the low byte of the next word is the
            // industry flag.
            reading_label.Text = ((Int16)(readout[6] * 256 + readout[7])).ToString();
            para_industry = readout[9];

            sp.DiscardInBuffer();
            sp.DiscardOutBuffer();
        }
        #endregion

        public void StopTask()
        {
            readtimer.Enabled = false;
        }

        private void readtimer_Tick(object sender, EventArgs e)
        {
            try
            {
                Read_04_command_60(96);
            }
            catch (Exception)
            {
                StopTask();
                MessageBox.Show("Read Error", "Error");
            }
        }

        private void buttonopen_Click(object sender, EventArgs e)
        {
            StopTask();
            isOpen = false;
            try
            {
                // Closing first lets Open switch to another port; it does nothing on a closed one.
                sp.Close();
                sp.PortName = cbxPort.Text;
                sp.Open();
                device_id = Convert.ToByte(ID_textbox.Text);
                isOpen = true;
                readtimer.Enabled = true;
            }
            catch (Exception)
            {
                MessageBox.Show("COM PORT open error", "Error");
            }
        }

        private void buttonparameter_Click(object sender, EventArgs e)
        {
            new Parameter(this).ShowDialog();
            if (isOpen == true)
            {
                readtimer.Enabled = true;
            }
        }
    }
}
