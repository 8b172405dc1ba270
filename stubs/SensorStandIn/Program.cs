// Stand-in for the gas sensor on the serial line, which these machines lack. It answers the
// program's requests from a memory of bytes, one big-endian word every 2 bytes:
//   mono SensorStandIn.exe DEVICE_END [ADDR=VALUE ...]
// Each ADDR=VALUE (decimal or 0x hex) sets a word before the factory block is copied; bad=FUNC
// spoils the CRC of every answer to that function code.
using System;
using System.IO.Ports;
using System.Text;

namespace SensorStandIn
{
    static class Program
    {
        // The sensor's raw signal; the live reading at 96 is this less the zero word at 50.
        const int RawSignal = 1234;
        static readonly Byte[] memory = new Byte[0x10000 + 512];
        static int bad = -1;

        static int Word(int address)
        {
            return (Int16)(memory[address] * 256 + memory[address + 1]);
        }

        static void SetWord(int address, int value)
        {
            memory[address] = (Byte)(value >> 8);
            memory[address + 1] = (Byte)value;
        }

        static UInt16 Crc(Byte[] data, int length)
        {
            UInt16 crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (UInt16)((crc >> 1) ^ 0xA001) : (UInt16)(crc >> 1);
                }
            }
            return crc;
        }

        static int Number(string text)
        {
            return text.StartsWith("0x") ? Convert.ToInt32(text, 16) : Convert.ToInt32(text);
        }

        static void Main(string[] args)
        {
            Encoding.ASCII.GetBytes("SN-0001").CopyTo(memory, 0);
            Encoding.ASCII.GetBytes("GS-2026-0042").CopyTo(memory, 16);
            SetWord(40, 30);        // t2
            SetWord(42, 0x0105);    // ID 1, I2C address 5
            SetWord(44, 0x0102);    // firmware 1.2
            SetWord(46, 2);         // CO
            SetWord(48, 500);       // sensitivity 0.05
            SetWord(50, 100);       // zero
            SetWord(52, 2500);      // Tcal 25.00
            SetWord(64, 1);
            SetWord(66, 2);
            SetWord(68, 3);
            SetWord(80, 0);         // 115200 baud
            SetWord(98, 0);         // not an industry sensor
            for (int i = 1; i < args.Length; i++)
            {
                string[] pair = args[i].Split('=');
                if (pair[0] == "bad") bad = Number(pair[1]);
                else SetWord(Number(pair[0]), Number(pair[1]));
            }
            Array.Copy(memory, 0x20, memory, 0x1020, 0x34);
            // A newly written ID is answered to at the next start.
            Byte id = memory[42];

            SerialPort port = new SerialPort(args[0], 115200, Parity.None, 8, StopBits.One);
            port.Open();
            Console.WriteLine("ready");

            Byte[] request = new Byte[10];
            int received = 0;
            while (true)
            {
                received += port.Read(request, received, request.Length - received);
                if (received < request.Length) continue;
                received = 0;
                if (Crc(request, request.Length) != 0) continue;

                int address = request[3] * 256 + request[4];
                int length = request[2] == 0x04 ? 2 * request[5] + 8 : request[2] == 0x09 ? 6 : 10;
                Byte[] reply = new Byte[length];
                Array.Copy(request, reply, 6);
                if (request[1] != id)
                {
                    reply[2] = 0x08;
                }
                else if (request[2] == 0x04)
                {
                    SetWord(96, RawSignal - Word(50));
                    Array.Copy(memory, address, reply, 6, 2 * request[5]);
                }
                else if (request[2] == 0x06)
                {
                    Array.Copy(request, 6, memory, address, 2);
                    Array.Copy(request, 6, reply, 6, 2);
                }
                else if (request[2] == 0x07)
                {
                    SetWord(50, RawSignal);
                    Array.Copy(memory, 50, reply, 6, 2);
                }
                UInt16 crc = Crc(reply, length - 2);
                if (request[2] == bad) crc ^= 0xFFFF;
                reply[length - 2] = (Byte)crc;
                reply[length - 1] = (Byte)(crc >> 8);
                port.Write(reply, 0, length);
            }
        }
    }
}
