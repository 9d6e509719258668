/*
 * Specializes the common data-type business logic for each kind of lookup value, such as
 * provinces, goods types, banks and member types. Each subclass's constructor sets the inherited
 * _commonDataType to choose its category. Each subclass also overrides IsBeUsed to report whether
 * an id is still referenced elsewhere, querying one or two tables and returning true at the first
 * row found. The goods-type class also builds default goods numbers: it takes the prefix from
 * GetLastProfixNo, finds the largest existing number that starts with it, and passes both to
 * AutoNo.
 */
using System.Data;
using VELRODEX.Core;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    public class CommonDataType_Provinces : CommonDataTypeBLL
    {
        public CommonDataType_Provinces()
            : base()
        {
            // The base class works from _commonDataType, so this assignment is what makes this
            // instance operate on provinces.
            this._commonDataType = CommonDataTypes.Provinces;
        }
        public override bool IsBeUsed(int fValue)
        {
            // Ids below 1 are reported as in use without touching the database, so callers treat
            // them as not removable.
            if (fValue < 1)
            {
                return true;
            }
            // TOP 1 is enough because only existence matters, and IsDel=0 means soft-deleted goods
            // do not count as a reference.
            string sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0",
               "OriginID", DBTables.Goods, fValue);
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            // This second lookup only runs when no goods row matched, and it checks customer
            // records by their ProvincesID column.
            sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0",
               "ProvincesID", DBTables.CustomerCol, fValue);
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }

            return false;
        }
    }
    public class CommonDataType_Citys : CommonDataTypeBLL
    {
        public CommonDataType_Citys()
            : base()
        {
            // The usage check below runs the same goods and customer queries as the provinces
            // class; only this category value differs.
            this._commonDataType = CommonDataTypes.Cities;
        }
        public override bool IsBeUsed(int fValue)
        {
            if (fValue < 1)
            {
                return true;
            }
            string sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0",
               "OriginID", DBTables.Goods, fValue);
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0",
               "ProvincesID", DBTables.CustomerCol, fValue);
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }

            return false;
        }

    }
    public class CommonDataType_GoodsType : CommonDataTypeBLL
    {
        public CommonDataType_GoodsType()
            : base()
        {
            this._commonDataType = CommonDataTypes.GoodsType;
        }
        public override bool IsBeUsed(int fValue)
        {
            if (fValue < 1)
            {
                return true;
            }
            string sql; 
            // The id is concatenated straight into the SQL text; any non-deleted goods row with
            // this GoodsTypeID counts as a use.
            sql = "select top 1 id from " + DBTables.Goods + " where GoodsTypeID=" + fValue + " and IsDel=0 " ;
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Builds the next goods number for a goods type. It takes the type's prefix and the
        /// highest existing non-deleted goods number that begins with it. AutoNo then derives the
        /// result from that prefix and maximum.
        /// </summary>
        public override string GetDefaultNo(int fValue)
        {
            string profix = "";
            string result = "";
            profix = GetLastProfixNo(fValue);
            string sql; 
            DataTable dtCheck; 
            // LIKE 'prefix%' keeps only numbers that start with the prefix, and MAX orders them as
            // strings. For example, with prefix A01 and stored A01009 and A01010, the row holds
            // A01010.
            sql = "select Max(FNo) as FNo from " + DBTables.Goods + " where FNo like '" + profix + "%' and IsDel=0 " ;
            dtCheck = DBManager.GetDataTable(sql);
            if (dtCheck.Rows.Count > 0)
            {
                result = AutoNo(profix, dtCheck.Rows[0]["FNo"].ToString());
            }
            else
            {
                result = profix + "001";
            }
            return result;
        }
        /// <summary>
        /// Works like GetDefaultNo, but also looks at the imported-goods table. The number it
        /// returns is then based on the highest prefix match in either table.
        /// </summary>
        public string GetDefaultNoByInport(int fValue)
        {
            string profix = "";
            string result = "";
            profix = GetLastProfixNo(fValue);
            string sql;
            DataTable dtCheck;
            // Each inner MAX takes the top match from one table, and the outer MAX picks the
            // larger of the two. If Goods holds A01010 and ImportGoods holds A01012, A01012 is
            // used. ImportGoods rows are counted whether or not they are marked deleted.
            sql = "select Max(MaxFNo) as FNo from(select Max(FNo) as MaxFNo from " + DBTables.Goods + " where FNo like '" + profix + "%' and IsDel=0 union select Max(FNo) as MaxFNo from " + DBTables.ImportGoods + " where FNo like '" + profix + "%')t ";
            dtCheck = DBManager.GetDataTable(sql);
            if (dtCheck.Rows.Count > 0)
            {
                result = AutoNo(profix, dtCheck.Rows[0]["FNo"].ToString());
            }
            else
            {
                result = profix + "001";
            }
            return result;
        }
    }
    public class CommonDataType_PurchaseGoodsType : CommonDataTypeBLL
    {
        public CommonDataType_PurchaseGoodsType()
            : base()
        {
            this._commonDataType = CommonDataTypes.PurchaseGoodsType;
        }
        public override bool IsBeUsed(int fValue)
        {
            if (fValue < 1)
            {
                return true;
            }
            // Only purchase order detail lines whose BillType equals BillTypes.Purchase are
            // checked; the bill type is quoted as a string literal in the SQL.
            string sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and {3}='{4}' and IsDel=0",
                "PurchaseGoodsTypeID", DBTables.PurchaseOrderDetail, fValue, "BillType", BillTypes.Purchase);
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
    public class CommonDataType_SaleGoodsType : CommonDataTypeBLL
    {
        public CommonDataType_SaleGoodsType()
            : base()
        {
            this._commonDataType = CommonDataTypes.SaleGoodsType;
        }
        public override bool IsBeUsed(int fValue)
        {
            if (fValue < 1)
            {
                return true;
            }
            // Sale order detail lines count only when their BillType matches BillTypes.Sale, so
            // detail rows of other bill types never block the value.
            string sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and {3}='{4}' and IsDel=0",
                "SaleGoodsTypeID", DBTables.SaleOrderDetail, fValue, "BillType", BillTypes.Sale);
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
    public class CommonDataType_Banks : CommonDataTypeBLL
    {
        public CommonDataType_Banks()
            : base()
        {
            this._commonDataType = CommonDataTypes.Bank;
        }
        public override bool IsBeUsed(int fValue)
        {
            if (fValue < 1)
            {
                return true;
            }
            // A bank counts as used only when a non-deleted customer record references it through
            // BankID.
            string sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0",
                "BankID", DBTables.CustomerCol, fValue);
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
    public class CommonDataType_MemberColPayType : CommonDataTypeBLL
    {
        public CommonDataType_MemberColPayType()
            : base()
        {
            this._commonDataType = CommonDataTypes.MemberColPayType;
        }
        public override bool IsBeUsed(int fValue)
        {
            if (fValue < 1)
            {
                return true;
            }
            // Member payment records reference this value through PayTypeID, and only non-deleted
            // ones count.
            string sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0",
                "PayTypeID", DBTables.MemberColPay, fValue);
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
    public class CommonDataType_CostType : CommonDataTypeBLL
    {
        public CommonDataType_CostType()
            : base()
        {
            this._commonDataType = CommonDataTypes.PurchaseCostType;
        }
        public override bool IsBeUsed(int fValue)
        {
            if (fValue < 1)
            {
                return true;
            }
            // Purchase order cost rows hold this type in PurchaseCostTypeID; soft-deleted rows are
            // ignored.
            string sql = string.Format("SELECT top 1 {0} FROM {1} where {0}={2} and IsDel=0",
                "PurchaseCostTypeID", DBTables.PurchaseOrderCost, fValue);
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }

            return false;
        }
    }
    public class CommonDataType_MemberType : CommonDataTypeBLL
    {
        public CommonDataType_MemberType()
            : base()
        {
            this._commonDataType = CommonDataTypes.MemberType;
        }
        public override bool IsBeUsed(int fValue)
        {
            if (fValue < 1)
            {
                return true;
            }
            string sql; 
            // Unlike the other checks in this file, this query has no IsDel condition. Any member
            // row carrying the type id, deleted or not, makes it count as used.
            sql = "select top 1 MemberTypeID from " + DBTables.Member + " where MemberTypeID=" + fValue;
            if (VELRODEX.DAL.DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
    }
}
