/*
 * Holds application-wide settings as static members. These are fixed defaults for dates, IDs,
 * decimals, paging and pictures; database info that can be set only once; the minimum and maximum
 * dates; paths and flags assigned at run time; and a shared palette of control colors. There is no
 * instance state, so every value is shared by the whole process.
 */
using System.Drawing;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Odbc;
using VELRODEX.Core.ObjectLib;

namespace VELRODEX.Core
{
    public class SystemConfig
    {
        #region 常用常量
        /// <summary>
        /// 默认日期
        /// </summary>
        public const string DefaultDate = "2000-01-01";
        /// <summary>
        /// 默认的小数位
        /// </summary>
        public const int DefaultDecimals = 2;
        /// <summary>
        /// 默认的int类型数据，因为int类型不允许为空
        /// </summary>
        public const int DefaultIDValue = -100;
        /// <summary>
        /// 单次显示数据的最大行数
        /// </summary>
        public const int MaxRecordRows = 65530;
        /// <summary>
        /// 默认的combox的绑定的空值,该值要与DefaultIDValue一致，因为空值是相对ID为-100的数据
        /// </summary>
        public const string DefaultNullSelectValue = "-100";
        public const string DefaultGoodsPicture = "DefalutGoods.jpg";
        public const string DefaultPsnPicture = "DefalutPsn.png";
        ///<summary>
        ///分页数据的每页最大行数
        ///</summary>
        public const int DefaultPerPageRowCout = 50;
       
        #endregion

        #region 配置系统时间

        /// <summary>
        /// Starts out null, and the DataBase setter fills it in once.
        /// </summary>
        private static DBInfo _dataBase = null;

        /// <summary>
        /// Set-once: the first non-null value is kept, and any later assignment, including null, is
        /// ignored, so the database info cannot be switched while the program runs.
        /// </summary>
        public static DBInfo DataBase {
            get {
                return SystemConfig._dataBase;
            }
            set {
                if (SystemConfig._dataBase == null && value != null) {
                    SystemConfig._dataBase = value;
                }
            }
        }

        /// <summary>
        /// Returns an empty string until DataBase has been set, instead of throwing.
        /// </summary>
        public static string DBConnetString {
            get {
                if (DataBase != null) {
                    return DataBase.DBConnString;
                }
                return "";
            }
        }


        /// <summary>
        /// Built from DefaultDate so that MinDate and the default date string always name the same
        /// day.
        /// </summary>
        private static ControlLib.DateTimeEx.BossDateTime _minDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime(DefaultDate);

        public static ControlLib.DateTimeEx.BossDateTime MinDate {
            get {
                return SystemConfig._minDate;
            }
        }
        private static ControlLib.DateTimeEx.BossDateTime _maxDate = new VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime("2200-01-01");
        /// <summary>
        /// 最大日期，
        /// </summary>
        public static ControlLib.DateTimeEx.BossDateTime MaxDate {
            // Fixed upper bound, paired with MinDate; both are read-only.
            get { return SystemConfig._maxDate; }
        }
        #endregion
        #region 用户管理

        public static string DefaultPwd{
            get { return "888888"; }
        }
        #endregion
        #region 会员数据的配置

        /// <summary>
        /// 会员的初始积分
        /// </summary>
        public static int MemberIniPoints
        {
            // Fixed at zero; this is a read-only property, so changing the starting points means
            // changing this getter.
            get { return 0; }
        }

        #endregion
        #region 系统参数
        #region 系统名、注册码名
        public static string ApplicationName
        {
            get { return "PelsaLio"; }
        }            
        public static string RegistCodeName
        {
            get { return "RegistCode"; }
        }            
        #endregion
        /// <summary>
        /// Empty until it is assigned at run time; the setter stores any value, including null,
        /// without checks.
        /// </summary>
        private static string _goodsPicturePath = string.Empty;
        /// <summary>
        /// 商品图片存放目录
        /// </summary>
        public static string GoodsPicturePath
        {
            get { return SystemConfig._goodsPicturePath; }
            set { SystemConfig._goodsPicturePath = value; }
        }

        private static string _psnPicturePath = string.Empty;
        /// <summary>
        /// 人员头像存放目录
        /// </summary>
        public static string PsnPicturePath
        {
            get { return _psnPicturePath; }
            set { _psnPicturePath = value; }
        }

        /// <summary>
        /// 附件的存盘路径
        /// </summary>
        public static string _attachmentPath = string.Empty;
        /// <summary>
        /// 附件的存盘路径
        /// </summary>
        public static string AttachmentPath
        {
            // The backing field is itself public, so it can also be changed without going through
            // this property.
            get { return _attachmentPath; }
            set { _attachmentPath = value; }
        }
        /// <summary>
        /// 表格列的最小宽度
        /// </summary>
        public static int GridCellMinWidth {
            // Constant returned on every read; it cannot be configured at run time.
            get { return 5; }
        }             
        /// <summary>
        /// 打印配置所在路径
        /// </summary>
        public static string PrintConfigPath{get;set;}
        /// <summary>
        /// 进出报表超过最大天数的停用时间
        /// </summary>
        public static int SaleBillStopCount { get; set; }

        /// <summary>
        /// Plain flag with no locking or change notification; it starts false, and readers see
        /// whatever was last assigned.
        /// </summary>
        private static bool _systemIsLock = false;

        public static bool SystemIsLock {
            get { return SystemConfig._systemIsLock; }
            set { SystemConfig._systemIsLock = value; }
        }
        #endregion

        #region 网站
        public static string BraroVikDomain
        {
            get { return "http://www.vendor.example"; }
        }
        public static string BraroVikRedirect
        {
            get { return "http://www.vendor.example/app/?a=Redirect&v=3.2.0.0&r="; }
        }
        #endregion
        #region 颜色标准
        /// <summary>
        /// These colors are static fields, not readonly, so any code can reassign them for the
        /// whole application.
        /// </summary>
        public struct Colors
        {
            public static Color IsNotAllowNull = Color.FromArgb(255, 230, 230);
            public static Color ControlDefaultBackColor = Color.FromArgb(240, 240, 240);
            public static Color Caption=Color.FromArgb(214,232,255);//淡蓝
            public static Color MenuColor = Color.FromArgb(186, 215, 255);
            public static Color Tip1 = Color.FromArgb(255, 235, 200);
            public static Color Tip2 = Color.FromArgb(255, 225, 115);
            public static Color Tip3 = Color.FromArgb(230, 185, 90);
            public static Color Tip4 = Color.FromArgb(255, 200, 45);
            /// <summary>
            /// Uses the system control color instead of a fixed RGB value.
            /// </summary>
            public static Color Locked = SystemColors.Control;//新系统统一为不可编辑控件的颜色
        }
        #endregion

    }
}
