/*
 * Reads and writes rows of the BarcodeSet table through DBManager, and maps them to and from
 * BarcodeSetModel. Every read goes through GetTopData, which builds a select from where, field and
 * order fragments passed in by the caller. The GetData overloads, GetDataByID and the lookup
 * helpers all funnel into it, and GetModel turns the resulting DataTable into an array of models.
 * Writes pair GetCommand, which adds one OleDb parameter for each set field, with GetInsertSQL or
 * GetUpdateSQL, which name the same fields in the same order. A model field holding null,
 * int.MinValue or decimal.MinValue counts as unset and is left out of both the parameters and the
 * SQL.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using VELRODEX.Model;
using VELRODEX.BLL;
using VELRODEX.DAL;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
	/// <summary>
	/// 实体---BarcodeSet
	/// </summary>
	public class BarcodeSetBLL
	{
        
        #region 扩展方法

        /// <summary>
        /// Returns the ID of a BarcodeSet row for the given goods, or 0 when none exists. GetData
        /// falls back to "order by ID desc", so when several rows share the GoodsID, the first row
        /// is the one with the highest ID.
        /// </summary>
        public int GetIDByGoodsID(int goodsID)
        {
            // Only the ID column is fetched. goodsID is an int, so the clause is a plain
            // comparison such as "GoodsID=42", which GetTopData wraps in " where ".
            DataTable dt = GetData("GoodsID=" + goodsID, "ID");
            if (dt.Rows.Count > 0)
            {
                return Convert.ToInt32(dt.Rows[0]["ID"].ToString());
            }
            else
            {
                // 0 stands for "not found", so callers cannot tell it apart from a row whose ID is
                // 0.
                return 0;
            }
        
        
        }

        #region GetTopData-用于初始界面动态加载
        /// <summary>
        /// 用于初始，显示部分数据-默认取10000条
        /// </summary>
        /// <param name="sWhere"></param>
        /// <param name="sFields"></param>
        /// <param name="sOrder"></param>
        /// <returns></returns>
        public DataTable GetTopData(string sWhere, string sFields, string sOrder, int top = 10000)
        {
            // sWhere, sFields and sOrder are raw SQL fragments spliced into the text. Pass a
            // condition without the where keyword, such as "IsDef=1", and an order without "order
            // by", such as "ID desc". An empty sWhere leaves the query unfiltered.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = string.Format(" where {0}", sWhere);
            }
            // "*" and an empty string both expand to the explicit column list. That list holds
            // every column GetModel reads by name, so a table fetched this way can go straight to
            // GetModel.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[AddTime],[AddUserID],[AddUserName],[Backcolor],[BarcodeHeight],[BarcodeTypeName],[BarcodeWidth],[ColCount],[FontName],[FontSize],[Forecolor],[GoodsID],[ID],[ImageHeight],[ImageWidth],[IsDef],[LeftMargin],[Remark1],[Remark2],[RemarkAlign],[RowCount],[SaveDefName],[TopMargin],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }
            // With no order given, the highest IDs come first, so the top N rows are the N with
            // the largest IDs.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // The placeholders are {0} fields, {1} where, {2} order and {3} row cap. Trace:
            // GetTopData("IsDef=1", "*", "ID desc", 1) yields "select top 1
            // [AddTime],...,[UpdateUserName] from BarcodeSet  where IsDef=1  order by ID desc".
            string sqlStr = "select top {3} {0} from BarcodeSet {1} {2}";
            return DBManager.GetDataTable(string.Format(sqlStr, sFields, sWhere, sOrder, top));
        }
        #endregion

        /// <summary>
        /// Returns the IsDef=1 row with the highest ID as a model, or null when no row is marked
        /// with IsDef=1.
        /// </summary>
        public BarcodeSetModel GetLastDefaultSet()
        {
            BarcodeSetModel br = null;
            // All fields are requested because GetModel reads every column by name. The cap of 1
            // together with "ID desc" keeps only the newest match.
            DataTable dt = this.GetTopData("IsDef=1", "*", "ID desc", 1);
            if (dt.Rows.Count > 0)
                br = this.GetModel(dt)[0];
            return br;
        }

        #endregion


		/// <summary>
		/// The class holds no fields, so any instance behaves like any other.
		/// </summary>
		public BarcodeSetBLL()
		{
		}



        #region Insert 单条数据插入，返回错误信息
        /// <summary>
        /// 这是插入
        /// </summary>
        /// <param name="barcodeSetModel">实体</param>
        /// <returns></returns>
        public ExecuteInfo Insert(BarcodeSetModel barcodeSetModel)
        {
            // GetInsertCommand stamps AddTime before the command is built. The ExecuteInfo that
            // DBManager returns is passed straight back to the caller.
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(barcodeSetModel));
        }
        #endregion

        #region Update 单条数据更新，一定要先 GetModelByID 然后 把 Model 中的WhereForUpdate 设为自己的Where语句
        /// <summary>
        /// 写出更新语句
        /// </summary>
        /// <param name="barcodeSetModel">实体</param>
        /// <returns></returns>
        public ExecuteInfo Update(BarcodeSetModel barcodeSetModel)
        {
            // Only set fields reach the SET list. A model loaded through GetModelByID carries
            // every stored value, so the row is rewritten with those values, any edits and a fresh
            // UpdateTime. Without WhereForUpdate, the row is matched by the model's ID.
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(barcodeSetModel));
        }
        #endregion

        #region GetInsertCommand 获取插入命令，把命令返回
        /// <summary>
        /// 获取插入命令
        /// </summary>
        /// <param name="barcodeSetModel"></param>
        /// <returns></returns>
        public OleDbCommand GetInsertCommand(BarcodeSetModel barcodeSetModel)
        {
            // AddTime is overwritten with BossDateTime.Now, so any value the caller put there is
            // replaced. This also guarantees at least one column in the insert list, which the
            // trailing-comma removal in GetInsertSQL relies on.
            barcodeSetModel.AddTime = Core.ControlLib.DateTimeEx.BossDateTime.Now;
            // Parameters are added before the text is attached. Both come from the same field
            // checks in the same order, which matters because OleDb binds parameters by position
            // rather than by name.
            OleDbCommand cmd = GetCommand(barcodeSetModel);
            cmd.CommandText = GetInsertSQL(barcodeSetModel);
            return cmd;
        }
        #endregion

        #region GetUpdateCommand 获取更新命令，并把命令返回
        /// <summary>
        /// 获取跟新命令
        /// </summary>
        /// <param name="barcodeSetModel"></param>
        /// <returns></returns>
        public OleDbCommand GetUpdateCommand(BarcodeSetModel barcodeSetModel)
        {
            // Setting UpdateTime here guarantees the SET list is never empty. It also marks every
            // update with the current time, whatever the caller supplied.
            barcodeSetModel.UpdateTime = Core.ControlLib.DateTimeEx.BossDateTime.Now;
            OleDbCommand cmd = GetCommand(barcodeSetModel);
            // The text and the parameters again come from identical checks, so their order lines
            // up for positional binding.
            cmd.CommandText = GetUpdateSQL(barcodeSetModel);
            return cmd;
        }
        #endregion

        #region GetInsertSQL 获取插入语句
        /// <summary>
        /// 取得插入语句SQL 参数为？
        /// </summary>
        /// <param name="barcodeSetModel"></param>
        /// <returns></returns>
        private string GetInsertSQL(BarcodeSetModel barcodeSetModel)
        {
            // Column names and value placeholders are built side by side. Each entry is followed
            // by a comma, which is trimmed at the end.
            StringBuilder strSqlFieldName = new StringBuilder("INSERT INTO [BarcodeSet] ( ");
            StringBuilder strSqlValue = new StringBuilder(" values(");

            // Every field follows the same rule. For strings and dates, null means unset; for
            // integers, int.MinValue means unset. An empty string is not null, so it is still
            // inserted.
            if (barcodeSetModel.AddTime != null)
            {
                strSqlFieldName.Append("[AddTime],");
                strSqlValue.Append("@AddTime,");
            }
            if (barcodeSetModel.AddUserID != int.MinValue)
            {
                strSqlFieldName.Append("[AddUserID],");
                strSqlValue.Append("@AddUserID,");
            }
            if (barcodeSetModel.AddUserName != null)
            {
                strSqlFieldName.Append("[AddUserName],");
                strSqlValue.Append("@AddUserName,");
            }
            if (barcodeSetModel.Backcolor != null)
            {
                strSqlFieldName.Append("[Backcolor],");
                strSqlValue.Append("@Backcolor,");
            }
            if (barcodeSetModel.BarcodeHeight != int.MinValue)
            {
                strSqlFieldName.Append("[BarcodeHeight],");
                strSqlValue.Append("@BarcodeHeight,");
            }
            if (barcodeSetModel.BarcodeTypeName != null)
            {
                strSqlFieldName.Append("[BarcodeTypeName],");
                strSqlValue.Append("@BarcodeTypeName,");
            }
            if (barcodeSetModel.BarcodeWidth != int.MinValue)
            {
                strSqlFieldName.Append("[BarcodeWidth],");
                strSqlValue.Append("@BarcodeWidth,");
            }
            if (barcodeSetModel.ColCount != int.MinValue)
            {
                strSqlFieldName.Append("[ColCount],");
                strSqlValue.Append("@ColCount,");
            }
            if (barcodeSetModel.FontName != null)
            {
                strSqlFieldName.Append("[FontName],");
                strSqlValue.Append("@FontName,");
            }
            // FontSize is the only decimal field, and its unset marker is decimal.MinValue.
            if (barcodeSetModel.FontSize != decimal.MinValue)
            {
                strSqlFieldName.Append("[FontSize],");
                strSqlValue.Append("@FontSize,");
            }
            if (barcodeSetModel.Forecolor != null)
            {
                strSqlFieldName.Append("[Forecolor],");
                strSqlValue.Append("@Forecolor,");
            }
            if (barcodeSetModel.GoodsID != int.MinValue)
            {
                strSqlFieldName.Append("[GoodsID],");
                strSqlValue.Append("@GoodsID,");
            }
            if (barcodeSetModel.ImageHeight != int.MinValue)
            {
                strSqlFieldName.Append("[ImageHeight],");
                strSqlValue.Append("@ImageHeight,");
            }
            if (barcodeSetModel.ImageWidth != int.MinValue)
            {
                strSqlFieldName.Append("[ImageWidth],");
                strSqlValue.Append("@ImageWidth,");
            }
            // IsDef is written as an integer, and GetLastDefaultSet looks for rows where it equals
            // 1.
            if (barcodeSetModel.IsDef != int.MinValue)
            {
                strSqlFieldName.Append("[IsDef],");
                strSqlValue.Append("@IsDef,");
            }
            if (barcodeSetModel.LeftMargin != int.MinValue)
            {
                strSqlFieldName.Append("[LeftMargin],");
                strSqlValue.Append("@LeftMargin,");
            }
            if (barcodeSetModel.Remark1 != null)
            {
                strSqlFieldName.Append("[Remark1],");
                strSqlValue.Append("@Remark1,");
            }
            if (barcodeSetModel.Remark2 != null)
            {
                strSqlFieldName.Append("[Remark2],");
                strSqlValue.Append("@Remark2,");
            }
            if (barcodeSetModel.RemarkAlign != null)
            {
                strSqlFieldName.Append("[RemarkAlign],");
                strSqlValue.Append("@RemarkAlign,");
            }
            if (barcodeSetModel.RowCount != int.MinValue)
            {
                strSqlFieldName.Append("[RowCount],");
                strSqlValue.Append("@RowCount,");
            }
            if (barcodeSetModel.SaveDefName != null)
            {
                strSqlFieldName.Append("[SaveDefName],");
                strSqlValue.Append("@SaveDefName,");
            }
            if (barcodeSetModel.TopMargin != int.MinValue)
            {
                strSqlFieldName.Append("[TopMargin],");
                strSqlValue.Append("@TopMargin,");
            }
            if (barcodeSetModel.UpdateTime != null)
            {
                strSqlFieldName.Append("[UpdateTime],");
                strSqlValue.Append("@UpdateTime,");
            }
            if (barcodeSetModel.UpdateUserID != int.MinValue)
            {
                strSqlFieldName.Append("[UpdateUserID],");
                strSqlValue.Append("@UpdateUserID,");
            }
            if (barcodeSetModel.UpdateUserName != null)
            {
                strSqlFieldName.Append("[UpdateUserName],");
                strSqlValue.Append("@UpdateUserName,");
            }
            // Drops the trailing comma from both lists. This works only because GetInsertCommand
            // always sets AddTime, so neither list is empty.
            strSqlFieldName.Remove(strSqlFieldName.Length - 1, 1);
            strSqlValue.Remove(strSqlValue.Length - 1, 1);
            // Trace with AddTime and GoodsID as the only set fields: "INSERT INTO [BarcodeSet] (
            // [AddTime],[GoodsID]) values(@AddTime,@GoodsID)".
            strSqlFieldName.Append(")" + strSqlValue.ToString() + ")");
            return strSqlFieldName.ToString();
        }
        #endregion

        #region GetUpdateSQL 更新语句
        /// <summary>
        /// 取得更新语句SQL
        /// </summary>
        /// <param name="barcodeSetModel"></param>
        /// <returns></returns>
        private string GetUpdateSQL(BarcodeSetModel barcodeSetModel)
        {
            // WhereForUpdate 是这样来的，先 GetModelByID 来获得Model 再更改你的更新值，并向 WhereForUpdate 赋值
            StringBuilder strSqlFieldName = new StringBuilder("Update [BarcodeSet] set ");

            // The field order here must match the parameter order in GetCommand, as for the insert
            // list. ID never appears in the SET list, so an update cannot change a row's ID.
            if (barcodeSetModel.AddTime != null)
            {
                strSqlFieldName.Append("[AddTime]=@AddTime,");
            }
            if (barcodeSetModel.AddUserID != int.MinValue)
            {
                strSqlFieldName.Append("[AddUserID]=@AddUserID,");
            }
            if (barcodeSetModel.AddUserName != null)
            {
                strSqlFieldName.Append("[AddUserName]=@AddUserName,");
            }
            if (barcodeSetModel.Backcolor != null)
            {
                strSqlFieldName.Append("[Backcolor]=@Backcolor,");
            }
            if (barcodeSetModel.BarcodeHeight != int.MinValue)
            {
                strSqlFieldName.Append("[BarcodeHeight]=@BarcodeHeight,");
            }
            if (barcodeSetModel.BarcodeTypeName != null)
            {
                strSqlFieldName.Append("[BarcodeTypeName]=@BarcodeTypeName,");
            }
            if (barcodeSetModel.BarcodeWidth != int.MinValue)
            {
                strSqlFieldName.Append("[BarcodeWidth]=@BarcodeWidth,");
            }
            if (barcodeSetModel.ColCount != int.MinValue)
            {
                strSqlFieldName.Append("[ColCount]=@ColCount,");
            }
            if (barcodeSetModel.FontName != null)
            {
                strSqlFieldName.Append("[FontName]=@FontName,");
            }
            if (barcodeSetModel.FontSize != decimal.MinValue)
            {
                strSqlFieldName.Append("[FontSize]=@FontSize,");
            }
            if (barcodeSetModel.Forecolor != null)
            {
                strSqlFieldName.Append("[Forecolor]=@Forecolor,");
            }
            if (barcodeSetModel.GoodsID != int.MinValue)
            {
                strSqlFieldName.Append("[GoodsID]=@GoodsID,");
            }
            if (barcodeSetModel.ImageHeight != int.MinValue)
            {
                strSqlFieldName.Append("[ImageHeight]=@ImageHeight,");
            }
            if (barcodeSetModel.ImageWidth != int.MinValue)
            {
                strSqlFieldName.Append("[ImageWidth]=@ImageWidth,");
            }
            if (barcodeSetModel.IsDef != int.MinValue)
            {
                strSqlFieldName.Append("[IsDef]=@IsDef,");
            }
            if (barcodeSetModel.LeftMargin != int.MinValue)
            {
                strSqlFieldName.Append("[LeftMargin]=@LeftMargin,");
            }
            if (barcodeSetModel.Remark1 != null)
            {
                strSqlFieldName.Append("[Remark1]=@Remark1,");
            }
            if (barcodeSetModel.Remark2 != null)
            {
                strSqlFieldName.Append("[Remark2]=@Remark2,");
            }
            if (barcodeSetModel.RemarkAlign != null)
            {
                strSqlFieldName.Append("[RemarkAlign]=@RemarkAlign,");
            }
            if (barcodeSetModel.RowCount != int.MinValue)
            {
                strSqlFieldName.Append("[RowCount]=@RowCount,");
            }
            if (barcodeSetModel.SaveDefName != null)
            {
                strSqlFieldName.Append("[SaveDefName]=@SaveDefName,");
            }
            if (barcodeSetModel.TopMargin != int.MinValue)
            {
                strSqlFieldName.Append("[TopMargin]=@TopMargin,");
            }
            if (barcodeSetModel.UpdateTime != null)
            {
                strSqlFieldName.Append("[UpdateTime]=@UpdateTime,");
            }
            if (barcodeSetModel.UpdateUserID != int.MinValue)
            {
                strSqlFieldName.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (barcodeSetModel.UpdateUserName != null)
            {
                strSqlFieldName.Append("[UpdateUserName]=@UpdateUserName,");
            }

            // Removes the last comma. The UpdateTime set by GetUpdateCommand keeps the list from
            // being empty.
            strSqlFieldName.Remove(strSqlFieldName.Length - 1, 1);
            // The where part is appended as literal text, not as a parameter, so it adds nothing
            // to the positional parameter list. Default trace: ID 5 gives "...
            // [UpdateUserName]=@UpdateUserName where ID=5".
            if (string.IsNullOrEmpty(barcodeSetModel.WhereForUpdate))
            {
                strSqlFieldName.Append(" where ID=" + barcodeSetModel.ID);
            }
            else
            {
                // WhereForUpdate is used verbatim after "where", so the update may affect any
                // number of rows, including none.
                strSqlFieldName.Append(" where " + barcodeSetModel.WhereForUpdate);
            }
            return strSqlFieldName.ToString();
        }
        #endregion

        #region GetCommand 受保护方法
        /// <summary>
        /// Builds a text command that holds only parameters; no CommandText or connection is
        /// assigned here. GetInsertCommand and GetUpdateCommand attach the SQL afterwards.
        /// </summary>
        protected OleDbCommand GetCommand(BarcodeSetModel barcodeSetModel)
        {
            OleDbCommand dbCommand = new OleDbCommand();
            dbCommand.CommandType = CommandType.Text;


            // Dates are sent as OleDbType.Date from AddTime.Value, ints as Integer, strings as
            // VarChar, and FontSize as Decimal. The same unset rules as the SQL builders decide
            // which parameters exist.
            if (barcodeSetModel.AddTime != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                // The parameter is set through its name right after it is added. What counts for
                // execution is its position in the collection.
                dbCommand.Parameters["@AddTime"].Value = barcodeSetModel.AddTime.Value;
            }
            if (barcodeSetModel.AddUserID != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                dbCommand.Parameters["@AddUserID"].Value = barcodeSetModel.AddUserID;
            }
            if (barcodeSetModel.AddUserName != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                dbCommand.Parameters["@AddUserName"].Value = barcodeSetModel.AddUserName;
            }
            if (barcodeSetModel.Backcolor != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@Backcolor", OleDbType.VarChar));
                dbCommand.Parameters["@Backcolor"].Value = barcodeSetModel.Backcolor;
            }
            if (barcodeSetModel.BarcodeHeight != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@BarcodeHeight", OleDbType.Integer));
                dbCommand.Parameters["@BarcodeHeight"].Value = barcodeSetModel.BarcodeHeight;
            }
            if (barcodeSetModel.BarcodeTypeName != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@BarcodeTypeName", OleDbType.VarChar));
                dbCommand.Parameters["@BarcodeTypeName"].Value = barcodeSetModel.BarcodeTypeName;
            }
            if (barcodeSetModel.BarcodeWidth != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@BarcodeWidth", OleDbType.Integer));
                dbCommand.Parameters["@BarcodeWidth"].Value = barcodeSetModel.BarcodeWidth;
            }
            if (barcodeSetModel.ColCount != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@ColCount", OleDbType.Integer));
                dbCommand.Parameters["@ColCount"].Value = barcodeSetModel.ColCount;
            }
            if (barcodeSetModel.FontName != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@FontName", OleDbType.VarChar));
                dbCommand.Parameters["@FontName"].Value = barcodeSetModel.FontName;
            }
            if (barcodeSetModel.FontSize != decimal.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@FontSize", OleDbType.Decimal));
                dbCommand.Parameters["@FontSize"].Value = barcodeSetModel.FontSize;
            }
            if (barcodeSetModel.Forecolor != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@Forecolor", OleDbType.VarChar));
                dbCommand.Parameters["@Forecolor"].Value = barcodeSetModel.Forecolor;
            }
            if (barcodeSetModel.GoodsID != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@GoodsID", OleDbType.Integer));
                dbCommand.Parameters["@GoodsID"].Value = barcodeSetModel.GoodsID;
            }
            if (barcodeSetModel.ImageHeight != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@ImageHeight", OleDbType.Integer));
                dbCommand.Parameters["@ImageHeight"].Value = barcodeSetModel.ImageHeight;
            }
            if (barcodeSetModel.ImageWidth != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@ImageWidth", OleDbType.Integer));
                dbCommand.Parameters["@ImageWidth"].Value = barcodeSetModel.ImageWidth;
            }
            if (barcodeSetModel.IsDef != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@IsDef", OleDbType.Integer));
                dbCommand.Parameters["@IsDef"].Value = barcodeSetModel.IsDef;
            }
            if (barcodeSetModel.LeftMargin != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@LeftMargin", OleDbType.Integer));
                dbCommand.Parameters["@LeftMargin"].Value = barcodeSetModel.LeftMargin;
            }
            if (barcodeSetModel.Remark1 != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@Remark1", OleDbType.VarChar));
                dbCommand.Parameters["@Remark1"].Value = barcodeSetModel.Remark1;
            }
            if (barcodeSetModel.Remark2 != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@Remark2", OleDbType.VarChar));
                dbCommand.Parameters["@Remark2"].Value = barcodeSetModel.Remark2;
            }
            if (barcodeSetModel.RemarkAlign != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@RemarkAlign", OleDbType.VarChar));
                dbCommand.Parameters["@RemarkAlign"].Value = barcodeSetModel.RemarkAlign;
            }
            if (barcodeSetModel.RowCount != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@RowCount", OleDbType.Integer));
                dbCommand.Parameters["@RowCount"].Value = barcodeSetModel.RowCount;
            }
            if (barcodeSetModel.SaveDefName != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@SaveDefName", OleDbType.VarChar));
                dbCommand.Parameters["@SaveDefName"].Value = barcodeSetModel.SaveDefName;
            }
            if (barcodeSetModel.TopMargin != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@TopMargin", OleDbType.Integer));
                dbCommand.Parameters["@TopMargin"].Value = barcodeSetModel.TopMargin;
            }
            if (barcodeSetModel.UpdateTime != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                dbCommand.Parameters["@UpdateTime"].Value = barcodeSetModel.UpdateTime.Value;
            }
            if (barcodeSetModel.UpdateUserID != int.MinValue)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                dbCommand.Parameters["@UpdateUserID"].Value = barcodeSetModel.UpdateUserID;
            }
            if (barcodeSetModel.UpdateUserName != null)
            {
                dbCommand.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                dbCommand.Parameters["@UpdateUserName"].Value = barcodeSetModel.UpdateUserName;
            }

            // The collection holds exactly one parameter for each set field, in the order the SQL
            // builders list them.
            return dbCommand;
        }
        #endregion
		
        #region GetModel
        /// <summary>
        /// 取得BarcodeSetModel实体，全表字段
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public BarcodeSetModel[] GetModel(DataTable dt)
        {
            // An empty table yields null, not an empty array. GetModelByID tests for null, and
            // GetLastDefaultSet checks the row count first.
            BarcodeSetModel[] arrBarcodeSetModel = null;
            if (dt.Rows.Count > 0)
            {
                // The array is sized by row count and filled in table order, so index i matches
                // the i-th row of dt.
                arrBarcodeSetModel = new BarcodeSetModel[dt.Rows.Count];
                DataTableReader reader = dt.CreateDataReader();
                int i = 0;
                while (reader.Read())
                {
                    arrBarcodeSetModel[i] = new BarcodeSetModel();
                    // A NULL AddTime becomes the current time instead of staying empty. An update
                    // built from this model will then write that time into the column.
                    arrBarcodeSetModel[i].AddTime = reader["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(reader["AddTime"]);
                    // Integer columns go through ToString and Convert.ToInt32. A NULL becomes an
                    // empty string, which Convert.ToInt32 rejects with a FormatException, so every
                    // integer column and FontSize must hold a value.
                    arrBarcodeSetModel[i].AddUserID = Convert.ToInt32(reader["AddUserID"].ToString());
                    // Text columns never come back as null, because DBNull.ToString() yields an
                    // empty string. Every text field of a loaded model therefore counts as set and
                    // is written back on update.
                    arrBarcodeSetModel[i].AddUserName = reader["AddUserName"].ToString();
                    arrBarcodeSetModel[i].Backcolor = reader["Backcolor"].ToString();
                    arrBarcodeSetModel[i].BarcodeHeight = Convert.ToInt32(reader["BarcodeHeight"].ToString());
                    arrBarcodeSetModel[i].BarcodeTypeName = reader["BarcodeTypeName"].ToString();
                    arrBarcodeSetModel[i].BarcodeWidth = Convert.ToInt32(reader["BarcodeWidth"].ToString());
                    arrBarcodeSetModel[i].ColCount = Convert.ToInt32(reader["ColCount"].ToString());
                    arrBarcodeSetModel[i].FontName = reader["FontName"].ToString();
                    // FontSize is converted straight from the cell value rather than through its
                    // string form.
                    arrBarcodeSetModel[i].FontSize = Convert.ToDecimal(reader["FontSize"]);
                    arrBarcodeSetModel[i].Forecolor = reader["Forecolor"].ToString();
                    arrBarcodeSetModel[i].GoodsID = Convert.ToInt32(reader["GoodsID"].ToString());
                    // ID is read here but never written by the insert or update SQL. GetUpdateSQL
                    // uses it only in the default where clause.
                    arrBarcodeSetModel[i].ID = Convert.ToInt32(reader["ID"].ToString());
                    arrBarcodeSetModel[i].ImageHeight = Convert.ToInt32(reader["ImageHeight"].ToString());
                    arrBarcodeSetModel[i].ImageWidth = Convert.ToInt32(reader["ImageWidth"].ToString());
                    arrBarcodeSetModel[i].IsDef = Convert.ToInt32(reader["IsDef"].ToString());
                    arrBarcodeSetModel[i].LeftMargin = Convert.ToInt32(reader["LeftMargin"].ToString());
                    arrBarcodeSetModel[i].Remark1 = reader["Remark1"].ToString();
                    arrBarcodeSetModel[i].Remark2 = reader["Remark2"].ToString();
                    arrBarcodeSetModel[i].RemarkAlign = reader["RemarkAlign"].ToString();
                    arrBarcodeSetModel[i].RowCount = Convert.ToInt32(reader["RowCount"].ToString());
                    arrBarcodeSetModel[i].SaveDefName = reader["SaveDefName"].ToString();
                    arrBarcodeSetModel[i].TopMargin = Convert.ToInt32(reader["TopMargin"].ToString());
                    // A NULL UpdateTime also becomes the current time. GetUpdateCommand replaces
                    // it with a fresh stamp anyway.
                    arrBarcodeSetModel[i].UpdateTime = reader["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(reader["UpdateTime"]);
                    arrBarcodeSetModel[i].UpdateUserID = Convert.ToInt32(reader["UpdateUserID"].ToString());
                    arrBarcodeSetModel[i].UpdateUserName = reader["UpdateUserName"].ToString();
                    i++;
                }
                // The reader is closed once all rows are copied. The models keep no link to the
                // DataTable.
                reader.Close();
                reader.Dispose();
            }
            return arrBarcodeSetModel;
        }
        #endregion




        #region GetData 返回数据集
        /// <summary>
        /// The overloads fill in the missing arguments: "*" for fields, an empty order that becomes
        /// "ID desc", and a cap of 10000. With more than 10000 matches, only the rows with the
        /// 10000 highest IDs are returned.
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            return GetTopData(sWhere, sFields, sOrder, 10000);
        }
        #endregion

        #region GetDataByID
        /// <summary>
        /// 取得表，表名=BarcodeSet
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetDataByID(int id)
        {
            // For id 7, the condition is " id=7", which GetTopData turns into " where  id=7" and
            // pairs with the full column list.
            return GetData(string.Format(" id={0}", id));
        }
        #endregion

        #region GetModelByID
        /// <summary>
        /// 取得实体模型，表名=BarcodeSet。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public BarcodeSetModel GetModelByID(int id)
        {
            // When no row has the ID, GetModel returns null, so this method returns null as well.
            // Otherwise it returns the model built from the first row.
            BarcodeSetModel[] arrBarcodeSetModel = GetModel(GetDataByID(id));
            if (arrBarcodeSetModel != null)
                return arrBarcodeSetModel[0];
            else
                return null;
        }
        #endregion
    }
}
