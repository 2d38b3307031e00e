using System;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace PowerSave
{
    /// <summary>
    /// Turns the settings types into XML and back. XmlSerializer does the work; PrettyPrint, set
    /// by Controller.SaveConfig, indents the output.
    /// </summary>
    public static class Serializer
    {
        #region Class Members
        private static bool m_bPrettyPrint = false;
        #endregion

        #region Properties
        public static bool PrettyPrint
        {
            get { return m_bPrettyPrint; }
            set { m_bPrettyPrint = value; }
        }
        #endregion

        #region Public Methods
        ////Serializes the object as the given type, to a UTF-8 XML string
        public static string ToXml(object objValue, Type objType)
        {
            XmlWriterSettings objSettings = new XmlWriterSettings();
            objSettings.Encoding = new UTF8Encoding(false);
            objSettings.Indent = m_bPrettyPrint;
            using (MemoryStream objStream = new MemoryStream())
            {
                using (XmlWriter objWriter = XmlWriter.Create(objStream, objSettings))
                {
                    new XmlSerializer(objType).Serialize(objWriter, objValue);
                }
                return Encoding.UTF8.GetString(objStream.ToArray());
            }
        }

        ////Deserializes the XML string as the given type
        ////A null string throws ArgumentNullException
        public static object FromXml(string strXml, Type objType)
        {
            using (StringReader objReader = new StringReader(strXml))
            {
                return new XmlSerializer(objType).Deserialize(objReader);
            }
        }
        #endregion
    }
}
