/*
 * Holds a sale order's price totals as a serializable set of plain get/set properties over private
 * fields. Doubles start at double.MinValue and ID at int.MinValue, so unset amounts are not zero.
 * The F struct lists the column names, alone and as one bracketed string.
 */
namespace VELRODEX.Model
{
    using System;

    [Serializable]
    public class V_SaleOrderFinalPriceModel
    {
        private string _fNo;
        private int _iD = -2147483648;
        /// <summary>
        /// The five amounts are stored separately, and none is computed from another. PriceAmount
        /// 100 with DiscountPrice 10 leaves FinalPrice at double.MinValue until a caller sets 90.
        /// </summary>
        private double _priceAmount = -1.7976931348623157E+308; private double _discountPrice = -1.7976931348623157E+308;  private double _finalPrice = -1.7976931348623157E+308;  private double _outStockPrice = -1.7976931348623157E+308;  private double _havePayAmount = -1.7976931348623157E+308; 
        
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

        public double PriceAmount
        {
            get
            {
                return this._priceAmount;
            }
            set
            {
                this._priceAmount = value;
            }
        }

        public double DiscountPrice
        {
            get
            {
                return this._discountPrice;
            }
            set
            {
                this._discountPrice = value;
            }
        }

        public double FinalPrice
        {
            get
            {
                return this._finalPrice;
            }
            set
            {
                this._finalPrice = value;
            }
        }

        public double OutStockPrice
        {
            get
            {
                return this._outStockPrice;
            }
            set
            {
                this._outStockPrice = value;
            }
        }

        public double HavePayAmount
        {
            get
            {
                return this._havePayAmount;
            }
            set
            {
                this._havePayAmount = value;
            }
        }
        
        public struct F
        {
            public const string ID = "ID";
            public const string FNo = "FNo";
            public const string PriceAmount = "PriceAmount";    public const string DiscountPrice = "DiscountPrice";       public const string FinalPrice = "FinalPrice";       public const string OutStockPrice = "OutStockPrice";       public const string HavePayAmount = "HavePayAmount";   
            /// <summary>
            /// AllFields is a literal in property order, with each name in square brackets. Adding
            /// a property needs a matching entry here.
            /// </summary>
            public const string AllFields = "[ID],[FNo],[PriceAmount],[DiscountPrice],[FinalPrice],[OutStockPrice],[HavePayAmount]";
        }
    }
}
