/*
 * Holds one detail line of a sale-order payment: an amount, a payment type kept both as an ID and
 * as text, and the ID of the sale order it belongs to, all as plain settable properties. Ints
 * start at int.MinValue and the amount at decimal.MinValue to mark values not yet assigned. F
 * lists the seven stored names and AllFields joins them in brackets, with WhereForUpdate outside
 * both.
 */
using System;
namespace VELRODEX.Model
{
    /// <summary>
    /// PaySaleOrderDetailModel 的摘要说明。
    /// </summary>
    [Serializable]
    public class PaySaleOrderDetailModel
    {
        /// <summary>
        /// Empty; the field initializers are the whole starting state, so ActMoney reads
        /// decimal.MinValue until it is set.
        /// </summary>
        public PaySaleOrderDetailModel()
        {

        }

        #region "属性字段"
        /// <summary>
        /// Starts at decimal.MinValue, not 0, so an unassigned amount added to 100 gives a hugely
        /// negative result, and added to any negative amount it throws OverflowException.
        /// </summary>
        private decimal _actMoney=decimal.MinValue;
        private string _fNo;
        private int _iD=-2147483648;
        private int _isDel=-2147483648;
        /// <summary>
        /// PayTypeID and PayTypeText are independent fields; setting the ID does not update the
        /// text, and setting the text does not update the ID.
        /// </summary>
        private int _payTypeID=-2147483648;
        private string _payTypeText;
        /// <summary>
        /// SaleOrderID holds the owning order's ID; int.MinValue means the link was never set, and
        /// nothing here checks that the order exists.
        /// </summary>
        private int _saleOrderID=-2147483648;
        private string _whereForUpdate;
        #endregion

        
        
        /// <summary>
        /// ActMoney属性的备注信息:实付款项
        /// </summary>
        public decimal ActMoney
        {
            set { this._actMoney=value; }
            get { return this._actMoney; }
        }
        
        
        /// <summary>
        /// FNo属性的备注信息:单据流水号
        /// </summary>
        public string FNo
        {
            set { this._fNo=value; }
            get { return this._fNo; }
        }
        
        
        /// <summary>
        /// ID属性的备注信息:ID
        /// </summary>
        public int ID
        {
            set { this._iD=value; }
            get { return this._iD; }
        }
        
        
        /// <summary>
        /// IsDel属性的备注信息:是否删除
        /// </summary>
        public int IsDel
        {
            set { this._isDel=value; }
            get { return this._isDel; }
        }
        
        
        public int PayTypeID
        {
            set { this._payTypeID=value; }
            get { return this._payTypeID; }
        }
        
        
        public string PayTypeText
        {
            set { this._payTypeText=value; }
            get { return this._payTypeText; }
        }
        
        
        public int SaleOrderID
        {
            set { this._saleOrderID=value; }
            get { return this._saleOrderID; }
        }
        
        /// <summary>
        /// 获取或设置 WhereForUpdate 内容
        /// </summary>
        public string WhereForUpdate
        {
            // Returned exactly as stored; no constant in F and no entry in AllFields refers to it.
            get { return _whereForUpdate; }
            set { _whereForUpdate = value; }
        }
        
        /// <summary>
        /// PaySaleOrderDetail类的字段清单
        /// </summary>
        public struct F
        {
            /// <summary>
            /// F.ActMoney字段
            /// </summary>
            public const string ActMoney = "ActMoney";
            /// <summary>
            /// F.FNo字段
            /// </summary>
            public const string FNo = "FNo";
            /// <summary>
            /// F.ID字段
            /// </summary>
            public const string ID = "ID";
            /// <summary>
            /// F.IsDel字段
            /// </summary>
            public const string IsDel = "IsDel";
            /// <summary>
            /// F.PayTypeID字段
            /// </summary>
            public const string PayTypeID = "PayTypeID";
            /// <summary>
            /// F.PayTypeText字段
            /// </summary>
            public const string PayTypeText = "PayTypeText";
            /// <summary>
            /// F.SaleOrderID字段
            /// </summary>
            public const string SaleOrderID = "SaleOrderID";
            
            /// <summary>
            /// 全部字段
            /// </summary>
            public const string AllFields = "[ActMoney],[FNo],[ID],[IsDel],[PayTypeID],[PayTypeText],[SaleOrderID]";
        }
      
        
    }
}
