/*
 * Starts the application. It makes sure the folder altelix\PowerSave exists under the user's
 * roaming application data, writes a settings file with an empty Settings root there if none
 * exists, and then runs the main window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace PowerSave
{
    internal static class Program
    {
        /// <summary>
        ///   The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // check for the tools folder
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\altelix"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\altelix");
            }

            // check for PowerSave folder
            if (!Directory.Exists(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\altelix\\PowerSave"))
            {
                Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\altelix\\PowerSave");
            }

            // Full path of the settings file inside the folders created above.
            string sConfig = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\altelix\\PowerSave\\PowerSave.xml";

            // check for config file. If not create default config file
            if (!File.Exists( sConfig))
            {
                try
                {
                    // The root element name Settings matches the XmlRoot name declared on
                    // SettingsType.
                    using (XmlWriter writer = XmlWriter.Create(sConfig))
                    {
                        writer.WriteStartDocument();
                        writer.WriteStartElement("Settings");
                        writer.WriteEndElement();
                        writer.WriteEndDocument();
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "Critical Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // If the config file cannot be created, the process ends with exit code -1
                    // before any window opens.
                    Environment.Exit(-1);
                }
            }
            Application.Run(new FrmMainUI());
        }
    }
}
