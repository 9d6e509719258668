/*
 * Holds the login, database and folder settings that are kept as XML in XML\LoginInfoConfig.xml
 * under the application base directory. LoadConfig writes a default file when none exists and then
 * deserializes it; SaveConfig writes the current instance back to the same path. After loading,
 * InitSystemConfig copies the settings into the static SystemConfig. Any blank path falls back to
 * a folder under the base directory, and GetDbPath and GetDbDecodePwd supply the database location
 * and the decoded database password.
 */
#region

using System;

using System.IO;

using System.Xml.Serialization;

using VELRODEX.Core.ObjectLib;

#endregion

namespace VELRODEX.Core
{
    /// <summary>
    /// XmlSerializer needs the public parameterless constructor and writes every public read-write
    /// property, so each property here round-trips through the file. A property added with only a
    /// getter would not be saved.
    /// </summary>
    public class LoginInfoConfig
    {
        #region

        private bool _createPelsaLioLnk;

        #endregion

        #region 构造函数

        #endregion

        #region 属性

        //创建快捷方式
        public bool CreatePelsaLioLnk
        {
            get { return _createPelsaLioLnk; }
            set { _createPelsaLioLnk = value; }
        }

        //用户名
        public string LoginUser
        {
            get { return _loginUser; }
            set { _loginUser = value; }
        }

        //登录密码
        public string LoginPwd
        {
            get { return _loginPwd; }
            set { _loginPwd = value; }
        }

        /// <summary>
        /// Strings start as empty rather than null. A fresh default file therefore holds empty
        /// elements, and the blank checks below treat them as unset.
        /// </summary>
        private string _loginUser = "";
        private string _loginPwd = "";

        public bool RememberPwd
        {
            get { return _rememberPwd; }
            set { _rememberPwd = value; }
        }

        private bool _rememberPwd = false;

        public string DbPath
        {
            get { return _dbPath; }
            set { _dbPath = value; }
        }

        public string DbUser
        {
            get { return _dbUser; }
            set { _dbUser = value; }
        }

        public string DbPwd
        {
            get { return _dbPwd; }
            set { _dbPwd = value; }
        }

        public string GoodsPicturePath
        {
            get { return _goodsPicturePath; }
            set { _goodsPicturePath = value; }
        }

        public string PsnPicturePath
        {
            get { return _psnPicturePath; }
            set { _psnPicturePath = value; }
        }

        public string BackgroudImage
        {
            get { return _backgroudImage; }
            set { _backgroudImage = value; }
        }

        public string DefDBPath
        {
            get { return _defDBPath; }
            set { _defDBPath = value; }
        }

        public string AttachmentPath
        {
            get { return _attachmentPath; }
            set { _attachmentPath = value; }
        }

        private string _dbPath = "";
        private string _dbUser = "";
        private string _dbPwd = "";
        private string _goodsPicturePath = "";
        private string _psnPicturePath = "";
        private string _backgroudImage = "";
        private string _defDBPath = "";
        private string _attachmentPath = "";

        #endregion

        #region

        /// <summary>
        /// Returns null when the file cannot be deserialized, because the exception is swallowed,
        /// so callers must check the result before using it.
        /// </summary>
        public static LoginInfoConfig LoadConfig()
        {
            string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML\\LoginInfoConfig.xml");
            XmlSerializer xmlSerializer = new XmlSerializer(typeof (LoginInfoConfig));
            if (!File.Exists(xmlPath))
            {
                LoginInfoConfig defaultLoginInfoConfig = new LoginInfoConfig();

                // Writes a default file first so the reader below always has a file to open.
                // SaveConfig does not create the XML folder, so that folder must already exist.
                defaultLoginInfoConfig.SaveConfig();
            }
            StreamReader streamReader = new StreamReader(xmlPath);
            LoginInfoConfig loginInfoConfig = null;
            try
            {
                loginInfoConfig = xmlSerializer.Deserialize(streamReader) as LoginInfoConfig;
            }
            catch
            {
            }
            // The reader is closed after the try block whether or not deserialization succeeded.
            streamReader.Close();
            return loginInfoConfig;
        }

        public void SaveConfig()
        {
            string xmlPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML\\LoginInfoConfig.xml");
            XmlSerializer xmlSerializer = new XmlSerializer(typeof (LoginInfoConfig));
            StreamWriter streamWriter = new StreamWriter(xmlPath);
            xmlSerializer.Serialize(streamWriter, this);
            streamWriter.Close();
        }

        /// <summary>
        /// Must run on a loaded instance before other code reads SystemConfig's database or folder
        /// settings. Each call overwrites those static values.
        /// </summary>
        public void InitSystemConfig()
        {
            //获取出默认的配置
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;

            // The database info is built from the resolved path and the decoded password, so a
            // blank DbPwd passes an empty password.
            SystemConfig.DataBase = new DBInfo(GetDbPath(), SystemConfig.ApplicationName, GetDbDecodePwd());
                
            // Whitespace-only paths count as unset. For example, a blank GoodsPicturePath becomes
            // the GoodsPicture folder under the base directory, while any other value is used as
            // given.
            if (string.IsNullOrWhiteSpace(GoodsPicturePath))
            {
                SystemConfig.GoodsPicturePath = baseDir + "GoodsPicture\\";
            }
            else
            {
                SystemConfig.GoodsPicturePath = GoodsPicturePath;
            }
            if (string.IsNullOrWhiteSpace(PsnPicturePath))
            {
                SystemConfig.PsnPicturePath = baseDir + "PsnPicture\\";
            }
            else
            {
                SystemConfig.PsnPicturePath = PsnPicturePath;
            }
            if (string.IsNullOrWhiteSpace(AttachmentPath))
            {
                SystemConfig.AttachmentPath = baseDir + "Attachment\\";
            }
            else
            {
                SystemConfig.AttachmentPath = AttachmentPath;
            }
            // The print configuration folder is fixed under the base directory and has no setting
            // of its own.
            SystemConfig.PrintConfigPath = Path.Combine(baseDir, "XML\\PrintConfig\\");
        }

        /// <summary>
        /// 获取数据库的路径
        /// </summary>
        public string GetDbPath()
        {
       
            // Resolves in this order: an explicit DbPath as given, then DefDBPath combined with
            // the base directory, then DB\xl.mdb under it. With DbPath blank and DefDBPath set to
            // Data\a.mdb, the result is the base directory plus Data\a.mdb. Path.Combine returns
            // DefDBPath unchanged if it is rooted.
            string DBPath = "";
            if (string.IsNullOrWhiteSpace(DbPath))
            {
                string baseDir = AppDomain.CurrentDomain.BaseDirectory;
                if (!string.IsNullOrWhiteSpace(DefDBPath))
                {
                    DBPath = Path.Combine(baseDir, DefDBPath);
                }
                else
                {
                    DBPath = Path.Combine(baseDir, "DB\\xl.mdb");
                }
                
            }
            else
            {
                DBPath = DbPath;
            }
            return DBPath;
        }

        /// <summary>
        /// 获取解密后的数据库密码
        /// </summary>
        public string GetDbDecodePwd()
        {
            string DBPwd = "";
            // DbPwd is kept encoded in the file and is decoded through PwdManager only when it is
            // set. A blank value yields an empty password without calling the decoder.
            if (!string.IsNullOrWhiteSpace(DbPwd))
            {
                PwdManager pwdManager = new PwdManager();
                DBPwd = pwdManager.Decode(DbPwd);
            }
            return DBPwd;
        }

        #endregion
    }
}
