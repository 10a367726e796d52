/*
 * Sets the Language user setting in an XML config file to the second argument, then saves the file
 * in place.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;

namespace SetDefaultLanguage
{
    class Program
    {
        static void Main(string[] args)
        {

            // With fewer than two arguments nothing is read or written.
            if (args.Length >= 2)
            {
                var doc = new XmlDocument();
                doc.XmlResolver = null;

                // Path.Combine returns args[0] unchanged if it is absolute; otherwise it resolves
                // against the calling assembly's folder.
                string filename = Path.Combine(Path.GetDirectoryName(Assembly.GetCallingAssembly().Location), args[0]);
                Console.WriteLine("path = " + filename);
                Console.WriteLine("loading");
                doc.Load(filename);
                foreach (XmlNode node in doc.SelectNodes("/configuration/userSettings/SoftPanelViewer.Properties.Settings/setting[@name='Language']/value"))
                {
                    Console.WriteLine("set language");
                    node.InnerText = args[1];
                }
                Console.WriteLine("saving");
                // The file is saved even when no Language node matched.
                doc.Save(filename);
            }
        }
    }
}
