/*
 * Holds one sale goods return bill as a plain data record. Every property is a direct get/set over
 * its own private field, with no validation, no computed values and no link between properties, so
 * the code that fills the object must keep amounts, flags and the source bill consistent. Integer
 * fields start at int.MinValue and double fields at a large negative number, so an unassigned
 * numeric member reads differently from an assigned zero; string and BossDateTime fields have no
 * initializer. The nested struct F gives each column name as a string constant spelled like its
 * property, and F.AllFields joins them bracketed and comma-separated in declaration order. The
 * [Serializable] attribute marks the class for .NET runtime serialization, which works on the
 * private fields.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// 实体类VA_SaleGoodsReturnModel (属性说明自动提取数据库字段的描述信息) 。
	/// </summary>
	[Serializable]
	public class VA_SaleGoodsReturnModel
	{
		 ///<summary>
        /// Create a new VA_SaleGoodsReturnModel object.
        ///</summary>
        public VA_SaleGoodsReturnModel()
        { }

		#region Private Members

		/// <summary>
		/// Starts at int.MinValue, not 0, so a new object reports -2147483648 here until a caller
		/// assigns the refunded amount; the field is an int, so it holds no fractional part.
		/// </summary>
		private int _haveReturnPrice = int.MinValue;
		/// <summary>
		/// Uses the same int.MinValue start as the refund amount, so a value of 0 here always comes
		/// from an assignment.
		/// </summary>
		private int _haveMinusPoints = int.MinValue;
		/// <summary>
		/// Row key; it stays at int.MinValue until assigned, so any zero or positive value shows
		/// that a caller has set it.
		/// </summary>
		private int _iD = int.MinValue;
		/// <summary>
		/// Links the return to the bill it came from; only the number is stored, and nothing in
		/// this class checks that such a bill exists.
		/// </summary>
		private int _sourceBillID = int.MinValue;
		/// <summary>
		/// Null until assigned, like each string field here; no setter normalises strings, so null
		/// and empty stay distinct.
		/// </summary>
		private string _billType;
		private string _fNo;
		/// <summary>
		/// Has no initializer, so it holds BossDateTime's default until ActDate is set; AddTime and
		/// UpdateTime behave the same way.
		/// </summary>
		private BossDateTime _actDate;
		/// <summary>
		/// The handler ID and the handler name below are set separately, and changing one leaves
		/// the other as it was.
		/// </summary>
		private int _actPsnID = int.MinValue;
		private string _actPsnName;
		/// <summary>
		/// Member ID, member number and member name are three independent values that this class
		/// never syncs with one another.
		/// </summary>
		private int _memberID = int.MinValue;
		private string _memberNo;
		private string _memberName;
		/// <summary>
		/// Starts at long.MinValue widened to double, which is -9223372036854775808.0 and is not
		/// the double.MinValue used by the other double fields, so a test for an unset discount
		/// rate has to compare against this exact value.
		/// </summary>
		private double _discountRate = long.MinValue;
		/// <summary>
		/// Starts at double.MinValue, about -1.797e308; adding two unset values overflows to
		/// negative infinity, so unset amounts have to be left out before any arithmetic.
		/// </summary>
		private double _premiumPrice = double.MinValue;
		/// <summary>
		/// Stored as given; the class does not derive it from DiscountRate or PremiumPrice, so
		/// changing either of those leaves this amount unchanged.
		/// </summary>
		private double _finalPriceAmount = double.MinValue;
		private string _remark;
		/// <summary>
		/// The setter accepts any int, so a code outside the 0 to 2 range given in its summary is
		/// stored without complaint, and int.MinValue means it was never set.
		/// </summary>
		private int _paymentProcess = int.MinValue;
		/// <summary>
		/// Holds the codes 0 to 3 given in its summary; like the other flags it is unchecked, and
		/// while it is still int.MinValue it matches none of them.
		/// </summary>
		private int _outStockProcess = int.MinValue;
		/// <summary>
		/// Starts at int.MinValue, which is neither 0 nor 1; as a trace, a test such as IsClose !=
		/// 0 on an unassigned object is true and treats it as closed.
		/// </summary>
		private int _isClose = int.MinValue;
		private BossDateTime _addTime;
		/// <summary>
		/// The creator ID and name, like the updater pair below, are plain values; this class does
		/// not look them up or stamp them.
		/// </summary>
		private int _addUserID = int.MinValue;
		private string _addUserName;
		private BossDateTime _updateTime;
		private int _updateUserID = int.MinValue;
		private string _updateUserName;
		/// <summary>
		/// Starts at int.MinValue rather than 0, so a filter such as IsDel == 0 does not match an
		/// object whose flag was never assigned.
		/// </summary>
		private int _isDel = int.MinValue;
		#endregion

        #region Public Properties

        ///<summary>
        ///  已退款金额
        ///</summary>
        public int HaveReturnPrice
        {
        	get { return _haveReturnPrice; }
            // Plain assignment with no range check, so negative refund amounts are stored as
            // given.
            set {  _haveReturnPrice = value; }
        }

        ///<summary>
        ///  已退积分
        ///</summary>
        public int HaveMinusPoints
        {
        	get { return _haveMinusPoints; }
            set {  _haveMinusPoints = value; }
        }

        ///<summary>
        ///  ID
        ///</summary>
        public int ID
        {
        	get { return _iD; }
            set {  _iD = value; }
        }

        ///<summary>
        ///  来源单据ID
        ///</summary>
        public int SourceBillID
        {
        	get { return _sourceBillID; }
            set {  _sourceBillID = value; }
        }

        ///<summary>
        ///  单据类型
        ///</summary>
        public string BillType
        {
        	get { return _billType; }
            set {  _billType = value; }
        }

        ///<summary>
        ///  单据编码
        ///</summary>
        public string FNo
        {
        	get { return _fNo; }
            set {  _fNo = value; }
        }

        ///<summary>
        ///  单据日期
        ///</summary>
        public BossDateTime ActDate
        {
        	get { return _actDate; }
            set {  _actDate = value; }
        }

        ///<summary>
        ///  经手人ID
        ///</summary>
        public int ActPsnID
        {
        	get { return _actPsnID; }
            set {  _actPsnID = value; }
        }

        ///<summary>
        ///  经手人名称
        ///</summary>
        public string ActPsnName
        {
        	get { return _actPsnName; }
            set {  _actPsnName = value; }
        }

        ///<summary>
        ///  会员ID
        ///</summary>
        public int MemberID
        {
        	get { return _memberID; }
            set {  _memberID = value; }
        }

        ///<summary>
        ///  会员NO
        ///</summary>
        public string MemberNo
        {
        	get { return _memberNo; }
            set {  _memberNo = value; }
        }

        ///<summary>
        ///  会员名称
        ///</summary>
        public string MemberName
        {
        	get { return _memberName; }
            set {  _memberName = value; }
        }

        ///<summary>
        ///  折扣率
        ///</summary>
        public double DiscountRate
        {
        	get { return _discountRate; }
            // Stores the rate as given; the class never rescales it and never checks it against
            // any range.
            set {  _discountRate = value; }
        }

        ///<summary>
        ///  溢价
        ///</summary>
        public double PremiumPrice
        {
        	get { return _premiumPrice; }
            set {  _premiumPrice = value; }
        }

        ///<summary>
        ///  应付金额
        ///</summary>
        public double FinalPriceAmount
        {
        	get { return _finalPriceAmount; }
            set {  _finalPriceAmount = value; }
        }

        ///<summary>
        ///  备注
        ///</summary>
        public string Remark
        {
        	get { return _remark; }
            set {  _remark = value; }
        }

        ///<summary>
        ///  支付处理标识0未接收到支付信息1已接收到支付信息2已支付
        ///</summary>
        public int PaymentProcess
        {
        	get { return _paymentProcess; }
            // Stores any int, and changing it does not touch OutStockProcess or IsClose.
            set {  _paymentProcess = value; }
        }

        ///<summary>
        ///  出库处理标识0未处理出库1已处理出库2部分出库(挂起)3全部出库
        ///</summary>
        public int OutStockProcess
        {
        	get { return _outStockProcess; }
            set {  _outStockProcess = value; }
        }

        ///<summary>
        ///  关闭标识0未关闭1已关闭
        ///</summary>
        public int IsClose
        {
        	get { return _isClose; }
            set {  _isClose = value; }
        }

        ///<summary>
        ///  创建日期
        ///</summary>
        public BossDateTime AddTime
        {
        	get { return _addTime; }
            set {  _addTime = value; }
        }

        ///<summary>
        ///  创建用户ID
        ///</summary>
        public int AddUserID
        {
        	get { return _addUserID; }
            set {  _addUserID = value; }
        }

        ///<summary>
        ///  创建人
        ///</summary>
        public string AddUserName
        {
        	get { return _addUserName; }
            set {  _addUserName = value; }
        }

        ///<summary>
        ///  更新日期
        ///</summary>
        public BossDateTime UpdateTime
        {
        	get { return _updateTime; }
            set {  _updateTime = value; }
        }

        ///<summary>
        ///  更新用户ID
        ///</summary>
        public int UpdateUserID
        {
        	get { return _updateUserID; }
            set {  _updateUserID = value; }
        }

        ///<summary>
        ///  更新人
        ///</summary>
        public string UpdateUserName
        {
        	get { return _updateUserName; }
            set {  _updateUserName = value; }
        }

        ///<summary>
        ///  删除标识0未删除1已删除
        ///</summary>
        public int IsDel
        {
        	get { return _isDel; }
            // Plain assignment, so values other than 0 and 1 are kept as they are.
            set {  _isDel = value; }
        }
        #endregion

        #region Field Collection
        /// <summary>
        /// Defined Table Fields
        /// </summary>
        public struct F
        {
            ///<summary>
            /// HaveReturnPrice: 
            ///</summary>
            public const string HaveReturnPrice = "HaveReturnPrice";
            ///<summary>
            /// HaveMinusPoints: 
            ///</summary>
            public const string HaveMinusPoints = "HaveMinusPoints";
            ///<summary>
            /// ID: 
            ///</summary>
            public const string ID = "ID";
            ///<summary>
            /// SourceBillID: 
            ///</summary>
            public const string SourceBillID = "SourceBillID";
            ///<summary>
            /// BillType: 
            ///</summary>
            public const string BillType = "BillType";
            ///<summary>
            /// FNo: 
            ///</summary>
            public const string FNo = "FNo";
            ///<summary>
            /// ActDate: 
            ///</summary>
            public const string ActDate = "ActDate";
            ///<summary>
            /// ActPsnID: 
            ///</summary>
            public const string ActPsnID = "ActPsnID";
            ///<summary>
            /// ActPsnName: 
            ///</summary>
            public const string ActPsnName = "ActPsnName";
            ///<summary>
            /// MemberID: 
            ///</summary>
            public const string MemberID = "MemberID";
            ///<summary>
            /// MemberNo: 
            ///</summary>
            public const string MemberNo = "MemberNo";
            ///<summary>
            /// MemberName: 
            ///</summary>
            public const string MemberName = "MemberName";
            ///<summary>
            /// DiscountRate: 
            ///</summary>
            public const string DiscountRate = "DiscountRate";
            ///<summary>
            /// PremiumPrice: 
            ///</summary>
            public const string PremiumPrice = "PremiumPrice";
            ///<summary>
            /// FinalPriceAmount: 
            ///</summary>
            public const string FinalPriceAmount = "FinalPriceAmount";
            ///<summary>
            /// Remark: 
            ///</summary>
            public const string Remark = "Remark";
            ///<summary>
            /// PaymentProcess: 
            ///</summary>
            public const string PaymentProcess = "PaymentProcess";
            ///<summary>
            /// OutStockProcess: 
            ///</summary>
            public const string OutStockProcess = "OutStockProcess";
            ///<summary>
            /// IsClose: 
            ///</summary>
            public const string IsClose = "IsClose";
            ///<summary>
            /// AddTime: 
            ///</summary>
            public const string AddTime = "AddTime";
            ///<summary>
            /// AddUserID: 
            ///</summary>
            public const string AddUserID = "AddUserID";
            ///<summary>
            /// AddUserName: 
            ///</summary>
            public const string AddUserName = "AddUserName";
            ///<summary>
            /// UpdateTime: 
            ///</summary>
            public const string UpdateTime = "UpdateTime";
            ///<summary>
            /// UpdateUserID: 
            ///</summary>
            public const string UpdateUserID = "UpdateUserID";
            ///<summary>
            /// UpdateUserName: 
            ///</summary>
            public const string UpdateUserName = "UpdateUserName";
            ///<summary>
            /// IsDel: 
            ///</summary>
            public const string IsDel = "IsDel";
            ///<summary>
            /// 实体的所有字段列表
            ///</summary>
            public const string AllFields = "[HaveReturnPrice],[HaveMinusPoints],[ID],[SourceBillID],[BillType],[FNo],[ActDate],[ActPsnID],[ActPsnName],[MemberID],[MemberNo],[MemberName],[DiscountRate],[PremiumPrice],[FinalPriceAmount],[Remark],[PaymentProcess],[OutStockProcess],[IsClose],[AddTime],[AddUserID],[AddUserName],[UpdateTime],[UpdateUserID],[UpdateUserName],[IsDel]";
		}
        #endregion
	}
}
