using System;
using System.Globalization;
using System.Security.Cryptography;

namespace GALSARIA
{
    /// <summary>
    /// Firmware files (.vtbhex) are Intel HEX text encrypted with DES (CBC, PKCS7 padding); the key
    /// and initialisation vector are the FirmwareKey and FirmwareIV settings, 16 hex digits each.
    /// </summary>
    public static class Encrypt
    {
        public static byte[] DecryptDESByteArray(byte[] encrypted)
        {
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Mode = CipherMode.CBC;
                des.Padding = PaddingMode.PKCS7;
                des.Key = HexToBytes(Properties.Settings.Default.FirmwareKey);
                des.IV = HexToBytes(Properties.Settings.Default.FirmwareIV);
                using (ICryptoTransform decryptor = des.CreateDecryptor())
                {
                    return decryptor.TransformFinalBlock(encrypted, 0, encrypted.Length);
                }
            }
        }

        private static byte[] HexToBytes(string hex)
        {
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < bytes.Length; i++)
                bytes[i] = byte.Parse(hex.Substring(i * 2, 2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return bytes;
        }
    }
}
