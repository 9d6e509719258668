/*
 * Reads and writes the ImmediateStock table, whose rows carry a goods, stock and quality with
 * quantity and price amounts. Every read goes through GetData(sWhere, sFields, sOrder), which
 * assembles the select text. The quantity helpers sum QuantityAmount and PriceAmount over matching
 * rows, and GetModel turns a result table into ImmediateStockModel objects. Writes pair
 * GetCommand, which adds one OleDb parameter per set field, with GetInsertSQL or GetUpdateSQL,
 * which list the same fields in the same order, and pass the command to DBManager. In the model,
 * int.MinValue, decimal.MinValue and null mark a field as unset.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;
using VELRODEX.Model;
namespace VELRODEX.BLL
{
    public class ImmediateStockBLL
    {
        /// <summary>
        /// Reads HighPrice and LowPrice from the first row for the goods; under the default order
        /// that is the row with the lowest StockID, then QualityID, then the highest ID. With no
        /// row, the ref values keep what the caller passed in.
        /// </summary>
        public void GetHighPriceAndLowPrice(int goodsID, ref decimal highPrice, ref decimal lowPrice)
        {
            // The int is formatted into the condition, so only its digits and sign reach the SQL
            // text.
            string where = "GoodsID=" + goodsID.ToString();
            DataTableReader dbReader = GetData(where).CreateDataReader();
            if (dbReader.Read())
            {
                highPrice = Convert.ToDecimal(dbReader["HighPrice"].ToString());
                lowPrice = Convert.ToDecimal(dbReader["LowPrice"].ToString());
            }
            dbReader.Close();
            dbReader.Dispose();
        }

        public double GetStockQuantity(int goodsID)
        {
            // A quality and stock of 0 mean no filter on either, so this sums across all stocks
            // and qualities of the goods.
            return this.GetStockQuantity(goodsID, 0);
        }

        public double GetStockQuantity(int goodsID, int quality)
        {
            return this.GetStockQuantity(goodsID, quality, 0);
        }

        /// <summary>
        /// Sums QuantityAmount over every matching row; for example, rows of 10 and 5.5 give 15.5,
        /// and no match returns 0.0.
        /// </summary>
        public double GetStockQuantity(int goodsID, int quality, int stockID)
        {
            double result = 0.0;
            DataTable dataTable = this.GetData(goodsID, quality, stockID);
            bool flag = dataTable.Rows.Count > 0;
            if (flag)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    result += Convert.ToDouble(dataTable.Rows[i]["QuantityAmount"].ToString());
                }
            }
            return result;
        }

        /// <summary>
        /// Uses the same filter as GetStockQuantity but totals QuantityAmount and PriceAmount from
        /// one query; both outs start at 0.0, so no match yields zeros.
        /// </summary>
        public void GetStockQuantityAndPriceAmount(int goodsID, int quality, int stockID, out double stockQuantityAmount, out double stockPriceAmount)
        {
            stockQuantityAmount = 0.0;
            stockPriceAmount = 0.0;
            DataTable dataTable = this.GetData(goodsID, quality, stockID);
            bool flag = dataTable.Rows.Count > 0;
            if (flag)
            {
                for (int i = 0; i < dataTable.Rows.Count; i++)
                {
                    stockQuantityAmount += Convert.ToDouble(dataTable.Rows[i]["QuantityAmount"].ToString());
                    stockPriceAmount += Convert.ToDouble(dataTable.Rows[i]["PriceAmount"].ToString());
                }
            }
        }

        /// <summary>
        /// The filter is built only from positive arguments: goods 7, quality 0 and stock 3 give
        /// "GoodsID = 7 and StockID = 3". A zero or negative quality or stockID adds no condition.
        /// </summary>
        public DataTable GetData(int goodsID, int quality, int stockID)
        {
            string str = "GoodsID = " + goodsID;
            bool flag = quality > 0;
            if (flag)
            {
                str = str + " and QualityID = " + quality;
            }
            bool flag2 = stockID > 0;
            if (flag2)
            {
                str = str + " and StockID = " + stockID;
            }
            // GetData(string) adds the where keyword, the full column list and the default order.
            return this.GetData(str);
        }
        /// <summary>
        /// Only the fields the model has set are inserted; ID is never part of the column list.
        /// </summary>
        public ExecuteInfo Insert(ImmediateStockModel immediateStockModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(immediateStockModel));
        }

        /// <summary>
        /// Writes only the set fields, targeting the row by ID unless WhereForUpdate is given.
        /// </summary>
        public ExecuteInfo Update(ImmediateStockModel immediateStockModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(immediateStockModel));
        }

        #region 基本方法

        #region 获取增加或更新SQL语句
        /// <summary>
        /// 根据传入的实体形成新增的command对象边返回
        /// </summary>
        /// <param name="immediateStockModel">传入的实体</param>
        /// <returns>增加command</returns>
        public OleDbCommand GetInsertCommand(ImmediateStockModel immediateStockModel)
        {
            // GetCommand and GetInsertSQL test the model's fields with the same conditions, so
            // each placeholder in the text has a matching parameter.
            OleDbCommand immediateStockCommand = GetCommand(immediateStockModel);
            immediateStockCommand.CommandText = GetInsertSQL(immediateStockModel);
            return immediateStockCommand;
        }

        /// <summary>
        /// 根据传入的实体形成更新的command对象边返回
        /// </summary>
        /// <param name="immediateStockModel">传入的实体</param>
        /// <returns>更新command</returns>
        public OleDbCommand GetUpdateCommand(ImmediateStockModel immediateStockModel)
        {
            OleDbCommand immediateStockCommand = GetCommand(immediateStockModel);
            immediateStockCommand.CommandText = GetUpdateSQL(immediateStockModel);
            return immediateStockCommand;
        }

        /// <summary>
        /// 获取新增资料的SQL语句文本
        /// </summary>
        /// <param name="immediateStockModel">传入的实体</param>
        /// <returns>SQL文本</returns>
        private String GetInsertSQL(ImmediateStockModel immediateStockModel)
        {
            // Column names and value placeholders are built side by side in two builders, so
            // position n in one matches position n in the other.
            StringBuilder sbSQL = new StringBuilder("INSERT INTO [ImmediateStock] ( ");
            StringBuilder sbValues = new StringBuilder(" values(");
            // decimal.MinValue marks an unset amount, and the column is then left out of the
            // insert entirely.
            if (immediateStockModel.BalancePrice != decimal.MinValue)
            {
                sbSQL.Append("[BalancePrice],");
                sbValues.Append("@BalancePrice,");
            }
            if (immediateStockModel.GoodsID != int.MinValue)
            {
                sbSQL.Append("[GoodsID],");
                sbValues.Append("@GoodsID,");
            }
            if (immediateStockModel.HighPrice != decimal.MinValue)
            {
                sbSQL.Append("[HighPrice],");
                sbValues.Append("@HighPrice,");
            }
            // For the date and the two names, null is the unset mark instead of a MinValue.
            if (immediateStockModel.InitStockDate != null)
            {
                sbSQL.Append("[InitStockDate],");
                sbValues.Append("@InitStockDate,");
            }
            if (immediateStockModel.LowPrice != decimal.MinValue)
            {
                sbSQL.Append("[LowPrice],");
                sbValues.Append("@LowPrice,");
            }
            if (immediateStockModel.NewPrice != decimal.MinValue)
            {
                sbSQL.Append("[NewPrice],");
                sbValues.Append("@NewPrice,");
            }
            if (immediateStockModel.PriceAmount != decimal.MinValue)
            {
                sbSQL.Append("[PriceAmount],");
                sbValues.Append("@PriceAmount,");
            }
            if (immediateStockModel.QualityID != int.MinValue)
            {
                sbSQL.Append("[QualityID],");
                sbValues.Append("@QualityID,");
            }
            if (immediateStockModel.QualityName != null)
            {
                sbSQL.Append("[QualityName],");
                sbValues.Append("@QualityName,");
            }
            if (immediateStockModel.QuantityAmount != decimal.MinValue)
            {
                sbSQL.Append("[QuantityAmount],");
                sbValues.Append("@QuantityAmount,");
            }
            if (immediateStockModel.StockID != int.MinValue)
            {
                sbSQL.Append("[StockID],");
                sbValues.Append("@StockID,");
            }
            if (immediateStockModel.StockName != null)
            {
                sbSQL.Append("[StockName],");
                sbValues.Append("@StockName,");
            }
            
            // Every fragment ends with a comma, so removing the last character drops the trailing
            // one. With only GoodsID and StockID set, the result is INSERT INTO [ImmediateStock] (
            // [GoodsID],[StockID]) values(@GoodsID,@StockID).
            sbSQL.Remove(sbSQL.Length - 1, 1);
            sbValues.Remove(sbValues.Length - 1, 1);
            sbSQL.Append(")" + sbValues + ")");
            return sbSQL.ToString();
        }

        /// <summary>
        /// 获取更新资料的SQL语句文本
        /// </summary>
        /// <param name="immediateStockModel">传入的实体</param>
        /// <returns>SQL文本</returns>
        private String GetUpdateSQL(ImmediateStockModel immediateStockModel)
        {
            StringBuilder sbSQL = new StringBuilder("Update [ImmediateStock] set ");
            // These field tests must stay in the same order as in GetCommand, because OleDb binds
            // parameters by position rather than by name.
            if (immediateStockModel.BalancePrice != decimal.MinValue)
            {
                sbSQL.Append("[BalancePrice]=@BalancePrice,");
            }
            if (immediateStockModel.GoodsID != int.MinValue)
            {
                sbSQL.Append("[GoodsID]=@GoodsID,");
            }
            if (immediateStockModel.HighPrice != decimal.MinValue)
            {
                sbSQL.Append("[HighPrice]=@HighPrice,");
            }
            if (immediateStockModel.InitStockDate != null)
            {
                sbSQL.Append("[InitStockDate]=@InitStockDate,");
            }
            if (immediateStockModel.LowPrice != decimal.MinValue)
            {
                sbSQL.Append("[LowPrice]=@LowPrice,");
            }
            if (immediateStockModel.NewPrice != decimal.MinValue)
            {
                sbSQL.Append("[NewPrice]=@NewPrice,");
            }
            if (immediateStockModel.PriceAmount != decimal.MinValue)
            {
                sbSQL.Append("[PriceAmount]=@PriceAmount,");
            }
            if (immediateStockModel.QualityID != int.MinValue)
            {
                sbSQL.Append("[QualityID]=@QualityID,");
            }
            if (immediateStockModel.QualityName != null)
            {
                sbSQL.Append("[QualityName]=@QualityName,");
            }
            if (immediateStockModel.QuantityAmount != decimal.MinValue)
            {
                sbSQL.Append("[QuantityAmount]=@QuantityAmount,");
            }
            if (immediateStockModel.StockID != int.MinValue)
            {
                sbSQL.Append("[StockID]=@StockID,");
            }
            if (immediateStockModel.StockName != null)
            {
                sbSQL.Append("[StockName]=@StockName,");
            }
            
            // Drops the comma after the last assignment.
            sbSQL.Remove(sbSQL.Length - 1, 1);
            // A null or empty WhereForUpdate targets the one row with the model's ID; otherwise
            // the given condition is used verbatim and may match many rows. Example: ID 12 with
            // only QuantityAmount set gives Update [ImmediateStock] set
            // [QuantityAmount]=@QuantityAmount where ID=12.
            if (string.IsNullOrEmpty(immediateStockModel.WhereForUpdate))
            {
                sbSQL.Append(" where ID=" + immediateStockModel.ID.ToString());
            }
            else
            {
                sbSQL.Append(" where " + immediateStockModel.WhereForUpdate);
            }
            return sbSQL.ToString();
        }

        /// <summary>
        /// 根据传入的实体实例化command对象并返回，对象中含有传入对象的参数，此command对象可以用于增加、更新等SQL操作
        /// </summary>
        /// <param name="immediateStockModel">传入的对象</param>
        /// <returns>得到的command对象参数</returns>
        protected OleDbCommand GetCommand(ImmediateStockModel immediateStockModel)
        {
            // The command holds only parameters; GetInsertCommand or GetUpdateCommand sets its
            // CommandText afterwards.
            OleDbCommand immediateStockCommand = new OleDbCommand();
            immediateStockCommand.CommandType = CommandType.Text;
            // Each parameter is added under the same condition and in the same order as its
            // placeholder in GetInsertSQL and GetUpdateSQL. OleDb fills placeholders by position,
            // so adding, removing or reordering a field has to be done in all three methods.
            if (immediateStockModel.BalancePrice != decimal.MinValue)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@BalancePrice", OleDbType.Decimal));
                immediateStockCommand.Parameters["@BalancePrice"].Value = immediateStockModel.BalancePrice;
            }
            if (immediateStockModel.GoodsID != int.MinValue)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@GoodsID", OleDbType.Integer));
                immediateStockCommand.Parameters["@GoodsID"].Value = immediateStockModel.GoodsID;
            }
            if (immediateStockModel.HighPrice != decimal.MinValue)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@HighPrice", OleDbType.Decimal));
                immediateStockCommand.Parameters["@HighPrice"].Value = immediateStockModel.HighPrice;
            }
            if (immediateStockModel.InitStockDate != null)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@InitStockDate", OleDbType.Date));
                immediateStockCommand.Parameters["@InitStockDate"].Value = immediateStockModel.InitStockDate.Value;
            }
            if (immediateStockModel.LowPrice != decimal.MinValue)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@LowPrice", OleDbType.Decimal));
                immediateStockCommand.Parameters["@LowPrice"].Value = immediateStockModel.LowPrice;
            }
            if (immediateStockModel.NewPrice != decimal.MinValue)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@NewPrice", OleDbType.Decimal));
                immediateStockCommand.Parameters["@NewPrice"].Value = immediateStockModel.NewPrice;
            }
            if (immediateStockModel.PriceAmount != decimal.MinValue)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@PriceAmount", OleDbType.Decimal));
                immediateStockCommand.Parameters["@PriceAmount"].Value = immediateStockModel.PriceAmount;
            }
            if (immediateStockModel.QualityID != int.MinValue)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@QualityID", OleDbType.Integer));
                immediateStockCommand.Parameters["@QualityID"].Value = immediateStockModel.QualityID;
            }
            if (immediateStockModel.QualityName != null)
            {
                // Names are skipped only when null, so an empty string is still sent as a value.
                immediateStockCommand.Parameters.Add(new OleDbParameter("@QualityName", OleDbType.VarChar));
                immediateStockCommand.Parameters["@QualityName"].Value = immediateStockModel.QualityName;
            }
            if (immediateStockModel.QuantityAmount != decimal.MinValue)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@QuantityAmount", OleDbType.Decimal));
                immediateStockCommand.Parameters["@QuantityAmount"].Value = immediateStockModel.QuantityAmount;
            }
            if (immediateStockModel.StockID != int.MinValue)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@StockID", OleDbType.Integer));
                immediateStockCommand.Parameters["@StockID"].Value = immediateStockModel.StockID;
            }
            if (immediateStockModel.StockName != null)
            {
                immediateStockCommand.Parameters.Add(new OleDbParameter("@StockName", OleDbType.VarChar));
                immediateStockCommand.Parameters["@StockName"].Value = immediateStockModel.StockName;
            }
            
            return immediateStockCommand;
        }

        #endregion

        #region 根据传入的数据表获取model数组
        /// <summary>
        /// 根据传入的数据表获取model数组
        /// </summary>
        /// <param name="dt">传入的数据</param>
        /// <returns>model数组</returns>
        public ImmediateStockModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers get null rather than an empty
            // array.
            ImmediateStockModel[] immediateStockModelArray = null;
            if (dt.Rows.Count > 0)
            {
                immediateStockModelArray = new ImmediateStockModel[dt.Rows.Count];
                // Every column named below must exist in dt, so the table has to come from GetData
                // with the full field list; with a narrower sFields these lookups fail.
                DataTableReader dtReader = dt.CreateDataReader();
                int index = 0;
                // The reader visits each row once, so index runs from 0 to Rows.Count - 1 and
                // fills every slot.
                while (dtReader.Read())
                {
                    immediateStockModelArray[index] = new ImmediateStockModel();
                    immediateStockModelArray[index].BalancePrice = Convert.ToDecimal(dtReader["BalancePrice"]);
                    immediateStockModelArray[index].GoodsID = Convert.ToInt32(dtReader["GoodsID"].ToString());
                    immediateStockModelArray[index].HighPrice = Convert.ToDecimal(dtReader["HighPrice"]);
                    immediateStockModelArray[index].ID = Convert.ToInt32(dtReader["ID"].ToString());
                    // A missing date is replaced by BossDateTime.Now, so InitStockDate is never
                    // null in a model built here, and an update made from that model will write
                    // that date.
                    immediateStockModelArray[index].InitStockDate = dtReader["InitStockDate"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dtReader["InitStockDate"]);
                    immediateStockModelArray[index].LowPrice = Convert.ToDecimal(dtReader["LowPrice"]);
                    immediateStockModelArray[index].NewPrice = Convert.ToDecimal(dtReader["NewPrice"]);
                    immediateStockModelArray[index].PriceAmount = Convert.ToDecimal(dtReader["PriceAmount"]);
                    immediateStockModelArray[index].QualityID = Convert.ToInt32(dtReader["QualityID"].ToString());
                    // ToString turns a DBNull name into an empty string, so names are never null
                    // here and will be included in an update.
                    immediateStockModelArray[index].QualityName = dtReader["QualityName"].ToString();
                    immediateStockModelArray[index].QuantityAmount = Convert.ToDecimal(dtReader["QuantityAmount"]);
                    immediateStockModelArray[index].StockID = Convert.ToInt32(dtReader["StockID"].ToString());
                    immediateStockModelArray[index].StockName = dtReader["StockName"].ToString();
                    index++;
                }
                dtReader.Close();
                dtReader.Dispose();
            }
            return immediateStockModelArray;
        }
        #endregion

        #region 根据传入的条件获取data table
        /// <summary>
        /// 根据条件获取data table
        /// </summary>
        /// <param name="sWhere">查询条件的SQL语句</param>
        public DataTable GetData(string sWhere)
        {
            // "*" is expanded by the three-argument overload into the explicit column list.
            return GetData(sWhere, "*");
        }

        /// <summary>
        /// 根据条件获取data table
        /// </summary>
        /// <param name="sWhere">查询条件的SQL语句</param>
        /// <param name="sFields">列名</param>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 根据条件获取data table
        /// </summary>
        /// <param name="sWhere">查询条件的SQL语句</param>
        /// <param name="sFields">列名</param>
        /// <param name="sOrder">排序SQL语句</param>
        /// <returns>返回的data table</returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // sWhere is a raw SQL condition without the where keyword; it is inserted as given.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = string.Format(" where {0}", sWhere);
            }
            // "*" or an empty value becomes the explicit list of all thirteen columns, which
            // GetModel depends on.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[BalancePrice],[GoodsID],[HighPrice],[ID],[InitStockDate],[LowPrice],[NewPrice],[PriceAmount],[QualityID],[QualityName],[QuantityAmount],[StockID],[StockName]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // The default order groups rows by goods, stock and quality and puts the highest
                // ID first in each group; this decides which row GetHighPriceAndLowPrice reads.
                sOrder = " order by GoodsID,StockID,QualityID,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // Example: GetData("GoodsID=5") runs select [BalancePrice],...,[StockName] from
            // ImmediateStock  where GoodsID=5  order by GoodsID,StockID,QualityID,ID desc.
            return DBManager.GetDataTable(string.Format("select {0} from ImmediateStock {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 根据ID获取唯一的data table
        /// </summary>
        /// <param name="id">传入的ID</param>
        /// <returns>对应的data table</returns>
        public DataTable GetDataByID(int id)
        {
            // The returned table is empty when no row has this id.
            return this.GetData(string.Format(" id={0}", id));
        }
        #endregion

        #region 根据传入的条件获取model

        #region 根据ID获取对应的model
        /// <summary>
        /// 根据传入的ID获取对应的model
        /// </summary>
        /// <param name="id">id</param>
        public ImmediateStockModel GetModelByID(int id)
        {
            // GetModel returns null for an empty table, so an unknown id yields null; otherwise
            // the first model is returned.
            ImmediateStockModel[] immediateStockModelArray = this.GetModel(this.GetDataByID(id));
            if (immediateStockModelArray != null)
            {
                return immediateStockModelArray[0];
            }
            return null;
        }
        #endregion

        #endregion

        #endregion
    }
}
