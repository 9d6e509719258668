/*
 * Holds one payment record for a sale order as a plain data object: the member and member type who
 * paid, the handler, the bill date, and the amounts involved, which are the money due, the total,
 * the amount already paid, the points used and the sums deducted by account and by points. All
 * properties are direct get/set pairs over private fields with no validation or derived values, so
 * relations such as paid versus due are not enforced here. Integer fields start at int.MinValue,
 * every money and points field starts at long.MinValue widened to double, and strings start at
 * null. The nested struct F lists each column name as a constant; its AllFields string follows the
 * order of those constants, which puts FinalMoney after MemberTypeName rather than where the field
 * is declared.
 */
using System;

using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.Model
{
	/// <summary>
	/// 实体类VM_PaySaleOrderModel (属性说明自动提取数据库字段的描述信息) 。
	/// </summary>
	[Serializable]
	public class VM_PaySaleOrderModel
	{
		 ///<summary>
        /// Create a new VM_PaySaleOrderModel object.
        ///</summary>
        public VM_PaySaleOrderModel()
        { }

		#region Private Members

		/// <summary>
		/// Reads -2147483648 until assigned, as every int field in this class does.
		/// </summary>
		private int _iD = int.MinValue;
		private string _fNo;
		/// <summary>
		/// Refers to the sale order being paid; only the number is kept, and nothing here checks
		/// it.
		/// </summary>
		private int _sourceBillID = int.MinValue;
		/// <summary>
		/// Member ID, number and name are separate copies with no syncing between them.
		/// </summary>
		private int _memberID = int.MinValue;
		private string _memberNo;
		private string _memberName;
		/// <summary>
		/// Handler ID, with the handler name set separately in the next field.
		/// </summary>
		private int _actPsnID = int.MinValue;
		private string _actPsnName;
		/// <summary>
		/// Has no initializer, so it holds BossDateTime's default until ActDate is set; AddTime and
		/// UpdateTime behave the same way.
		/// </summary>
		private BossDateTime _actDate;
		/// <summary>
		/// Starts at long.MinValue converted to double, -9223372036854775808.0, not
		/// double.MinValue; every double field in this class uses the same start, so a test for an
		/// unset amount compares against that value.
		/// </summary>
		private double _finalMoney = long.MinValue;
		private string _remark;
		/// <summary>
		/// Member type ID and name, stored independently of each other and of MemberID.
		/// </summary>
		private int _memberTypeID = int.MinValue;
		private string _memberTypeName;
		/// <summary>
		/// Total amount; it is not summed from the other money fields and changes only when
		/// assigned.
		/// </summary>
		private double _actMoneyAmount = long.MinValue;
		/// <summary>
		/// Amount already paid; nothing keeps it at or below FinalMoney or ActMoneyAmount, and no
		/// remaining balance is computed here.
		/// </summary>
		private double _havePayMoney = long.MinValue;
		/// <summary>
		/// Points actually deducted, held as a double, so fractional points can be stored; this
		/// class does not convert them into PointsAmount.
		/// </summary>
		private double _actPoints = long.MinValue;
		/// <summary>
		/// Deducted amount as a plain double, unrelated in code to the other money fields.
		/// </summary>
		private double _accountMoney = long.MinValue;
		/// <summary>
		/// Money value of the points; setting ActPoints leaves it unchanged, so after 100 points
		/// are recorded it still reads its start value until assigned.
		/// </summary>
		private double _pointsAmount = long.MinValue;
		private BossDateTime _addTime;
		private int _addUserID = int.MinValue;
		private string _addUserName;
		/// <summary>
		/// Updater ID, update time and updater name are plain values set by the caller; nothing
		/// here stamps them automatically.
		/// </summary>
		private int _updateUserID = int.MinValue;
		private BossDateTime _updateTime;
		private string _updateUserName;
		/// <summary>
		/// Starts at int.MinValue, so an unassigned record reads neither 0 nor 1.
		/// </summary>
		private int _isDel = int.MinValue;
		#endregion

        #region Public Properties

        ///<summary>
        ///  ID
        ///</summary>
        public int ID
        {
        	get { return _iD; }
            set {  _iD = value; }
        }

        ///<summary>
        ///  FNo
        ///</summary>
        public string FNo
        {
        	get { return _fNo; }
            set {  _fNo = value; }
        }

        ///<summary>
        ///  SourceBillID
        ///</summary>
        public int SourceBillID
        {
        	get { return _sourceBillID; }
            set {  _sourceBillID = value; }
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
        ///  会员编号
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
        ///  单据日期
        ///</summary>
        public BossDateTime ActDate
        {
        	get { return _actDate; }
            set {  _actDate = value; }
        }

        ///<summary>
        ///  应付金额
        ///</summary>
        public double FinalMoney
        {
        	get { return _finalMoney; }
            // Stores any double, including negatives, without comparing it to ActMoneyAmount.
            set {  _finalMoney = value; }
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
        ///  会员类型ID
        ///</summary>
        public int MemberTypeID
        {
        	get { return _memberTypeID; }
            set {  _memberTypeID = value; }
        }

        ///<summary>
        ///  会员类型
        ///</summary>
        public string MemberTypeName
        {
        	get { return _memberTypeName; }
            set {  _memberTypeName = value; }
        }

        ///<summary>
        ///  总金额
        ///</summary>
        public double ActMoneyAmount
        {
        	get { return _actMoneyAmount; }
            set {  _actMoneyAmount = value; }
        }

        ///<summary>
        ///  已支付金额
        ///</summary>
        public double HavePayMoney
        {
        	get { return _havePayMoney; }
            // Stores any double, including a negative value or one above the amount due.
            set {  _havePayMoney = value; }
        }

        ///<summary>
        ///  实扣积分
        ///</summary>
        public double ActPoints
        {
        	get { return _actPoints; }
            set {  _actPoints = value; }
        }

        ///<summary>
        ///  抵扣金额
        ///</summary>
        public double AccountMoney
        {
        	get { return _accountMoney; }
            set {  _accountMoney = value; }
        }

        ///<summary>
        ///  积分抵扣金额
        ///</summary>
        public double PointsAmount
        {
        	get { return _pointsAmount; }
            set {  _pointsAmount = value; }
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
        ///  更新用户ID
        ///</summary>
        public int UpdateUserID
        {
        	get { return _updateUserID; }
            set {  _updateUserID = value; }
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
            // Plain assignment, so codes other than 0 and 1 are kept as given.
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
            /// ID: 
            ///</summary>
            public const string ID = "ID";
            ///<summary>
            /// FNo: 
            ///</summary>
            public const string FNo = "FNo";
            ///<summary>
            /// SourceBillID: 
            ///</summary>
            public const string SourceBillID = "SourceBillID";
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
            /// ActPsnID: 
            ///</summary>
            public const string ActPsnID = "ActPsnID";
            ///<summary>
            /// ActPsnName: 
            ///</summary>
            public const string ActPsnName = "ActPsnName";
            ///<summary>
            /// ActDate: 
            ///</summary>
            public const string ActDate = "ActDate";
            ///<summary>
            /// Remark: 
            ///</summary>
            public const string Remark = "Remark";
            ///<summary>
            /// MemberTypeID: 
            ///</summary>
            public const string MemberTypeID = "MemberTypeID";
            ///<summary>
            /// MemberTypeName: 
            ///</summary>
            public const string MemberTypeName = "MemberTypeName";
            ///<summary>
            /// FinalMoney: 
            ///</summary>
            public const string FinalMoney = "FinalMoney";
            ///<summary>
            /// ActMoneyAmount: 
            ///</summary>
            public const string ActMoneyAmount = "ActMoneyAmount";
            ///<summary>
            /// HavePayMoney: 
            ///</summary>
            public const string HavePayMoney = "HavePayMoney";
            ///<summary>
            /// ActPoints: 
            ///</summary>
            public const string ActPoints = "ActPoints";
            ///<summary>
            /// AccountMoney: 
            ///</summary>
            public const string AccountMoney = "AccountMoney";
            ///<summary>
            /// PointsAmount: 
            ///</summary>
            public const string PointsAmount = "PointsAmount";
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
            /// UpdateUserID: 
            ///</summary>
            public const string UpdateUserID = "UpdateUserID";
            ///<summary>
            /// UpdateTime: 
            ///</summary>
            public const string UpdateTime = "UpdateTime";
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
            public const string AllFields = "[ID],[FNo],[SourceBillID],[MemberID],[MemberNo],[MemberName],[ActPsnID],[ActPsnName],[ActDate],[Remark],[MemberTypeID],[MemberTypeName],[FinalMoney],[ActMoneyAmount],[HavePayMoney],[ActPoints],[AccountMoney],[PointsAmount],[AddTime],[AddUserID],[AddUserName],[UpdateUserID],[UpdateTime],[UpdateUserName],[IsDel]";
		}
        #endregion
	}
}
