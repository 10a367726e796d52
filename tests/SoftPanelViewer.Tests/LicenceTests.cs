/*
 * Tests the demo licence when no key is present. The first start writes a new encrypted record
 * that allows fifteen days. A record that has already expired, whose previous login lies in the
 * future, or that cannot be decrypted must stop the demo.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;
using Xunit;

namespace SoftPanelViewer.Tests {
    public class LicenceTests {
        /// <summary>
        /// The file location is read from KeyLock's static field, so the test works on the same
        /// file the viewer uses.
        /// </summary>
        static readonly FileInfo dataFile = Ui.Get<FileInfo>(typeof(KeyLock), "file");

        // KeyLock reads data.dat's state once a run: each step here is a new start of the viewer
        static bool Start() {
            // FileInfo caches its state, so Refresh makes Exists reflect the writes and deletes
            // made since the last check.
            dataFile.Refresh();
            return !KeyLock.IsPresent() && KeyLock.IsDemoValid();
        }

        /// <summary>
        /// Builds a record the way the viewer stores it: XML of an ExpirationInfo, turned into
        /// UTF-16 bytes and encrypted with KeyLock's own encryptor.
        /// </summary>
        static void WriteDemo(DateTime previousLogin, DateTime expiration) {
            StringBuilder sb = new StringBuilder();
            new XmlSerializer(typeof(ExpirationInfo)).Serialize(new StringWriter(sb), new ExpirationInfo(previousLogin, expiration));
            byte[] plain = Encoding.Unicode.GetBytes(sb.ToString());
            System.Security.Cryptography.ICryptoTransform encryptor =
                (System.Security.Cryptography.ICryptoTransform)Ui.Call(typeof(KeyLock), "getEncryptor");
            File.WriteAllBytes(dataFile.FullName, encryptor.TransformFinalBlock(plain, 0, plain.Length));
        }

        [Fact]
        public void Without_a_key_the_demo_runs_fifteen_days_and_refuses_an_expired_or_tampered_record() {
            // Any existing data file is kept here and put back in finally, so the licence state on
            // the machine is unchanged afterwards.
            byte[] saved = File.Exists(dataFile.FullName) ? File.ReadAllBytes(dataFile.FullName) : null;
            try {
                dataFile.Delete();
                Assert.True(Start());
                Assert.True(File.Exists(dataFile.FullName));

                Assert.True(Start());
                Assert.InRange(KeyLock.ExpirationInfo.Expiration, DateTime.Now.AddDays(14.9), DateTime.Now.AddDays(15));

                WriteDemo(DateTime.Now.AddDays(-20), DateTime.Now.AddDays(-5));
                Assert.False(Start());

                // A previous login one day ahead of now must be refused, even though the expiry is
                // still ten days away.
                WriteDemo(DateTime.Now.AddDays(1), DateTime.Now.AddDays(10));
                Assert.False(Start());

                // 64 zero bytes do not decrypt to a record and must count as invalid.
                File.WriteAllBytes(dataFile.FullName, new byte[64]);
                Assert.False(Start());
            } finally {
                if (saved != null) File.WriteAllBytes(dataFile.FullName, saved); else dataFile.Delete();
                dataFile.Refresh();
            }
        }
    }
}
