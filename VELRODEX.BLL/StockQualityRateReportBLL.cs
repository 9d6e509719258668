/*
 * Builds an in-memory report of stock quantity and value per warehouse, split by quality ID, with
 * each quality's share of the row total. GetData defines the columns from the requested quality
 * IDs and aggregates ImmediateStock once by StockID and QualityID. It then fills one row per
 * requested stock and appends a summary row whose figures are summed from those stock rows. Shares
 * are formatted as percentage strings and stay "0%" when a total is zero.
 */
using System;
using System.Data;
using VELRODEX.DAL;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    public class StockQualityRateReportBLL
    {
        #region 列名
        /// <summary>
        /// These are base column names; the per-quality columns append the quality ID to a base
        /// name, e.g. quality 3 gives Quantity3, QuantityRate3, Money3 and MoneyRate3.
        /// </summary>
        protected struct ColNames
        {

            /// <summary>
            /// 仓库名称
            /// </summary>
            public const string StockName = "StockName";
            /// <summary>
            /// 数量
            /// </summary>
            public const string Quantity = "Quantity";
            /// <summary>
            /// 数量所占比例
            /// </summary>
            public const string QuantityRate = "QuantityRate";
            /// <summary>
            /// 金额
            /// </summary>
            public const string Money = "Money";
            /// <summary>
            /// 金额所占比例
            /// </summary>
            public const string MoneyRate = "MoneyRate";
            /// <summary>
            /// 数量合计
            /// </summary>
            public const string QuantityAmount = "QuantityAmount";
            /// <summary>
            /// 金额合计
            /// </summary>
            public const string MoneyAmount = "MoneyAmount";
            /// <summary>
            /// 仓库ID
            /// </summary>
            public const string StockID = "StockID";
        }
        #endregion
        /// <summary>
        /// 构造对象
        /// </summary>
        public StockQualityRateReportBLL()
        {

        }
        /// <summary>
        /// 取数据
        /// </summary>
        public DataTable GetData(int[] aStockID,string[] aStockName, int[] qualityID)
        {
            // Returns null when no stocks or no quality IDs are requested. aStockName is read at
            // the same index as aStockID, so it must be at least as long.
            if (aStockID.Length <= 0 || qualityID.Length <= 0)
            {
                return null;
            }
            DataTable dt = new DataTable();
            
            //定义表结构
            dt.Columns.Add(ColNames.StockName);
            for (int i = 0; i < qualityID.Length; i++)
            {
                // Quantity and money columns are typed double; the rate columns keep the default
                // string type because they hold text such as "25%".
                dt.Columns.Add(string.Format("{0}{1}", ColNames.Quantity, qualityID[i]), typeof(double));
                dt.Columns.Add(string.Format("{0}{1}", ColNames.QuantityRate, qualityID[i]));
                dt.Columns.Add(string.Format("{0}{1}", ColNames.Money, qualityID[i]), typeof(double));
                dt.Columns.Add(string.Format("{0}{1}", ColNames.MoneyRate, qualityID[i]));
            }
            dt.Columns.Add(ColNames.QuantityAmount, typeof(double));
            dt.Columns.Add(ColNames.MoneyAmount, typeof(double));
            dt.Columns.Add(ColNames.StockID);


            // One query covers all stocks: it sums PriceAmount (as MoneyAmount) and QuantityAmount
            // per stock and quality, and the loop below picks out each stock's rows with Select.
            DataTable dtStock = DBManager.GetDataTable("SELECT ImmediateStock.StockID, ImmediateStock.QualityID,sum(ImmediateStock.PriceAmount) as MoneyAmount, sum(ImmediateStock.QuantityAmount) as QuantityAmount FROM ImmediateStock group by ImmediateStock.StockID, ImmediateStock.QualityID order by ImmediateStock.StockID, ImmediateStock.QualityID;");
            double dQuantityAmount = 0;
            double dMoneyAmount = 0;
            for (int i = 0; i < aStockID.Length; i++)
            {
                DataRow drNew = dt.NewRow();
                drNew[ColNames.StockName] = aStockName[i];
                drNew[ColNames.StockID] = aStockID[i];
                for (int j = 0; j < qualityID.Length; j++)
                {
                    // Every requested quality starts at 0 and "0%", so qualities with no stock
                    // rows still show values.
                    drNew[string.Format("{0}{1}", ColNames.Quantity, qualityID[j])] = 0;
                    drNew[string.Format("{0}{1}", ColNames.QuantityRate, qualityID[j])] = "0%";
                    drNew[string.Format("{0}{1}", ColNames.Money, qualityID[j])] = 0;
                    drNew[string.Format("{0}{1}", ColNames.MoneyRate, qualityID[j])] = "0%";
                }
                dQuantityAmount = 0;
                dMoneyAmount = 0;
                DataRow[] drs = dtStock.Select(string.Format("StockID ={0}",aStockID[i]));
                for (int j = 0; j < drs.Length; j++)
                {
                    // Qualities not in the requested list are skipped, so they count neither in
                    // the cells nor in the row totals.
                    if (!dt.Columns.Contains(string.Format("{0}{1}", ColNames.Quantity, drs[j]["QualityID"]))) continue;
                    dQuantityAmount += Convert.ToDouble(drs[j][ColNames.QuantityAmount]);
                    dMoneyAmount += Convert.ToDouble(drs[j][ColNames.MoneyAmount]);
                    // The cell holds the sum rounded by DataManager.GetRound, while the row totals
                    // above accumulate the unrounded sums.
                    drNew[string.Format("{0}{1}", ColNames.Quantity, drs[j]["QualityID"])] = DataManager.GetRound(drs[j][ColNames.QuantityAmount]);
                    drNew[string.Format("{0}{1}", ColNames.Money, drs[j]["QualityID"])] = DataManager.GetRound(drs[j][ColNames.MoneyAmount]);
                }
                drNew[ColNames.QuantityAmount] = dQuantityAmount;
                drNew[ColNames.MoneyAmount] = dMoneyAmount;

                // A second pass is needed because each share divides by the row total, which is
                // known only after the first pass. Example: quantities 30 and 70 give a total of
                // 100 and shares of 30% and 70%.
                for (int j = 0; j < drs.Length; j++)
                {
                    if (!dt.Columns.Contains(string.Format("{0}{1}", ColNames.Quantity, drs[j]["QualityID"]))) continue;
                    if (dQuantityAmount >0)
                    {
                        drNew[string.Format("{0}{1}", ColNames.QuantityRate, drs[j]["QualityID"])] = string.Format("{0}%", DataManager.GetRound(Convert.ToDouble(drs[j][ColNames.QuantityAmount]) / dQuantityAmount *100));
                    }
                    if (dMoneyAmount > 0)
                    {
                        drNew[string.Format("{0}{1}", ColNames.MoneyRate, drs[j]["QualityID"])] = string.Format("{0}%", DataManager.GetRound(Convert.ToDouble(drs[j][ColNames.MoneyAmount]) / dMoneyAmount * 100));
                    }
                }
                dt.Rows.Add(drNew);
            }
            //增加合计
            DataRow drSum = dt.NewRow();
            // The summary row takes StockID 0 and the fixed label, and is added after all stock
            // rows.
            drSum[ColNames.StockName] = "合计";
            drSum[ColNames.StockID] = 0;

            double dQA = 0;
            double dMA = 0;
            // These are reset because they still hold the last stock's totals; from here they
            // collect the grand totals across all stocks and requested qualities.
            dQuantityAmount = 0;
            dMoneyAmount = 0;

            for (int j = 0; j < qualityID.Length; j++)
            {
                drSum[string.Format("{0}{1}", ColNames.Quantity, qualityID[j])] = 0;
                drSum[string.Format("{0}{1}", ColNames.Money, qualityID[j])] = 0;
                drSum[string.Format("{0}{1}", ColNames.QuantityRate, qualityID[j])] = "0%";
                drSum[string.Format("{0}{1}", ColNames.MoneyRate, qualityID[j])] = "0%";
                for (int i = 0; i < aStockID.Length; i++)
                {
                    // dt.Rows[i] is the row added for aStockID[i], since rows were added in that
                    // order and the summary row is not in the table yet; these sums use the
                    // rounded cell values.
                    dQA = Convert.ToDouble(dt.Rows[i][string.Format("{0}{1}", ColNames.Quantity, qualityID[j])]);
                    dMA = Convert.ToDouble(dt.Rows[i][string.Format("{0}{1}", ColNames.Money, qualityID[j])]);

                    dQuantityAmount += dQA;
                    dMoneyAmount += dMA;

                    drSum[string.Format("{0}{1}", ColNames.Quantity, qualityID[j])] = dQA + Convert.ToDouble(drSum[string.Format("{0}{1}", ColNames.Quantity, qualityID[j])]);
                    drSum[string.Format("{0}{1}", ColNames.Money, qualityID[j])] = dMA + Convert.ToDouble(drSum[string.Format("{0}{1}", ColNames.Money, qualityID[j])]);
                }
            }
            drSum[ColNames.QuantityAmount] = dQuantityAmount;
            drSum[ColNames.MoneyAmount] = dMoneyAmount;

            for (int j = 0; j < qualityID.Length; j++)
            {
                if (dQuantityAmount > 0)
                {
                    // Shares in the summary row divide each quality's column total by the grand
                    // total, e.g. 50 out of 200 gives 25%.
                    drSum[string.Format("{0}{1}", ColNames.QuantityRate, qualityID[j])] = string.Format("{0}%", DataManager.GetRound(Convert.ToDouble(drSum[string.Format("{0}{1}", ColNames.Quantity, qualityID[j])]) / dQuantityAmount * 100));
                }
                if (dMoneyAmount > 0)
                {
                    drSum[string.Format("{0}{1}", ColNames.MoneyRate, qualityID[j])] = string.Format("{0}%", DataManager.GetRound(Convert.ToDouble(drSum[string.Format("{0}{1}", ColNames.Money, qualityID[j])]) / dMoneyAmount * 100));
                }
            }
          

            dt.Rows.Add(drSum);

            
            return dt;


        }
    }
}
