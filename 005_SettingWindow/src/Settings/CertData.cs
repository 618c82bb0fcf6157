/*
 * Loads a file the user picks into a byte buffer, transforms it, appends a two-byte big-endian
 * checksum and passes the result to a send function supplied by the caller. DataPrep runs the
 * steps in a fixed order through virtual hooks. The base class leaves the bytes unchanged, and
 * PrivateKeyData replaces only the transform. The fields path, buf, size and checksum are shared
 * state written by those steps. DataPrep must succeed before SendData, which reads buf directly.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SettingWindow
{
    public class CertData
    {
        protected string path;
        protected byte[] buf;

        public int size { get; set; }
        public ushort checksum { get; set; }

        public bool DataPrep()
        {
            // If the dialog is cancelled, DataPrep returns false before any state changes, so buf
            // keeps whatever an earlier run left in it.
            if (OpenFileDialog(ref path) == false)
            {
                return false;
            }
            try
            {
                // Order matters: the checksum is computed after Encryption, so it covers the
                // transformed bytes. SetSize runs last so it can count the two appended checksum
                // bytes. Any exception in these steps makes DataPrep return false.
                SetBuffer();
                Encryption();
                SetChecksum();
                AddBufferCheckSum();
                SetSize(size);
            }
            catch
            {
                return false;
            }
            return true;
        }
        protected virtual void SetBuffer()
        {
            buf = ReadFile(path);
            size = buf.Length;
        }
        protected virtual void Encryption()
        {
        }
        /// <summary>
        /// Packs the low 24 bits of fileSize high byte first: 70000 (0x011170) gives 0x01, 0x11,
        /// 0x70, and any higher bits are dropped.
        /// </summary>
        protected byte[] GetBufferByteSize(int fileSize)
        {
            var sizeBytes = new byte[3];
            for (int i = 0; i < sizeBytes.Length; i++)
            {
                sizeBytes[i] = (byte)((fileSize >> (16 - 8 * i)) & 0xFF);
            }
            return sizeBytes;
        }
        protected virtual void SetChecksum()
        {
            // This is the sum of all bytes modulo 65536, because ushort addition wraps: the bytes
            // 0xFF and 0x02 give 0x0101.
            ushort sum = 0;
            foreach (byte dat in buf)
            {
                sum += dat;
            }
            checksum = (ushort)(sum & 0xFFFF);
        }
        protected void AddBufferCheckSum()
        {
            var checksumBytes = GetBufferCheckSum(checksum);
            buf = buf.Concat(checksumBytes).ToArray();
        }
        /// <summary>
        /// Splits the checksum high byte first: 0x1234 yields 0x12 and then 0x34.
        /// </summary>
        protected byte[] GetBufferCheckSum(ushort checksum)
        {
            var checksumBytes = new byte[2];
            for (int i = 0; i < checksumBytes.Length; i++)
            {
                checksumBytes[i] = (byte)((checksum >> (8 - 8 * i)) & 0xFF);
            }
            return checksumBytes;
        }
        protected virtual void SetSize(int fileSize)
        {
            size += 2;
        }
        protected bool OpenFileDialog(ref string path)
        {
            var dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() != DialogResult.OK)
            {
                return false;
            }
            path = dialog.FileName;
            return true;
        }
        protected byte[] ReadFile(string filePath)
        {
            using (var fs = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                var data = new byte[fs.Length];
                fs.Read(data, 0, data.Length);
                return data;
            }
        }
        /// <summary>
        /// Sends the whole buffer, checksum included, in one call, with its length and 10000 as the
        /// other arguments. It returns the send function's result, and update is never called.
        /// </summary>
        internal bool SendData(Func<byte[], int, int, bool> send, Action<double> update = null)
        {
            if (send(buf, buf.Length, 10000) == false)
            {
                return false;
            }
            return true;
        }
        public byte Xor(byte a, byte b)
        {
            return (byte)(a ^ b);
        }
    }

    public class PrivateKeyData : CertData
    {
        private string keyString = "KEY_PLACEHOLDER";

        protected override void SetBuffer()
        {
            buf = ReadFile(path);
            size = buf.Length;
        }
        protected override void Encryption()
        {
            var keyArr = Encoding.UTF8.GetBytes(keyString);
            // Only key bytes 0 to 7 are used, repeating every eight buffer bytes. The key must
            // therefore encode to at least eight UTF-8 bytes, or the index throws and DataPrep
            // returns false.
            Enumerable.Range(0, buf.Length).ToList().ForEach(i => buf[i] = Xor(buf[i], keyArr[i % 8]));
            // This pass runs after the XOR pass, so undoing the transform means reversing the bits
            // first and then XORing.
            Enumerable.Range(0, buf.Length).ToList().ForEach(i => buf[i] = Reverse8(buf[i]));
        }
        /// <summary>
        /// Reverses the bit order by swapping adjacent bits, then bit pairs, then nibbles: 0x01
        /// becomes 0x02, then 0x08, then 0x80. The byte cast drops any bits shifted past bit 7.
        /// </summary>
        private byte Reverse8(int dat)
        {
            dat = (dat & 0x55) << 1 | (dat & 0xAA) >> 1;
            dat = (dat & 0x33) << 2 | (dat & 0xCC) >> 2;
            return (byte)(dat << 4 | dat >> 4);
        }
        protected override void SetSize(int fileSize)
        {
            size += 2;
        }
    }
}
