// Stand-in for the HslCommunication library, which is not served here: hex text to bytes.
using System;
using System.Collections.Generic;

namespace HslCommunication.BasicFramework
{
    public class SoftBasic
    {
        /// <summary>
        /// Two hex digits a byte; spaces between bytes are skipped.
        /// </summary>
        public static byte[] HexStringToBytes(string hex)
        {
            List<byte> bytes = new List<byte>();
            hex = hex.Replace(" ", "");
            for (int i = 0; i + 1 < hex.Length; i += 2)
            {
                bytes.Add(Convert.ToByte(hex.Substring(i, 2), 16));
            }
            return bytes.ToArray();
        }
    }
}
