/*
 * Holds login and database settings and stores them as XML in XML\LoginInfoConfig.xml under the
 * base directory, using XmlSerializer. LoadConfig writes a default file first when none exists,
 * and returns null if the file cannot be deserialized. SaveConfig overwrites the file with every
 * public property. GetDbPath and GetDbDecodePwd work out the database path and password actually
 * used from the stored values.
 */
using System.Xml.Serialization;
using System;
using System.IO;
namespace VELRODEX.UpdateManager
{
    /// <summary>
    /// 登录配置类
    /// </summary>
    public class LoginInfoConfig
    {
        /// <summary>
        /// String fields start as "" rather than null, so a new config serializes them as empty
        /// elements instead of leaving them out.
        /// </summary>
        private string _loginUser = "";
        private string _loginPwd = "";
        private bool _createPelsaLioLnk = false;
        private bool _rememberPwd = false;
        private string _dbPath = "";
        private string _dbUser = "";
        private string _dbPwd = "";
        private string _goodsPicturePath = ""; //商品图片路径
        private string _psnPicturePath ="";   //人员图片路径
        private string _backgroudImage = "";    //背景图片
        private string _defDBPath = "";
        private string _attachmentPath = "";
        /// <summary>
        /// 是否创建桌面快捷方式
        /// </summary>
        public bool CreatePelsaLioLnk
        {
            get { return _createPelsaLioLnk; }
            set { _createPelsaLioLnk = value; }
        }
        /// <summary>
        /// 登录用户
        /// </summary>
        public string LoginUser
        {
            get { return _loginUser; }
            set { _loginUser = value; }
        }
        /// <summary>
        /// 登录密码
        /// </summary>
        public string LoginPwd
        {
            get { return _loginPwd; }
            set { _loginPwd = value; }
        }
        /// <summary>
        /// 是否保存登入密码
        /// </summary>
        public bool RememberPwd
        {
            get { return _rememberPwd; }
            set { _rememberPwd = value; }
        }
        /// <summary>
        /// 数据库路径
        /// </summary>
        public string DbPath
        {
            get { return _dbPath; }
            set { _dbPath = value; }
        }
        /// <summary>
        /// 数据库用户
        /// </summary>
        public string DbUser
        {
            get { return _dbUser; }
            set { _dbUser = value; }
        }
        /// <summary>
        /// 数据库密码
        /// </summary>
        public string DbPwd
        {
            get { return _dbPwd; }
            set { _dbPwd = value; }
        }
        /// <summary>
        /// 商品图片路径
        /// </summary>
        public string GoodsPicturePath
        {
            get { return _goodsPicturePath; }
            set { _goodsPicturePath = value; }
        }
        /// <summary>
        /// 人员图片存储路径
        /// </summary>
        public string PsnPicturePath
        {
            get { return _psnPicturePath; }
            set { _psnPicturePath = value; }
        }
        /// <summary>
        /// 背景图片地址
        /// </summary>
        public string BackgroudImage
        {
            get { return _backgroudImage; }
            set { _backgroudImage = value; }
        }
        /// <summary>
        /// 默认数据库路径
        /// </summary>
        public string DefDBPath
        {
            get { return _defDBPath; }
            set { _defDBPath = value; }
        }
        /// <summary>
        /// 附件存储路径
        /// </summary>
        public string AttachmentPath
        {
            get { return _attachmentPath; }
            set { _attachmentPath = value; }
        }
        /// <summary>
        /// 加载本定义配置信息
        /// </summary>
        /// <returns></returns>
        public static LoginInfoConfig LoadConfig()
        {
            // The path is relative to the base directory, and the XML folder must already exist,
            // because neither method creates it.
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML\\LoginInfoConfig.xml");
            XmlSerializer ser = new XmlSerializer(typeof(LoginInfoConfig));
            if (!File.Exists(fileName))
            {
                LoginInfoConfig loginInfoConfig = new LoginInfoConfig();
                // A default file is written first, so the read below always has a file to open.
                loginInfoConfig.SaveConfig();
            }
            StreamReader sr = new StreamReader(fileName);
            LoginInfoConfig config = null;
            try
            {
                // Parse errors are swallowed and leave config null, so callers must check for
                // null.
                config = ser.Deserialize(sr) as LoginInfoConfig;
            }
            catch
            {
            }
            // The reader is closed on both paths. An exception from the StreamReader constructor
            // itself is not caught.
            sr.Close();
            return config;
        }
        /// <summary>
        /// 保存信息到配置文件里
        /// </summary>
        public void SaveConfig()
        {
            string fileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "XML\\LoginInfoConfig.xml");
            XmlSerializer ser = new XmlSerializer(typeof(LoginInfoConfig));
            // StreamWriter on a path overwrites any existing file.
            StreamWriter sw = new StreamWriter(fileName);
            ser.Serialize(sw, this);
            sw.Close();
        }
        public string GetDbPath()
        {
            string path = "";
            // Precedence is DbPath as given, then DefDBPath under the base directory, then
            // DB\xl.mdb. For example, DbPath "" with DefDBPath "Data\\shop.mdb" gives
            // base\Data\shop.mdb. Path.Combine returns DefDBPath unchanged if it is absolute.
            if (string.IsNullOrWhiteSpace(DbPath))
            {
                string basePath = AppDomain.CurrentDomain.BaseDirectory;
                if (!string.IsNullOrWhiteSpace(DefDBPath))
                {
                    path = Path.Combine(basePath, this.DefDBPath);
                }
                else
                {
                    path = Path.Combine(basePath, "DB\\xl.mdb");
                }
            }
            else
            {
                path = DbPath;
            }
            return path;
        }
        public string GetDbDecodePwd()
        {
            string pwd = "";
            // A blank stored password gives "" without calling PwdManager. Otherwise the result is
            // whatever Decode returns.
            if (!string.IsNullOrWhiteSpace(DbPwd))
            {
                PwdManager pwdManager = new PwdManager();
                pwd = pwdManager.Decode(DbPwd);
            }
            return pwd;

        }
    }
}
