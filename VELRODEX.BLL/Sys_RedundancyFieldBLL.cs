/*
 * Reads and writes the Sys_RedundancyField table, whose rows describe columns copied from a source
 * table into a purpose table, and applies those rows to live data. RedundancyDataUpdate and CanDel
 * follow the same path: GetData loads the rows for one source table, GetModel turns them into
 * models, and the {0}/{1} placeholders in SetFields and JoinOn are filled with the source and
 * purpose table names. RedundancyDataUpdate then runs one multi-table update per row for a single
 * source ID. CanDel instead probes each purpose table for a row still joined to that ID. Insert
 * and Update build an OleDbCommand whose parameter list (GetCommand) and SQL text
 * (GetInsertSQL/GetUpdateSQL) must apply the same field tests in the same order.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;

using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 冗余字段管理类
    /// </summary>
    public class Sys_RedundancyFieldBLL 
    {
        /// <summary>
        /// 修改冗余字段的值
        /// </summary>
        /// <param name="sourceTable">冗余字段的来源数据表</param>
        /// <param name="idValue">来源数据表的ID值</param>
        /// <returns>执行信息</returns>
        public ExecuteInfo RedundancyDataUpdate(DBTables sourceTable, int idValue)
        {
            // The enum's member name is compared as text, so a member named X yields the filter
            // SourceTable = 'X' and matches only rows whose SourceTable holds exactly that name.
            DataTable dataTable = GetData(string.Format("{0} = '{1}'", "SourceTable", sourceTable.ToString()));

            if (dataTable.Rows.Count > 0)
            {
                SQLList sqlList = new SQLList();
                Sys_RedundancyFieldModel[] redundancyFieldModel = GetModel(dataTable);
                for (int i = 0; i < redundancyFieldModel.Length; i++)
                {
                    // Stored SetFields and JoinOn are templates where {0} is the source table and
                    // {1} the purpose table; with SourceTable A, PurposeTable B and SetFields
                    // "{1}.Name={0}.Name" the result is "B.Name=A.Name". Any other literal brace
                    // in the stored text makes string.Format throw a FormatException.
                    redundancyFieldModel[i].SetFields = string.Format(redundancyFieldModel[i].SetFields, redundancyFieldModel[i].SourceTable, redundancyFieldModel[i].PurposeTable);
                    redundancyFieldModel[i].JoinOn = string.Format(redundancyFieldModel[i].JoinOn, redundancyFieldModel[i].SourceTable, redundancyFieldModel[i].PurposeTable);
                    // Continuing that example with idValue 5 and JoinOn "{1}.AID={0}.ID", this
                    // yields "update B,A set B.Name=A.Name where A.ID=5 and B.AID=A.ID;", a
                    // comma-joined multi-table update restricted to the one source row.
                    sqlList.Add(string.Format("update {1},{0} set {2} where {0}.ID={3} and {4};"
                                                , redundancyFieldModel[i].SourceTable
                                                , redundancyFieldModel[i].PurposeTable
                                                , redundancyFieldModel[i].SetFields
                                                , idValue, redundancyFieldModel[i].JoinOn)
                                );
                }

                // All statements collected for this source table are handed to DBManager together,
                // one per configuration row.
                return DBManager.ExecuteNonQuerySql(sqlList);
            }

            // With no configuration rows for the table nothing runs and a fresh ExecuteInfo is
            // returned.
            return new ExecuteInfo();
        }

        /// <summary>
        /// 判断是否允许删除数据
        /// </summary>
        /// <param name="sourceTable">冗余字段的来源数据表</param>
        /// <param name="idValue">来源数据表的ID值</param>
        /// <returns>true:允许删除，false:不允许</returns>
        public bool CanDel(DBTables sourceTable, int idValue)
        {
            // Uses the same lookup as RedundancyDataUpdate, so a table with no configuration rows
            // can always be deleted.
            DataTable dataTable = GetData(string.Format("{0} = '{1}'", "SourceTable", sourceTable.ToString()));

            if (dataTable.Rows.Count > 0)
            {
                StringBuilder strSQL = new StringBuilder();
                DataTable dt = null;

                Sys_RedundancyFieldModel[] redundancyFieldModel = GetModel(dataTable);
                for (int i = 0; i < redundancyFieldModel.Length; i++)
                {
                    // Clearing the builder keeps exactly one query in it per rule, since it is
                    // reused across iterations.
                    strSQL.Length = 0;
                    redundancyFieldModel[i].SetFields = string.Format(redundancyFieldModel[i].SetFields, redundancyFieldModel[i].SourceTable, redundancyFieldModel[i].PurposeTable);
                    redundancyFieldModel[i].JoinOn = string.Format(redundancyFieldModel[i].JoinOn, redundancyFieldModel[i].SourceTable, redundancyFieldModel[i].PurposeTable);
                    // For SourceTable A, PurposeTable B, ID 5 and PurposeTableHaveIsDel 1 the
                    // query is "select 1 from A inner join B on ... where A.ID =5  and B.IsDel=0
                    // limit 0,1; ", so rows already marked deleted in B do not block deletion; any
                    // other flag value counts every joined row.
                    strSQL.Append(string.Format("select 1 from {0} inner join {1} on {2} where {0}.ID ={3} {4} limit 0,1; "
                                                , redundancyFieldModel[i].SourceTable
                                                , redundancyFieldModel[i].PurposeTable
                                                , redundancyFieldModel[i].JoinOn
                                                , idValue
                                                , (redundancyFieldModel[i].PurposeTableHaveIsDel == 1 ? string.Format(" and {0}.IsDel=0", redundancyFieldModel[i].PurposeTable) : ""))
                                );

                    dt = DBManager.GetDataTable(strSQL.ToString());
                    // The first rule that finds a joined row ends the check with false; later
                    // rules are not queried. A null result counts as no match.
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        return false;
                    }
                }
            }
            
            // Reached when there are no rules or no rule found a referencing row.
            return true;
        }
        #region GetDBTableNames 获取Ex数据的表名
        /// <summary>
        /// 获取Ex数据的表名
        /// </summary>
        /// <returns>表名列表</returns>
        public List<string> GetDBTableNames()
        {
            // Passes straight through to DBManager; the list is whatever it reports.
            return DBManager.GetAccessTableNameList();
        }
        #endregion

        #region GetDBTableFields 获取Ex数据表的字段
        /// <summary>
        /// 获取Ex数据表的字段
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>表的字段列表</returns>
        public List<string> GetDBTableFields(string tableName)
        {
            return DBManager.GetAccessTableFieldNameList(tableName);
        }
        #endregion

        #region 插入数据
        /// <summary>
        /// 插入数据
        /// </summary>
        /// <param name="sys_RedundancyFieldModel">Sys_RedundancyFieldModel模型</param>
        /// <returns>执行信息</returns>
        public ExecuteInfo Insert(Sys_RedundancyFieldModel sys_RedundancyFieldModel)
        {
            // The command's parameters and text come from the same model, so the columns listed
            // always have values bound.
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(sys_RedundancyFieldModel));
        }
        #endregion

        #region 更新数据
        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="sys_RedundancyFieldModel">Sys_RedundancyFieldModel模型</param>
        /// <returns>执行信息</returns>
        public ExecuteInfo Update(Sys_RedundancyFieldModel sys_RedundancyFieldModel)
        {
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(sys_RedundancyFieldModel));
        }
        #endregion

        #region 获取插入数据的命令
        /// <summary>
        /// 获取插入数据的命令
        /// </summary>
        /// <param name="sys_RedundancyFieldModel">Sys_RedundancyFieldModel模型</param>
        /// <returns>OleDbCommand对象</returns>
        public OleDbCommand GetInsertCommand(Sys_RedundancyFieldModel sys_RedundancyFieldModel)
        {
            // Parameters are attached before the text; the order only matters in that both must be
            // produced from the same, unchanged model.
            OleDbCommand cmd = GetCommand(sys_RedundancyFieldModel);
            cmd.CommandText = GetInsertSQL(sys_RedundancyFieldModel);
            return cmd;
        }
        #endregion

        #region 获取更新数据的命令
        /// <summary>
        /// 获取更新数据的命令
        /// </summary>
        /// <param name="sys_RedundancyFieldModel">Sys_RedundancyFieldModel模型</param>
        /// <returns>OleDbCommand对象</returns>
        public OleDbCommand GetUpdateCommand(Sys_RedundancyFieldModel sys_RedundancyFieldModel)
        {
            OleDbCommand cmd = GetCommand(sys_RedundancyFieldModel);
            cmd.CommandText = GetUpdateSQL(sys_RedundancyFieldModel);
            return cmd;
        }
        #endregion

        #region 获取插入数据的SQL
        /// <summary>
        /// 获取插入数据的SQL
        /// </summary>
        /// <param name="sys_RedundancyFieldModel">Sys_RedundancyFieldModel模型</param>
        /// <returns>插入数据的SQL</returns>
        private string GetInsertSQL(Sys_RedundancyFieldModel sys_RedundancyFieldModel)
        {
            // A column is written only when it is set: strings when not null,
            // PurposeTableHaveIsDel when not int.MinValue, which serves as the unset marker. ID is
            // never inserted.
            StringBuilder strSQL = new StringBuilder("INSERT INTO [Sys_RedundancyField] ( ");
            StringBuilder strValues = new StringBuilder(" values(");

            if (sys_RedundancyFieldModel.JoinOn != null)
            {
                strSQL.Append("[JoinOn],");
                strValues.Append("@JoinOn,");
            }
            if (sys_RedundancyFieldModel.PurposeTable != null)
            {
                strSQL.Append("[PurposeTable],");
                strValues.Append("@PurposeTable,");
            }
            if (sys_RedundancyFieldModel.PurposeTableHaveIsDel != int.MinValue)
            {
                strSQL.Append("[PurposeTableHaveIsDel],");
                strValues.Append("@PurposeTableHaveIsDel,");
            }
            if (sys_RedundancyFieldModel.SetFields != null)
            {
                strSQL.Append("[SetFields],");
                strValues.Append("@SetFields,");
            }
            if (sys_RedundancyFieldModel.SourceTable != null)
            {
                strSQL.Append("[SourceTable],");
                strValues.Append("@SourceTable,");
            }

            // Strips the trailing comma from each list; with JoinOn and SourceTable set the result
            // is "INSERT INTO [Sys_RedundancyField] ( [JoinOn],[SourceTable])
            // values(@JoinOn,@SourceTable)".
            strSQL.Remove(strSQL.Length - 1, 1);
            strValues.Remove(strValues.Length - 1, 1);
            strSQL.Append(")" + strValues.ToString() + ")");
            return strSQL.ToString();
        }
        #endregion

        #region 获取更新数据的SQL
        /// <summary>
		/// 获取更新数据的SQL
		/// </summary>
        /// <param name="sys_RedundancyFieldModel">Sys_RedundancyFieldModel模型</param>
        /// <returns>更新数据的SQL</returns>
        private string GetUpdateSQL(Sys_RedundancyFieldModel sys_RedundancyFieldModel)
        {
            // The columns are tested in the same order as in GetCommand; OleDb binds parameters by
            // position, not by name, so this order must stay identical in all three methods.
            StringBuilder strSQL = new StringBuilder("Update [Sys_RedundancyField] set ");

            if (sys_RedundancyFieldModel.JoinOn != null)
            {
                strSQL.Append("[JoinOn]=@JoinOn,");
            }
            if (sys_RedundancyFieldModel.PurposeTable != null)
            {
                strSQL.Append("[PurposeTable]=@PurposeTable,");
            }
            if (sys_RedundancyFieldModel.PurposeTableHaveIsDel != int.MinValue)
            {
                strSQL.Append("[PurposeTableHaveIsDel]=@PurposeTableHaveIsDel,");
            }
            if (sys_RedundancyFieldModel.SetFields != null)
            {
                strSQL.Append("[SetFields]=@SetFields,");
            }
            if (sys_RedundancyFieldModel.SourceTable != null)
            {
                strSQL.Append("[SourceTable]=@SourceTable,");
            }

            strSQL.Remove(strSQL.Length - 1, 1);
            // A non-empty WhereForUpdate replaces the ID test entirely; otherwise a model with ID
            // 7 gets " where ID=7".
            if (string.IsNullOrEmpty(sys_RedundancyFieldModel.WhereForUpdate))
            {
                strSQL.Append(" where ID=" + sys_RedundancyFieldModel.ID.ToString());
            }
            else
            {
                strSQL.Append(" where " + sys_RedundancyFieldModel.WhereForUpdate);
            }
            return strSQL.ToString();
        }
        #endregion

        #region 设置新增及更新数据的参数
        /// <summary>
        /// 获取新增及更新数据的命令
        /// </summary>
        /// <param name="sys_RedundancyFieldModel">Sys_RedundancyFieldModel模型</param>
        /// <returns>OleDbCommand对象</returns>
        protected OleDbCommand GetCommand(Sys_RedundancyFieldModel sys_RedundancyFieldModel)
        {
            // No command text is set here; GetInsertCommand and GetUpdateCommand supply it
            // afterwards.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

            // Each parameter is added only under the same condition and in the same sequence the
            // SQL builders use, since OleDb matches them to the placeholders by position.
            if (sys_RedundancyFieldModel.JoinOn != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@JoinOn", OleDbType.VarChar));
                cmd.Parameters["@JoinOn"].Value = sys_RedundancyFieldModel.JoinOn;
            }
            if (sys_RedundancyFieldModel.PurposeTable != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@PurposeTable", OleDbType.VarChar));
                cmd.Parameters["@PurposeTable"].Value = sys_RedundancyFieldModel.PurposeTable;
            }
            if (sys_RedundancyFieldModel.PurposeTableHaveIsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PurposeTableHaveIsDel", OleDbType.Integer));
                cmd.Parameters["@PurposeTableHaveIsDel"].Value = sys_RedundancyFieldModel.PurposeTableHaveIsDel;
            }
            if (sys_RedundancyFieldModel.SetFields != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SetFields", OleDbType.VarChar));
                cmd.Parameters["@SetFields"].Value = sys_RedundancyFieldModel.SetFields;
            }
            if (sys_RedundancyFieldModel.SourceTable != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SourceTable", OleDbType.VarChar));
                cmd.Parameters["@SourceTable"].Value = sys_RedundancyFieldModel.SourceTable;
            }

            return cmd;
        }
        #endregion

        #region 根据数据集获取模型数组
        /// <summary>
        /// 根据数据集获取模型数组
        /// </summary>
        /// <param name="dt">数据集</param>
        /// <returns>模型数组</returns>
        public Sys_RedundancyFieldModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers must test for null before
            // indexing, as GetModelByID does.
            Sys_RedundancyFieldModel[] returnModels = null;

            if (dt.Rows.Count > 0)
            {
                returnModels = new Sys_RedundancyFieldModel[dt.Rows.Count];
                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    returnModels[i] = new Sys_RedundancyFieldModel();
                    // Values go through ToString, so a DBNull string column becomes "" rather than
                    // null, and a DBNull in ID or PurposeTableHaveIsDel makes Convert.ToInt32("")
                    // throw. Because of this, models read here include every string column when
                    // passed to Update.
                    returnModels[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    returnModels[i].JoinOn = dtr["JoinOn"].ToString();
                    returnModels[i].PurposeTable = dtr["PurposeTable"].ToString();
                    returnModels[i].PurposeTableHaveIsDel = Convert.ToInt32(dtr["PurposeTableHaveIsDel"].ToString());
                    returnModels[i].SetFields = dtr["SetFields"].ToString();
                    returnModels[i].SourceTable = dtr["SourceTable"].ToString();
                    i++;
                }
                // The reader is closed once all rows are copied into models.
                dtr.Close();
                dtr.Dispose();
            }
            return returnModels;
        }
        #endregion

        #region 获取数据表集
        /// <summary>
        /// 获取数据表集
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <returns>数据表对象</returns>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// 获取数据表集
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">字段</param>
        /// <returns>数据表对象</returns>
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// 获取数据表集
        /// </summary>
        /// <param name="sWhere">查询条件</param>
        /// <param name="sFields">字段</param>
        /// <param name="sOrder">排序</param>
        /// <returns>数据表对象</returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // The where keyword is added only when a condition is given; an empty or null
            // condition selects all rows.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = string.Format(" where {0}", sWhere);
            }

            // "*" or empty is expanded to the full column list that GetModel reads; a narrower
            // custom list passed on to GetModel would make it throw for the missing columns.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ID],[JoinOn],[PurposeTable],[PurposeTableHaveIsDel],[SetFields],[SourceTable]";
            }

            // The default newest-first order by ID also fixes the order of the update statements
            // and of the CanDel checks.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // For condition "SourceTable = 'X'" and defaults the query is "select
            // [ID],[JoinOn],[PurposeTable],[PurposeTableHaveIsDel],[SetFields],[SourceTable] from
            // Sys_RedundancyField  where SourceTable = 'X'  order by ID desc".
            return DBManager.GetDataTable(string.Format("select {0} from Sys_RedundancyField {1} {2}", sFields, sWhere, sOrder));
        }
        /// <summary>
        /// 获取数据表集
        /// </summary>
        /// <param name="id">记录ID</param>
        /// <returns>数据表对象</returns>
        public DataTable GetDataByID(int id)
        {
            // Builds the condition " id=5" for id 5, which GetData prefixes with where.
            return GetData(string.Format(" id={0}", id));  
        }
        /// <summary>
        /// 获取模型
        /// </summary>
        /// <param name="id">记录ID</param>
        /// <returns>模型</returns>
        public Sys_RedundancyFieldModel GetModelByID(int id)
        {
            Sys_RedundancyFieldModel[] models = GetModel(GetDataByID(id));
            // Only the first row is returned; with no matching row GetModel yields null and so
            // does this method.
            if (models != null)
            {
                return models[0];
            }

            return null;
        }
        #endregion
    }
}
