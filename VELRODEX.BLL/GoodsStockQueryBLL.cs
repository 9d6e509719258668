/*
 * Computes stock per goods, quality and warehouse as of a cutoff date that is fixed when the
 * object is built, either today or a given date. GetData takes, for each combination, the latest
 * non-deleted InOutStockDetail row on or before that date and uses the running totals stored on
 * it. GetModel reads one such row into a model. StockIsNotEnough checks an outbound quantity
 * against the summed balance from GetStockQuanlityAndPriceAmount and then against every later
 * running total. The paged overloads run the full query and pass the whole table to SplitPage.
 */
using System;
using System.Text;
using VELRODEX.Model;
using System.Data;
using VELRODEX.DAL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 商品库存查询
    /// </summary>
    public class GoodsStockQueryBLL
    {
        /// <summary>
        /// Date text that every query places between # delimiters. It does not change for the life
        /// of the instance.
        /// </summary>
        private string _actDate;

        /// <summary>
        /// 无参构造函数,实时库存和当前商品库存取当天数据进行计算.
        /// </summary>
        public GoodsStockQueryBLL()
        {
            // Only the date part is kept, so the <= and = comparisons include all of today's rows.
            _actDate = DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 带日期参数的重载构造函数, 库存数据取小于等于指定日期数据进行计算.
        /// </summary>
        /// <param name="actDate"></param>
        public GoodsStockQueryBLL(BossDateTime actDate)
        {
            _actDate = actDate.ShortDate();
        }

        /// <summary>
        /// 获取商品即时库存信息
        /// </summary>
        /// <param name="sWhere"></param>
        /// <returns></returns>
        public DataTable GetData(string sWhere)
        {
            if (!string.IsNullOrEmpty(sWhere))
            {
                // The condition goes after the join, so it can use V_Goods columns or the derived
                // table alias t, as GetModel does.
                sWhere = " where " + sWhere;
            }

            string sql = "";
            // For each detail row i1, the subquery picks the top ID among rows with the same
            // goods, warehouse and quality that are dated on or before the cutoff and not deleted,
            // ordered by date and then ID, newest first. Only i1 rows with that ID remain, giving
            // one row per combination that carries its running QuantityAmount and MoneyAmount. The
            // inner join drops goods that have no movements. Each iif(x,x,0) turns a null into 0.
            // Example: rows ID 10 dated 03-01 and ID 12 dated 03-05 with cutoff 03-03 give row 10.
            sql = "SELECT V_Goods.*, iif(t.QualityID,t.QualityID,0)  as QualityID, t.QualityName, iif(t.StockID,t.StockID,0) as StockID, t.StockName, iif(t.QuantityAmount,t.QuantityAmount,0) as QuantityAmount,iif(t.MoneyAmount,t.MoneyAmount,0) as PriceAmount FROM V_Goods INNER JOIN (SELECT GoodsID, QualityID, QualityName, StockID, StockName, QuantityAmount, MoneyAmount FROM V_InOutStockDetail AS i1 WHERE i1.ID= ( Select top 1 i2.ID from V_InOutStockDetail i2 where i2.GoodsID=i1.GoodsID and i2.StockID=i1.StockID  and i2.QualityID=i1.QualityID and i2.ActDate<=#" + _actDate + "# and i2.IsDel=0  order by i2.ActDate desc,i2.ID desc))  AS t ON V_Goods.ID = t.GoodsID" + sWhere + " ORDER BY V_Goods.FNo";
            return DBManager.GetDataTable(sql);
        }

        /// <summary>
        /// 查询滞销和积压商品开销
        /// </summary>
        /// <param name="sWhere"></param>
        /// <returns></returns>
        public DataTable GetSluggishData(string sWhere)
        {
            // Reads the stored ImmediateStock table instead of computing from movements, so
            // _actDate plays no part here.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where " + sWhere;
            }

            string sql = "";
            sql = "SELECT V_Goods.*, ImmediateStock.StockID, ImmediateStock.StockName, ImmediateStock.QualityID, ImmediateStock.QualityName, ImmediateStock.QuantityAmount, ImmediateStock.PriceAmount, ImmediateStock.HighPrice, ImmediateStock.LowPrice, ImmediateStock.NewPrice, ImmediateStock.BalancePrice  FROM ImmediateStock INNER JOIN V_Goods ON ImmediateStock.GoodsID = V_Goods.ID " + sWhere + " ORDER BY V_Goods.FNo";

            return DBManager.GetDataTable(sql);
        }

        /// <summary>
        /// 根据商品ID，质量ID，仓库ID查询返回实体模型
        /// </summary>
        /// <param name="goodsID"></param>
        /// <param name="qualityID"></param>
        /// <param name="stockID"></param>
        /// <param name="backGoodsInfoWhenNoQuanlity">没有定义质量是否返回商品信息</param>
        /// <returns></returns>
        public GoodsStockQueryModel GetModel(int goodsID, int qualityID, int stockID, bool backGoodsInfoWhenNoQuanlity = false)
        {
            // Any non-positive id returns null without running a query.
            if (goodsID <= 0)
            {
                return null;
            }

            if (qualityID <= 0)
            {
                return null;
            }

            if (stockID <= 0)
            {
                return null;
            }

            // The filter uses alias t from GetData, so at most one row matches a combination.
            string sWhere = " t.GoodsID=" + goodsID + " and t.QualityID=" + qualityID + " and t.StockID=" + stockID;
            // The reader runs over the in-memory table, and only its first row is read.
            IDataReader dr = GetData(sWhere).CreateDataReader();
            GoodsStockQueryModel model = null;
            if (dr.Read())
            {
                model = new GoodsStockQueryModel();
                model.ID = Convert.ToInt32(dr["ID"].ToString());
                model.FNo = dr["FNo"].ToString();
                model.FName = dr["FName"].ToString();
                model.NamePinYin = dr["NamePinYin"].ToString();
                model.GoodsTypeName = dr["GoodsTypeName"].ToString();
                model.BrandName = dr["BrandName"].ToString();
                model.SerialNumberName = dr["SerialNumberName"].ToString();
                model.Barcode = dr["Barcode"].ToString();
                model.ItemNo = dr["ItemNo"].ToString();
                model.FModel = dr["FModel"].ToString();
                model.Specifications = dr["Specifications"].ToString();
                model.ColorName = dr["ColorName"].ToString();
                model.Materials = dr["Materials"].ToString();
                model.QualityID = Convert.ToInt32(dr["QualityID"].ToString());
                model.QualityName = dr["QualityName"].ToString();
                model.StockID =Convert.ToInt32( dr["StockID"].ToString());
                model.StockName = dr["StockName"].ToString();
                model.FVersion = dr["FVersion"].ToString();
                model.OriginText = dr["OriginText"].ToString();
                model.UnitName = dr["UnitName"].ToString();
                model.QuantityAmount = Convert.ToDouble(dr["QuantityAmount"].ToString());
                model.PriceAmount = Convert.ToDouble(dr["PriceAmount"].ToString());
            }
            // model stays null when the query returned no row.
            dr.Close();
            return model;
        }

        /// <summary>
        /// 判断数量出库时指定仓库的货物是否足够
        /// </summary>
        /// <param name="goodsID"></param>
        /// <param name="qualityID"></param>
        /// <param name="stockID"></param>
        /// <param name="quantity"></param>
        /// <param name="inOutStockDetailID"></param>
        /// <returns>true货物数量不足,false货物数量足够</returns>
        public bool StockIsNotEnough(int goodsID, int qualityID, int stockID, double quantity, int inOutStockDetailID)
        {
            double stockQuantityAmount = 0;

            // The summed balance is computed but thrown away by this overload.
            return StockIsNotEnough(goodsID, qualityID, stockID, quantity, inOutStockDetailID, out stockQuantityAmount);
        }

        /// <summary>
        /// 判断数量出库时指定仓库的货物是否足够
        /// </summary>
        /// <param name="goodsID"></param>
        /// <param name="qualityID"></param>
        /// <param name="stockID"></param>
        /// <param name="quantity"></param>
        /// <param name="inOutStockDetailID"></param>
        /// <param name="stockQuantityAmount">出库时符合条件的指定库质量商品数量合计</param>
        /// <returns>true货物数量不足,false货物数量足够</returns>
        public bool StockIsNotEnough(int goodsID, int qualityID, int stockID, double quantity, int inOutStockDetailID, out double stockQuantityAmount)
        {
            stockQuantityAmount = 0;
            double stockPriceAmount = 0;

            //先判断指定日期时的指定仓库的质量数量不足则直接返回true.
            GetStockQuanlityAndPriceAmount(goodsID, qualityID, stockID, inOutStockDetailID, out stockQuantityAmount, out stockPriceAmount);
            // Example: quantity 10 against a balance of 8 gives 2 > 0, so there is not enough
            // stock.
            if ((quantity - stockQuantityAmount) > 0)
            {
                return true;
            }

            //再判断指定日期及之后各记录的库存数量是否足够.
            StringBuilder sbSql = new StringBuilder();
            // An outbound entry lowers every balance recorded after it, so later running totals
            // must also cover the quantity. This part takes the last row of the cutoff day by ID,
            // and the union adds every row dated after the cutoff.
            sbSql.Append("SELECT * FROM (SELECT top 1 ActDate,QuantityAmount FROM InOutStockDetail where GoodsID=" + goodsID + " and QualityID=" + qualityID + " and StockID=" + stockID + " and IsDel=0 and ActDate=#" + _actDate + "#");
            if (inOutStockDetailID > 0)
            {
                // When an existing detail is given, only same-day rows after it are considered.
                // With 0, the day's last row is used.
                sbSql.Append(" and ID>" + inOutStockDetailID + " ");
            }
            sbSql.Append(" order by ID desc) AS t1 Union All SELECT ActDate,QuantityAmount FROM InOutStockDetail where GoodsID=" + goodsID + " and QualityID=" + qualityID + " and StockID=" + stockID + " and IsDel=0 and ActDate>#" + _actDate + "#");

            DataTable dt = DBManager.GetDataTable(sbSql.ToString());
            for (int j = 0; j < dt.Rows.Count; j++)
            {
                // Example: quantity 10 against a later running total of 6 makes the stock
                // insufficient.
                if ((quantity - Convert.ToDouble(dt.Rows[j]["QuantityAmount"].ToString())) > 0)
                {
                    return true;
                }
            } 

            // Also reached when no rows exist after the cutoff.
            return false;
        }

        /// <summary>
        /// 获得指定日期或包含当天数据时指定ID数据前的库存质量和金额合计
        /// </summary>
        /// <param name="goodsID"></param>
        /// <param name="qualityID"></param>
        /// <param name="stockID"></param>
        /// <param name="inOutStockDetailID"></param>
        /// <param name="stockQuantityAmount"></param>
        /// <param name="stockPriceAmount"></param>
        public void GetStockQuanlityAndPriceAmount(int goodsID, int qualityID, int stockID, int inOutStockDetailID, out double stockQuantityAmount, out double stockPriceAmount)
        {
            stockQuantityAmount = 0;
            stockPriceAmount = 0;
            // The out values stay 0 when any id is not positive.
            if (goodsID <= 0)
            {
                return;
            }

            if (qualityID <= 0)
            {
                return;
            }

            if (stockID <= 0)
            {
                return;
            }

            // AddOrMinus gives each movement its sign. Example: an inbound 10 at +1 and an
            // outbound 4 at -1 sum to 6.
            string sql = "SELECT sum(Quantity*AddOrMinus) as QuantityAmount, sum(PriceCount*AddOrMinus) as PriceAmount FROM " + DBTables.InOutStockDetail.ToString() + " WHERE IsDel=0 and ";
            if (inOutStockDetailID > 0)
            {
                // Sums the rows of earlier days plus the same day's rows with a smaller ID, which
                // is the balance just before that detail. Example: for ID 40 on the cutoff day,
                // row 39 is counted and row 41 is not.
                sql += "(ActDate<#" + _actDate + "# or (ActDate=#" + _actDate + "# and ID<" + inOutStockDetailID + ")) ";
            }
            else
            {
                // With no detail id, every row through the cutoff date is counted.
                sql += "ActDate<=#" + _actDate + "#";
            }
            sql += " and GoodsID=" + goodsID + " and QualityID=" + qualityID + " and StockID=" + stockID;
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                // SUM over no rows comes back as null and so as empty text, which leaves the 0
                // default in place.
                if (!string.IsNullOrEmpty(dt.Rows[0]["QuantityAmount"].ToString()))
                {
                    stockQuantityAmount = Convert.ToDouble(dt.Rows[0]["QuantityAmount"].ToString());
                }

                if (!string.IsNullOrEmpty(dt.Rows[0]["PriceAmount"].ToString()))
                {
                    stockPriceAmount = Convert.ToDouble(dt.Rows[0]["PriceAmount"].ToString());
                }
            }
        }

        /// <summary>
        /// 分页查询滞销和积压商品
        /// </summary>
        /// <param name="currentPage"></param>
        /// <param name="perPageRows"></param>
        /// <param name="sWhere"></param>
        /// <param name="pagCount"></param>
        /// <param name="recordCount"></param>
        /// <returns></returns>
        public DataTable GetSluggishData(int currentPage, int perPageRows, string sWhere, out int pagCount, out int recordCount)
        {
            DataTable dt = GetSluggishData(sWhere);
            // Paging happens in memory after the whole query result has been loaded.
            return SplitPage.SplitDataTablePage(ref dt, currentPage, perPageRows, out pagCount, out recordCount);
        }

        /// <summary>
        /// 分页查询商品即时库存
        /// </summary>
        /// <param name="currentPage"></param>
        /// <param name="perPageRows"></param>
        /// <param name="sWhere"></param>
        /// <param name="pagCount"></param>
        /// <param name="recordCount"></param>
        /// <returns></returns>
        public DataTable GetData(int currentPage, int perPageRows, string sWhere, out int pagCount, out int recordCount)
        {
            DataTable dt = GetData(sWhere);
            return SplitPage.SplitDataTablePage(ref dt, currentPage, perPageRows, out pagCount, out recordCount);
        }
    }
}
