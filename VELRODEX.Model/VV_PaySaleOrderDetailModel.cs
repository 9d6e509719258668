/*
 * Carries eighteen values as a plain serializable data object whose names link a payment to a sale
 * order and a member, with pay type, amount, dates and audit data. Each property is a pass-through
 * to its private field with no validation. The nested F struct repeats every property name as a
 * constant and as one bracketed list in property order.
 */
namespace VELRODEX.Model
{
    using System;

    /// <summary>
    /// With this attribute, runtime serialization stores the private fields under their own names,
    /// so renaming one of them stops earlier saved data from mapping onto it.
    /// </summary>
    [Serializable]
    public class VV_PaySaleOrderDetailModel
    {
        /// <summary>
        /// Integer fields start at int.MinValue (-2147483648) rather than 0, so an unassigned
        /// SaleOrderID or MemberID can be told from a stored 0. A check like MemberID &gt; 0 fails
        /// until a positive value is set.
        /// </summary>
        private int _iD = -2147483648;
        private string _fNo;
        private int _payTypeID = -2147483648;
        private string _payTypeText;
        private int _saleOrderID = -2147483648;
        /// <summary>
        /// ActMoney starts at double.MinValue, about -1.8E+308, and adding any normal payment to it
        /// leaves it unchanged. A sum over several objects therefore stays at that value if one of
        /// them was never assigned.
        /// </summary>
        private double _actMoney = -1.7976931348623157E+308;
        /// <summary>
        /// IsDel is an int starting at int.MinValue, so on a new object it equals neither 0 nor 1.
        /// </summary>
        private int _isDel = -2147483648;
        private int _paySaleOrderID = -2147483648;
        private int _memberID = -2147483648;
        private int _sourceBillID = -2147483648;
        /// <summary>
        /// Date fields have no initializer and keep their type's default until assigned.
        /// </summary>
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _actDate;
        private string _remark;
        private VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime _addTime;
        private int _addUserID = -2147483648;
        private string _memberNo;
        private string _memberName;
        private string _addUserName;
        private string _updateUserName;

        public int ID
        {
            get
            {
                return this._iD;
            }
            set
            {
                this._iD = value;
            }
        }

        public string FNo
        {
            get
            {
                return this._fNo;
            }
            set
            {
                this._fNo = value;
            }
        }

        /// <summary>
        /// PayTypeID and PayTypeText are stored separately, so setting one does not change the
        /// other.
        /// </summary>
        public int PayTypeID
        {
            get
            {
                return this._payTypeID;
            }
            set
            {
                this._payTypeID = value;
            }
        }

        public string PayTypeText
        {
            get
            {
                return this._payTypeText;
            }
            set
            {
                this._payTypeText = value;
            }
        }

        public int SaleOrderID
        {
            get
            {
                return this._saleOrderID;
            }
            set
            {
                this._saleOrderID = value;
            }
        }

        public double ActMoney
        {
            get
            {
                return this._actMoney;
            }
            set
            {
                this._actMoney = value;
            }
        }

        public int IsDel
        {
            get
            {
                return this._isDel;
            }
            set
            {
                this._isDel = value;
            }
        }

        public int PaySaleOrderID
        {
            get
            {
                return this._paySaleOrderID;
            }
            set
            {
                this._paySaleOrderID = value;
            }
        }

        public int MemberID
        {
            get
            {
                return this._memberID;
            }
            set
            {
                this._memberID = value;
            }
        }

        public int SourceBillID
        {
            get
            {
                return this._sourceBillID;
            }
            set
            {
                this._sourceBillID = value;
            }
        }

        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime ActDate
        {
            get
            {
                return this._actDate;
            }
            set
            {
                this._actDate = value;
            }
        }

        public string Remark
        {
            get
            {
                return this._remark;
            }
            set
            {
                this._remark = value;
            }
        }

        public VELRODEX.Core.ControlLib.DateTimeEx.BossDateTime AddTime
        {
            get
            {
                return this._addTime;
            }
            set
            {
                this._addTime = value;
            }
        }

        public int AddUserID
        {
            get
            {
                return this._addUserID;
            }
            set
            {
                this._addUserID = value;
            }
        }

        public string MemberNo
        {
            get
            {
                return this._memberNo;
            }
            set
            {
                this._memberNo = value;
            }
        }

        public string MemberName
        {
            get
            {
                return this._memberName;
            }
            set
            {
                this._memberName = value;
            }
        }

        public string AddUserName
        {
            get
            {
                return this._addUserName;
            }
            set
            {
                this._addUserName = value;
            }
        }

        public string UpdateUserName
        {
            get
            {
                return this._updateUserName;
            }
            set
            {
                this._updateUserName = value;
            }
        }

        /// <summary>
        /// F holds only const strings, which C# compiles into each calling assembly, so a changed
        /// value reaches other assemblies only after they are rebuilt.
        /// </summary>
        public struct F
        {
            /// <summary>
            /// Each constant's text equals its property's name and does not change if the property
            /// is renamed.
            /// </summary>
            public const string ID = "ID";
            public const string FNo = "FNo";
            public const string PayTypeID = "PayTypeID";
            public const string PayTypeText = "PayTypeText";
            public const string SaleOrderID = "SaleOrderID";
            public const string ActMoney = "ActMoney";
            public const string IsDel = "IsDel";
            public const string PaySaleOrderID = "PaySaleOrderID";
            public const string MemberID = "MemberID";
            public const string SourceBillID = "SourceBillID";
            public const string ActDate = "ActDate";
            public const string Remark = "Remark";
            public const string AddTime = "AddTime";
            public const string AddUserID = "AddUserID";
            public const string MemberNo = "MemberNo";
            public const string MemberName = "MemberName";
            public const string AddUserName = "AddUserName";
            public const string UpdateUserName = "UpdateUserName";
            /// <summary>
            /// AllFields names all eighteen properties in property order, each in square brackets,
            /// separated by commas with no spaces. It is a literal kept apart from the constants
            /// above, so the two match only as long as both are edited together.
            /// </summary>
            public const string AllFields = "[ID],[FNo],[PayTypeID],[PayTypeText],[SaleOrderID],[ActMoney],[IsDel],[PaySaleOrderID],[MemberID],[SourceBillID],[ActDate],[Remark],[AddTime],[AddUserID],[MemberNo],[MemberName],[AddUserName],[UpdateUserName]";
        }
    }
}
