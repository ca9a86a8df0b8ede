/*
 * Keeps two user settings, a picture folder and a UI language, as attributes in Setting.xml in the
 * startup folder, reached through one shared instance created on first use. Every get or set
 * reloads the file from disk, so no value is kept in memory. A missing file is created with
 * defaults in the constructor. Any failure while reading or writing rewrites the whole file with
 * defaults and then retries.
 */
using System;
using System.Xml;
using System.IO;
using System.Windows.Forms;

namespace GPSPlayer
{
    public class SettingConfig
    {
        public static  SettingConfig _instance ;

        public static  SettingConfig instance
        {
            get
            {
                // The instance is created on first access, which also creates the settings file if
                // it is absent.
                if (_instance == null)
                {
                    _instance = new SettingConfig();
                }
                return _instance;
            }
        }
        private string _strFilePath = "";

        private SettingConfig()
        {
            _strFilePath = Path.GetFullPath(Application.StartupPath + "\\" + "Setting.xml");
            
            if (!File.Exists(_strFilePath))
            {
                CreateFileXml(_strFilePath);
            }
        }

        public  string PicPath
        {
            get
            {
                return GetPicValue();
            }
            set
            {
                SetPicValue(value);
            }
        }

        public  string Language
        {
            get 
            {
                return GetLanguage();
            }
            set 
            {
                SetLanguage(value);              
            }
        }

        /// <summary>
        /// Writes a Setting root holding a Pic Path under My Documents, the product name and Pic,
        /// plus an empty Language Value. Any existing file is replaced, so both settings return to
        /// their defaults.
        /// </summary>
        private void CreateFileXml(string path)
        {
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            System.Xml.XmlDeclaration dec = doc.CreateXmlDeclaration("1.0", "utf-8", null);
            doc.AppendChild(dec);
            System.Xml.XmlElement root = doc.CreateElement("Setting");
            doc.AppendChild(root);
            string strPicPath = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments) + "\\" + App.AppResources.AboutInfo.GetProductName() + "\\Pic";
            System.Xml.XmlElement picPath = doc.CreateElement("Pic");
            picPath.SetAttribute("Path", strPicPath);
			root.AppendChild(picPath);
            System.Xml.XmlElement language = doc.CreateElement("Language");
            language.SetAttribute("Value", "");
            root.AppendChild(language);
            doc.Save(path);
        }

        private string GetXmlValue(string xPath, string attributeName)
        {
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                // A null resolver stops Load from fetching external resources such as DTDs.
                doc.XmlResolver = null;
                doc.Load(_strFilePath);
                System.Xml.XmlNode tNode = doc.SelectSingleNode(xPath);
                // A missing node or attribute throws here, and the catch below handles that like a
                // load failure.
                return tNode.Attributes[attributeName].Value;
            }
            catch(Exception)
            {
                // Recreating the file resets every setting, not only the one asked for. The
                // recursive retry then reads the fresh default value.
                CreateFileXml(_strFilePath);
                return GetXmlValue(xPath, attributeName);
            }
        }

        private  void SetXmlValue(string xPath, string attributeName, string value)
        {
            try
            {
                System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
                doc.XmlResolver = null;
                doc.Load(_strFilePath);
                System.Xml.XmlNode tNode = doc.SelectSingleNode(xPath);
                tNode.Attributes[attributeName].Value = value;
                // The whole document is saved back, so the other setting is rewritten with its
                // current value.
                doc.Save(_strFilePath);
            }
            catch (Exception)
            {
                // The defaults are restored first and the write is then retried by recursion, so
                // other settings are lost before the new value lands.
                CreateFileXml(_strFilePath);
                SetXmlValue(xPath, attributeName, value);
            }
        }

        private  string GetPicValue()
        {
            return GetXmlValue("/Setting/Pic", "Path");
        }

        private  void SetPicValue(string path)
        {
            SetXmlValue("/Setting/Pic", "Path", path);

        }

        private  string GetLanguage()
        {
            return GetXmlValue("/Setting/Language", "Value");
        }

        private  void SetLanguage(string value)
        {
            SetXmlValue("/Setting/Language", "Value", value);
        }

    }
}
