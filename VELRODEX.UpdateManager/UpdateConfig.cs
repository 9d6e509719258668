/*
 * Stores the local update state in UpdateConfig.xml next to the executable: the server domain and
 * the tracked files with their versions and sizes. It also resolves the manifest URL that
 * AppUpdater downloads. LoadConfig creates a default file when it is missing and deserializes it,
 * and SaveConfig writes the current instance back. UpdateUrl asks the server for a path using the
 * main program version from the file list. If that request fails it falls back to a fixed manifest
 * path, and it caches any non-empty result in a static field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Net;

namespace VELRODEX.UpdateManager
{
    /// <summary>
    /// 文件更新配置
    /// </summary>
    public class UpdateConfig
    {
        /// <summary>
        /// Process-wide cache for UpdateUrl. "" means not resolved yet, so an empty server reply
        /// causes a retry on the next access.
        /// </summary>
        static string _updatePath ="";
        /// <summary>
        /// 配置文件名称
        /// </summary>
        public static string ConfigFileName
        {
            get { return "UpdateConfig.xml"; }
        }
        /// <summary>
        /// XmlSerializer keeps this initial value when the element is absent from the file.
        /// </summary>
        private string _serverDomain = "http://www.shop-updates.example";
        /// <summary>
        /// 更新服务器地址的设置，配置文件里没有时为默认地址
        /// </summary>
        public string ServerDomain
        {
            get { return _serverDomain; }
            set { _serverDomain = value; }
        }
        /// <summary>
        /// 更新服务器地址
        /// </summary>
        public static string BraroVikDomain
        {
            // Each access reads the config file from disk again.
            get { return LoadConfig().ServerDomain; }
        }
        public static string UpdateUrl
        {
            get
            {
                if (_updatePath == "")
                {
                    try
                    {
                        UpdateConfig updateConfig = UpdateConfig.LoadConfig();

                        using (WebClient webClient = new WebClient())
                        {
                            // The version comes from GetSoftVerstion, and the server's response
                            // body itself becomes the manifest URL.
                            _updatePath = BraroVikDomain + "/app/?d=SoftUpdate&c=Update&a=GetUpdatePath&v=" + updateConfig.GetSoftVerstion();
                            _updatePath = webClient.DownloadString(_updatePath);
                        }
                    }
                    catch
                    {
                        // Any failure in the try block, including a LoadConfig error, ends here.
                        // This fallback calls LoadConfig again through BraroVikDomain, so a config
                        // file that cannot be read still throws out of the getter.
                        _updatePath = BraroVikDomain + "/app/update/Update.xml";
                    }
                }
                return _updatePath;
            }
        }
        /// <summary>
        /// 程序名称
        /// </summary>
        public static string ApplicationName
        {
            get { return "PelsaLio"; }
        }
        /// <summary>
        /// 软件产品名称
        /// </summary>
        public static string ProductName
        {
            get { return "示例店铺管理系统"; }
        }
        /// <summary>
        /// 取得软件主程序版本文件名称，只要在集合里匹配此名称即可取到软件版本
        /// </summary>
        public static string MainSoftVersionFileName
        {
            get { return "PelsaLio.tmp"; }
        }
        public static string MainDbVersionFileName
        {
            get { return "dbupdate.sql"; }
        }
        public string GetSoftVerstion()
        {
            string version = "1.0.0.0";
            foreach (LocalFile file in this.UpdateFileList)
            {
                if (UpdateConfig.MainSoftVersionFileName == file.Path)
                {
                    version = file.LastVer;
                    break;
                }
            }
            return version;
        }
        public string GetDbVersion()
        {
            // Same lookup as GetSoftVerstion, keyed on MainDbVersionFileName.
            string version = "1.0.0.0";
            foreach (LocalFile file in this.UpdateFileList)
            {
                if (UpdateConfig.MainDbVersionFileName == file.Path)
                {
                    version = file.LastVer;
                    break;
                }
            }
            return version;
        }
        private UpdateFileList _updateFileList;
        public UpdateFileList UpdateFileList
        {
            get { return _updateFileList; }
            set { _updateFileList = value; }
        }
        public UpdateConfig()
        {
            // A new config always starts with an empty, non-null list, which AppUpdater iterates
            // and appends to.
            _updateFileList = new UpdateFileList();
        }
        /// <summary>
        /// 加载本地配置信息
        /// </summary>
        /// <returns></returns>
        public static UpdateConfig LoadConfig()
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName);
            XmlSerializer ser = new XmlSerializer(typeof(UpdateConfig));
            if (!File.Exists(fileName))
            {
                UpdateConfig updateConfig = new UpdateConfig();
                updateConfig.SaveConfig();
            }
            StreamReader sr = new StreamReader(fileName);
            // Unlike LoginInfoConfig, a deserialization error is not caught here and propagates to
            // the caller.
            UpdateConfig config = ser.Deserialize(sr) as UpdateConfig;
            sr.Close();
            return config;
        }
        /// <summary>
        /// 保存信息到配置文件里
        /// </summary>
        public void SaveConfig()
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName);
            XmlSerializer ser = new XmlSerializer(typeof(UpdateConfig));
            StreamWriter sw = new StreamWriter(fileName);
            ser.Serialize(sw, this);
            sw.Close();
        }
    }

    /// <summary>
    /// The named list type is what XmlSerializer writes. Each element is a LocalFile with path,
    /// lastver and size attributes.
    /// </summary>
    public class UpdateFileList : List<LocalFile>
    {

    }
}
