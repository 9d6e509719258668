/*
 * Stores hotkey assignments as pairs of a control name and a Keys value, and saves or loads a list
 * of them as XML. HotKeyConfigManager writes the list to a file named after its constructor
 * argument, inside XML\HotKeyConfig under the application base directory, and creates that folder
 * first. Reading instead takes a full file path from the caller and returns null when the file is
 * missing or cannot be read.
 */
#region

using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

#endregion

namespace VELRODEX.Core.ObjectLib
{
    /// <summary>
    /// 快捷键设置的类
    /// </summary>
    public class HotKeyConfig
    {
        #region

        /// <summary>
        /// Both fields are exposed through read-write properties so XmlSerializer can restore them.
        /// </summary>
        private string _controlName;
        private Keys _hotKey;

        /// <summary>
        /// 从xml读出时用(XmlSerializer 要无参构造函数和可写的属性)
        /// </summary>
        public HotKeyConfig()
        {
        }

        /// <summary>
        /// 有快捷键的控件构造函数
        /// </summary>
        /// <param name="controlName"></param>
        /// <param name="hotKey"></param>
        public HotKeyConfig(string controlName, Keys hotKey)
        {
            _controlName = controlName;
            _hotKey = hotKey;
        }

        /// <summary>
        /// 有快捷键的控件ID
        /// </summary>
        public string ControlName
        {
            get { return _controlName; }
            set { _controlName = value; }
        }

        /// <summary>
        /// 快捷键
        /// </summary>
        public Keys HotKey
        {
            get { return _hotKey; }
            set { _hotKey = value; }
        }

        #endregion
    }

    /// <summary>
    /// 快捷键设置的类
    /// </summary>
    public class HotKeyConfigManager
    {
        #region

        /// <summary>
        /// 快捷键设置的类
        /// </summary>
        /// <param name="fileName">快捷键设置的保存的xml文件名</param>
        public HotKeyConfigManager(string fileName)
        {
            // The name is stored without an extension, because Save appends .xml.
            _fileName = fileName;
        }

        private string _fileName = "";
        /// <summary>
        /// A fixed folder under the base directory; Save writes here, but GetConfig does not read
        /// from it on its own.
        /// </summary>
        private string _configPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"XML\HotKeyConfig");

        /// <summary>
        /// 根据xml文件名获取模版页面的设置
        /// </summary>
        /// <returns></returns>
        public List<HotKeyConfig> GetConfig(string xmlFileName)
        {
            try
            {
                // A missing file and a deserialization error both end in the null return below, so
                // callers cannot tell them apart.
                if (File.Exists(xmlFileName))
                {
                    XmlSerializer xmlSerializer = new XmlSerializer(typeof (List<HotKeyConfig>));
                    StreamReader streamReader = new StreamReader(xmlFileName);
                    List<HotKeyConfig> listHotKeyConfig = xmlSerializer.Deserialize(streamReader) as List<HotKeyConfig>;
                    streamReader.Close();
                    return listHotKeyConfig;
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// 保存快捷键设置
        /// </summary>
        public void Save(List<HotKeyConfig> hotKeyConfig)
        {
            FileOperation.CreateFloder(_configPath);
            // For a manager built with Main, the file is XML\HotKeyConfig\Main.xml under the base
            // directory. An existing file is overwritten.
            string xmlFileName = Path.Combine(_configPath, _fileName) + ".xml";
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(List<HotKeyConfig>));
            StreamWriter streamWriter = new StreamWriter(xmlFileName);
            xmlSerializer.Serialize(streamWriter, hotKeyConfig);
            streamWriter.Close();
        }

        #endregion
    }
}
