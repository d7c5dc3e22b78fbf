// Stand-in for the SpectroDens device layer's firmware flashing (Zalterix.SpectroDens.Flash) and the
// device data format class (Zalterix.SpectroDens.IO.DataFormatV1). FlashUpdate checks every Intel-HEX
// record of FlashHexString (start code, length, hex digits, checksum, end record) before anything is
// written, then erases, writes and reads back the program memory through the IUSB boot-loader calls of
// the (simulated) instrument, reporting messages and progress through the two delegates.
using System;
using System.Collections.Generic;
using System.Globalization;
using Zalterix.SpectroDens.IO;

namespace Zalterix.SpectroDens.Flash
{
    public class FlashException : Exception
    {
        public FlashException(string message) : base(message) { }
    }

    /// <summary>The USB connection failed while flashing.</summary>
    public class FlashUSBException : FlashException
    {
        public FlashUSBException(string message) : base(message) { }
    }

    /// <summary>The memory read back differs from what was written.</summary>
    public class FlashVerifyException : FlashException
    {
        public FlashVerifyException(string message) : base(message) { }
    }

    /// <summary>The hex text is not a valid Intel-HEX file; FileName names the faulty record.</summary>
    public class HexFileFormatException : FlashException
    {
        public HexFileFormatException(string fileName, string message) : base(message) { FileName = fileName; }
        public string FileName { get; private set; }
    }

    public class FlashSettings
    {
        public delegate void FlashMessage(string msg);
        public delegate void FlashProgress(double percentage);

        private readonly IUSB m_usb;
        private readonly FlashMessage m_message;
        private readonly FlashProgress m_progress;

        public FlashSettings(IUSB usb, FlashMessage message, FlashProgress progress)
        {
            m_usb = usb;
            m_message = message;
            m_progress = progress;
            FlashHexString = "";
        }

        /// <summary>The firmware as Intel-HEX text.</summary>
        public string FlashHexString { get; set; }

        /// <summary>Erase the whole program memory before writing (otherwise only the records are written).</summary>
        public bool FlashProgCompleteFlash { get; set; }

        private class Block
        {
            public int Address;
            public byte[] Data;
        }

        public bool FlashUpdate()
        {
            Message("Checking hex file ...");
            List<Block> blocks = ParseHex(FlashHexString);
            int total = 0;
            foreach (Block b in blocks) total += b.Data.Length;
            Message(String.Format("{0} records, {1} bytes", blocks.Count, total));
            Progress(0);

            if (FlashProgCompleteFlash)
            {
                Message("Erasing flash memory ...");
                Check(m_usb.FlashErase(), "erase");
            }

            Message("Writing flash memory ...");
            int done = 0;
            foreach (Block b in blocks)
            {
                Check(m_usb.FlashWrite(b.Address, b.Data), String.Format("write at 0x{0:X6}", b.Address));
                done += b.Data.Length;
                Progress(80.0 * done / Math.Max(1, total));
            }

            Message("Verifying flash memory ...");
            done = 0;
            foreach (Block b in blocks)
            {
                byte[] read = m_usb.FlashRead(b.Address, b.Data.Length);
                if (read == null)
                    throw new FlashUSBException(String.Format("USB error: read at 0x{0:X6}", b.Address));
                for (int i = 0; i < b.Data.Length; i++)
                    if (read.Length <= i || read[i] != b.Data[i])
                        throw new FlashVerifyException(String.Format("Verify error at 0x{0:X6}", b.Address + i));
                done += b.Data.Length;
                Progress(80.0 + 20.0 * done / Math.Max(1, total));
            }

            Message("Restarting the instrument ...");
            Check(m_usb.FlashRestart(), "restart");
            Progress(100);
            Message("Flash update complete.");
            return true;
        }

        private void Check(int result, string step)
        {
            if (result != 0)
                throw new FlashUSBException("USB error " + result + ": " + step);
        }

        private void Message(string msg) { if (m_message != null) m_message(msg); }
        private void Progress(double p) { if (m_progress != null) m_progress(p); }

        /// <summary>Intel-HEX: ":" LL AAAA TT data CC per line; types 00 data, 01 end, 02/04 address extension, 03/05 start address.</summary>
        private static List<Block> ParseHex(string hex)
        {
            List<Block> blocks = new List<Block>();
            string[] lines = (hex ?? "").Split('\n');
            int upper = 0;
            bool end = false;
            for (int n = 0; n < lines.Length && !end; n++)
            {
                string line = lines[n].Trim();
                if (line.Length == 0) continue;
                string where = "line " + (n + 1);
                if (line[0] != ':' || line.Length < 11 || (line.Length - 1) % 2 != 0)
                    throw new HexFileFormatException(where, "Not a hex record: " + where);
                byte[] rec = new byte[(line.Length - 1) / 2];
                for (int i = 0; i < rec.Length; i++)
                    if (!byte.TryParse(line.Substring(1 + 2 * i, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out rec[i]))
                        throw new HexFileFormatException(where, "Invalid hex digits: " + where);
                if (rec[0] + 5 != rec.Length)
                    throw new HexFileFormatException(where, "Wrong record length: " + where);
                int sum = 0;
                foreach (byte b in rec) sum += b;
                if ((sum & 0xFF) != 0)
                    throw new HexFileFormatException(where, "Checksum error: " + where);
                int address = (rec[1] << 8) | rec[2];
                switch (rec[3])
                {
                    case 0:
                        byte[] data = new byte[rec[0]];
                        Array.Copy(rec, 4, data, 0, data.Length);
                        blocks.Add(new Block { Address = upper + address, Data = data });
                        break;
                    case 1:
                        end = true;
                        break;
                    case 2:
                        upper = ((rec[4] << 8) | rec[5]) << 4;
                        break;
                    case 4:
                        upper = ((rec[4] << 8) | rec[5]) << 16;
                        break;
                    case 3:
                    case 5:
                        break;
                    default:
                        throw new HexFileFormatException(where, "Unknown record type: " + where);
                }
            }
            if (!end)
                throw new HexFileFormatException("end record", "The hex file has no end record.");
            if (blocks.Count == 0)
                throw new HexFileFormatException("data records", "The hex file holds no data.");
            return blocks;
        }
    }
}

namespace Zalterix.SpectroDens.IO
{
    /// <summary>Data format version 1 of the instrument's items (the view only creates it).</summary>
    public class DataFormatV1
    {
    }
}
