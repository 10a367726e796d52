/*
 * Checks for a hardware key through the native KL2DLL32 library and manages a time-limited demo
 * period stored in an encrypted file. Eight 16-bit codes are kept in the application settings as
 * encrypted hex strings. Each code property turns its string into bytes with getBytes, decrypts
 * them with the shared cached decryptor and reads the first two bytes high byte first. IsPresent
 * exchanges two KFUNC calls with the key and compares the final reply with the client codes.
 * IsDemoValid reads the demo window from data.dat and, while the clock is inside it, stores the
 * login time and writes the file back encrypted.
 */
namespace SoftPanelViewer
{
    using System;
    using System.Runtime.InteropServices;
    using System.IO;
    using System.Text;
    using System.Xml.Serialization;
    using System.Security.Cryptography;

    public class KeyLock
    {
        // VARIABLES
        private static ICryptoTransform decryptor = null;
        /// <summary>
        /// Like decryptor, this is built on first use and then reused by every call, so all
        /// encryption in the class goes through one transform instance.
        /// </summary>
        private static ICryptoTransform encryptor = null;
        /// <summary>
        /// Key and IV are shared by the encryptor and the decryptor. The settings codes and
        /// data.dat can therefore only be read back with these same bytes, and changing either
        /// makes every stored value undecryptable.
        /// </summary>
        private static readonly byte[] Key = new byte[]
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00,
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };
        /// <summary>
        /// Sixteen bytes match Rijndael's default 128-bit block size. CreateDecryptor and
        /// CreateEncryptor reject an IV of any other length.
        /// </summary>
        private static readonly byte[] IV = new byte[]
        {
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00
        };
        public static UInt16 LaunchAntiDebugger = 0;
        /// <summary>
        /// Passed as the first argument of the first KFUNC call in IsPresent.
        /// </summary>
        private static UInt16 KLCheck = 1;
        /// <summary>
        /// The ExpirationInfo getter and IsDemoValid both use this file, which sits under the
        /// all-users application data folder.
        /// </summary>
        private static readonly FileInfo file = new FileInfo(
            Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
                "SoftPanel/SoftPanel Viewer/data.dat"));


        // COSTRUTTORE E DISTRUTTORE
        public KeyLock()
        {
        }


        // IMPLEMENTAZIONE INTERFACCE
        // EVENT HANDLERS
        // FEATURES
        private static ushort ValidateCode1
        {
            // Each code property decrypts afresh on every read, and the first two plaintext bytes
            // form the value high byte first: bytes 0x12, 0x34 give 0x1234. Later bytes are
            // ignored, and a plaintext shorter than two bytes throws IndexOutOfRangeException.
            get
            {
                byte[] inferredCode1 = getBytes(Properties.Settings.Default.ValidateCode1);
                byte[] decryptedCode1 = getDecryptor().TransformFinalBlock(inferredCode1, 0, inferredCode1.Length);

                return (UInt16)((((ushort)decryptedCode1[0]) << 8) | ((ushort)decryptedCode1[1]));
            }
        }
        private static ushort ValidateCode2
        {
            get
            {
                byte[] inferredCode2 = getBytes(Properties.Settings.Default.ValidateCode2);
                byte[] decryptedCode2 = getDecryptor().TransformFinalBlock(inferredCode2, 0, inferredCode2.Length);

                return (UInt16)((((ushort)decryptedCode2[0]) << 8) | ((ushort)decryptedCode2[1]));
            }
        }
        private static ushort ValidateCode3
        {
            get
            {
                byte[] inferredCode3 = getBytes(Properties.Settings.Default.ValidateCode3);
                byte[] decryptedCode3 = getDecryptor().TransformFinalBlock(inferredCode3, 0, inferredCode3.Length);

                return (UInt16)((((ushort)decryptedCode3[0]) << 8) | ((ushort)decryptedCode3[1]));
            }
        }
        private static ushort ClientIDCode1
        {
            get
            {
                byte[] inferredCode1 = getBytes(Properties.Settings.Default.ClientIDCode1);
                byte[] decryptedCode1 = getDecryptor().TransformFinalBlock(inferredCode1, 0, inferredCode1.Length);

                return (UInt16)((((ushort)decryptedCode1[0]) << 8) | ((ushort)decryptedCode1[1]));
            }
        }
        private static ushort ClientIDCode2
        {
            get
            {
                byte[] inferredCode2 = getBytes(Properties.Settings.Default.ClientIDCode2);
                byte[] decryptedCode2 = getDecryptor().TransformFinalBlock(inferredCode2, 0, inferredCode2.Length);

                return (UInt16)((((ushort)decryptedCode2[0]) << 8) | ((ushort)decryptedCode2[1]));
            }
        }
        private static ushort ReadCode1
        {
            get
            {
                byte[] inferredCode1 = getBytes(Properties.Settings.Default.ReadCode1);
                byte[] decryptedCode1 = getDecryptor().TransformFinalBlock(inferredCode1, 0, inferredCode1.Length);

                return (UInt16)((((ushort)decryptedCode1[0]) << 8) | ((ushort)decryptedCode1[1]));
            }
        }
        private static ushort ReadCode2
        {
            get
            {
                byte[] inferredCode2 = getBytes(Properties.Settings.Default.ReadCode2);
                byte[] decryptedCode2 = getDecryptor().TransformFinalBlock(inferredCode2, 0, inferredCode2.Length);

                return (UInt16)((((ushort)decryptedCode2[0]) << 8) | ((ushort)decryptedCode2[1]));
            }
        }
        private static ushort ReadCode3
        {
            get
            {
                byte[] inferredCode3 = getBytes(Properties.Settings.Default.ReadCode3);
                byte[] decryptedCode3 = getDecryptor().TransformFinalBlock(inferredCode3, 0, inferredCode3.Length);

                return (UInt16)((((ushort)decryptedCode3[0]) << 8) | ((ushort)decryptedCode3[1]));
            }
        }
        /// <summary>
        /// Shifts inside a 32-bit int, keeps the low 16 bits and ORs the bits pushed past bit 15
        /// back in at the bottom. For example, 0x8001 by 1 gives 0x10002, which splits into 0x0002
        /// and 0x1 and combines to 0x0003. The rotation is correct for n from 0 to 16, and callers
        /// pass at most 15.
        /// </summary>
        private static ushort RotateLeft(ushort val, int n)
        {
            int eightBitVal = val << n;
            return (ushort)((eightBitVal & 0xffff) | (eightBitVal >> 16));
        }
        /// <summary>
        /// Decrypts the whole file, reads it as UTF-16 text and deserializes it as ExpirationInfo
        /// XML. A file of 1 MiB or more is treated like a missing one.
        /// </summary>
        public static ExpirationInfo ExpirationInfo
        {
            get
            {
                ExpirationInfo result;
                XmlSerializer deserializer = new XmlSerializer(typeof(ExpirationInfo));
                if (file.Exists && file.Length < 1 * 1024 * 1024)
                {
                    byte[] encodedStream = File.ReadAllBytes(file.FullName);
                    byte[] decodedStream = getDecryptor().TransformFinalBlock(encodedStream, 0, encodedStream.Length);

                    result = (ExpirationInfo)deserializer.Deserialize(new StringReader(Encoding.Unicode.GetString(decodedStream)));
                }
                else
                {
                    // This window is not saved here, so every read without a file starts fifteen
                    // days from that moment. IsDemoValid persists it on the first successful
                    // check.
                    result = new ExpirationInfo(DateTime.MinValue, DateTime.Now.AddDays(15));
                }

                return result;
            }
        }


        // PUBLIC METHODS
        public static bool IsPresent()
        {
            // Any failure returns false through the catch, including a missing native DLL, a
            // settings string that fails to decrypt or a reply that does not parse.
            try
            {
                uint rc;
                ushort word1, word0;

                // The 32-bit reply splits into two words: 0xABCD1234 gives word0 0x1234 and word1
                // 0xABCD.
                rc = KFUNC(KLCheck, ValidateCode1, ValidateCode2, ValidateCode3);
                word0 = (UInt16)(rc & 0xffff);
                word1 = (UInt16)(rc >> 16);

                // The first argument rotates word0 left by word1's low 3 bits and XORs in
                // ReadCode3 and word1. The second rotates word1 by word0's low 4 bits, and the
                // third is word0 XOR word1. The reply must split into exactly ClientIDCode1 and
                // ClientIDCode2.
                rc = KFUNC(
                    (ushort)(RotateLeft(word0, word1 & 0x07) ^ ReadCode3 ^ word1),
                    RotateLeft(word1, word0 & 0x0f),
                    (ushort)(word0 ^ word1),
                    0);
                word0 = (UInt16)(rc & 0xffff);
                word1 = (UInt16)(rc >> 16);

                return word0 == ClientIDCode1 && word1 == ClientIDCode2 ? true : false;
            }
            catch
            {
                // a failed decryption leaves the cached decryptor mid-chain: start the next one afresh
                decryptor = null;
                return false;
            }
        }
        /// <summary>
        /// Passes only while the current time lies between the stored previous login and the
        /// expiration, with both bounds inclusive. On success the file is rewritten with the new
        /// login time, creating its folder if needed. Any exception, including a failed write,
        /// returns false.
        /// </summary>
        public static bool IsDemoValid()
        {
            try
            {
                // Read once, so both comparisons and the update work on the same decrypted
                // snapshot.
                ExpirationInfo info = ExpirationInfo;                

                if (DateTime.Now >= info.PreviousLogin && DateTime.Now <= info.Expiration)
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(ExpirationInfo));

                    // Raises the lower bound to now, so a later run with the clock set back before
                    // this moment fails the range test.
                    info.PreviousLogin = DateTime.Now;
                    StringBuilder sb = new StringBuilder();
                    serializer.Serialize(new StringWriter(sb), info);
                    // Must stay UTF-16 to match the Encoding.Unicode decoding in the
                    // ExpirationInfo getter.
                    byte[] encodedStream = Encoding.Unicode.GetBytes(sb.ToString());
                    byte[] decodedStream = getEncryptor().TransformFinalBlock(encodedStream, 0, encodedStream.Length);                    
                    if (!file.Directory.Exists)
                    {
                        file.Directory.Create();
                    }
                    // Replaces the whole file. If this write throws, the method returns false even
                    // though the period was valid.
                    File.WriteAllBytes(file.FullName, decodedStream);

                    return true;
                }

                return false;
            }
            catch
            {
                return false;
            }
        }


        // METODI ESTERNI
        [DllImport("KL2DLL32.DLL", ExactSpelling = false, CharSet = CharSet.Auto)]
        private static extern UInt32 KFUNC(int arg1, int arg2, int arg3, int arg4);
        [DllImport("KL2DLL32.DLL", ExactSpelling = false, CharSet = CharSet.Auto)]
        private static extern UInt32 KEYBD(int arg1);
        [DllImport("KL2DLL32.DLL", ExactSpelling = false, CharSet = CharSet.Ansi)]
        private static extern UInt32 KBLOCK(UInt32 task, UInt32 address, UInt32 byteCount, UInt16[] pArray);
        [DllImport("KL2DLL32.DLL", ExactSpelling = false, CharSet = CharSet.Ansi)]
        private static extern UInt32 KEXEC(String ExeDir, String ExeFile, String UserPin, StringBuilder InBuffer, Int16 SizeBuffer);
        [DllImport("KL2DLL32.DLL", ExactSpelling = false, CharSet = CharSet.Ansi)]
        public static extern void KGETGUSN(IntPtr pArray);
        [DllImport("KL2DLL32.DLL", ExactSpelling = false, CharSet = CharSet.Ansi)]
        public static extern UInt64 GETLASTKEYERROR();


        // PROTECTED METHODS
        // PRIVATE METHODS
        private static byte[] getBytes(string hexa)
        {
            // Strips "0x" prefixes, dashes, spaces and commas, then turns each pair of hex digits
            // into one byte, so "1A-2B" becomes "1A2B" and then 0x1A, 0x2B. The replacement is
            // case-sensitive, so a "0X" prefix survives and makes Convert.ToByte throw a
            // FormatException.
            string hex = hexa
                .Replace("0x", "")
                .Replace("-", "")
                .Replace(" ", "")
                .Replace(",", "");

            // An odd digit count drops the last digit: length 5 gives a 2-byte array, and the loop
            // stops after index 2. Any non-hex character throws a FormatException.
            byte[] bytes = new byte[hex.Length / 2];
            for (int i = 0; i < hex.Length - 1; i += 2)
            {
                bytes[i / 2] = Convert.ToByte(hex[i] + "" + hex[i + 1], 16);
            }

            return bytes;
        }
        /// <summary>
        /// Creates the decryptor once and caches it. After IsPresent's catch nulls the field, the
        /// next call builds a new one.
        /// </summary>
        private static ICryptoTransform getDecryptor()
        {
            if (decryptor == null)
            {
                Rijndael rijAlg = Rijndael.Create();
                decryptor = rijAlg.CreateDecryptor(Key, IV);
            }

            return decryptor;
        }
        /// <summary>
        /// Mirrors getDecryptor with the same Key and IV, so the encryptor's output is readable by
        /// the decryptor.
        /// </summary>
        private static ICryptoTransform getEncryptor()
        {
            if (encryptor == null)
            {
                Rijndael rijAlg = Rijndael.Create();
                encryptor = rijAlg.CreateEncryptor(Key, IV);
            }

            return encryptor;
        }
    }
    /// <summary>
    /// These constants use UInt64, the type GETLASTKEYERROR returns, so they compare with its
    /// result without casts.
    /// </summary>
    public struct KeyError
    {
        public const UInt64 NoError = 0;
        public const UInt64 ParityError = 1;
        public const UInt64 ComError = 2;
        public const UInt64 NonFatalKeyError = 110;
        public const UInt64 FailKeyTimeout = 2003;
        public const UInt64 FailKeyError = 2004;
        public const UInt64 FailNoKey = 2005;
        public const UInt64 FailWrongType = 2006;
        public const UInt64 FailRefused = 2007;
        public const UInt64 RuntimeKeyError = 3001;
        public const UInt64 ExecCreateError = 5001;
        public const UInt64 ExecFileError = 5002;
        public const UInt64 ExecKeyError = 5003;
        public const UInt64 ExitReadOnlyPart = 5004;
        public const UInt64 KeyConfigurationMismatch = 7001;
    }
}
