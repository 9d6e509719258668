/*
 * Keeps numbering rules in Sys_Items and generates the next document number for a table. Each rule
 * row is keyed by TableName and an optional BillType. It holds a Prefix, a date-format name, a
 * NumberLength for the sequence part, and the last recorded number in FNo. GetNewNo reads the rule
 * and asks GetYYYYMMDD for the date part. It then finds the largest FNo in the target table that
 * starts with prefix plus date and returns the next number, zero-padded; if no rule exists, it
 * inserts a default one. RecordMaxNo writes a table's latest number back into its rule row, while
 * RecordMaxNoCommand builds that update for the caller to run.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using VELRODEX.DAL;
using VELRODEX.Model;
using VELRODEX.Core;
using System.Windows.Forms;

//T-SQL Model Code Generation
namespace VELRODEX.BLL
{
    /// <summary>
    /// 编号
    /// </summary>
    public class Sys_ItemsBLL
    {
        /// <summary>
        /// 日期格式
        /// </summary>
        public enum YYYYMMDD
        {
            /// <summary>
            /// Member names double as the stored format strings that GetYYYYMMDD compares against.
            /// Each name's length equals the number of digits it produces (8, 6, 4, 4), which
            /// GetNewNo relies on when it cuts the date part out of an existing number.
            /// </summary>
            YYYYMMDD,
            YYMMDD,
            YYMM,
            MMDD
        }
        #region 构造函数
        public Sys_ItemsBLL()
        {
        }
        #endregion

        #region 增加 插入
        /// <summary>
        /// Runs the command built by GetInsertCommand. GetNewNo also calls this to store a default
        /// rule.
        /// </summary>
        public ExecuteInfo Insert(Sys_ItemsModel sys_ItemsModel)
        {            
            return DBManager.ExecuteNonQueryCmd(GetInsertCommand(sys_ItemsModel));            
        }
        /// <summary>
        /// Parameters come from GetCommand and the text from GetInsertSQL. OleDb binds parameters
        /// by position, so both must list the set fields in the same order.
        /// </summary>
        public OleDbCommand GetInsertCommand(Sys_ItemsModel sys_ItemsModel)
        {
            OleDbCommand cmd = GetCommand(sys_ItemsModel);
            cmd.CommandText = GetInsertSQL(sys_ItemsModel);
            return cmd;
        }
        #endregion

        #region  修改字段
        public ExecuteInfo Update(Sys_ItemsModel sys_ItemsModel)
        {            
            return DBManager.ExecuteNonQueryCmd(GetUpdateCommand(sys_ItemsModel)); 
        }
        public OleDbCommand GetUpdateCommand(Sys_ItemsModel sys_ItemsModel)
        {
            OleDbCommand cmd = GetCommand(sys_ItemsModel);
            cmd.CommandText = GetUpdateSQL(sys_ItemsModel);
            return cmd;
        }
        #endregion

        #region SQL语句

        private string GetInsertSQL( Sys_ItemsModel sys_ItemsModel)
        {
            StringBuilder strSql = new StringBuilder("INSERT INTO [Sys_Items] ( ");
            StringBuilder strSqlValue = new StringBuilder(" values(");

                #region 键值对赋值
                // Null for the string fields and Int32.MinValue for NumberLength mean the field is
                // unset. An unset field is left out of both the column list and the values list.
                if (null!=sys_ItemsModel.BillType)
                {
                    strSql.Append("[BillType],");
                    strSqlValue.Append("@BillType,");
                }
                if (null!=sys_ItemsModel.FNo)
                {
                    strSql.Append("[FNo],");
                    strSqlValue.Append("@FNo,");
                }
                if (Int32.MinValue!=sys_ItemsModel.NumberLength)
                {
                    strSql.Append("[NumberLength],");
                    strSqlValue.Append("@NumberLength,");
                }
                if (null!=sys_ItemsModel.Prefix)
                {
                    strSql.Append("[Prefix],");
                    strSqlValue.Append("@Prefix,");
                }
                if (null!=sys_ItemsModel.Remark)
                {
                    strSql.Append("[Remark],");
                    strSqlValue.Append("@Remark,");
                }
                if (null!=sys_ItemsModel.TableName)
                {
                    strSql.Append("[TableName],");
                    strSqlValue.Append("@TableName,");
                }
                if (null!=sys_ItemsModel.YYYYMMDD)
                {
                    strSql.Append("[YYYYMMDD],");
                    strSqlValue.Append("@YYYYMMDD,");
                }
			#endregion
			
            // Drops the trailing comma of each list before the two are joined.
            strSql.Remove(strSql.Length - 1, 1);
            strSqlValue.Remove(strSqlValue.Length - 1, 1);
            strSql.Append(")" + strSqlValue.ToString() + ")");
            return strSql.ToString();
        }
        private string GetUpdateSQL(Sys_ItemsModel sys_ItemsModel)
        {
            StringBuilder strSql = new StringBuilder("Update [Sys_Items] set ");

                #region 键值对赋值
                if (null!=sys_ItemsModel.BillType)
                {
                    strSql.Append("[BillType]=@BillType,");
                }
                if (null!=sys_ItemsModel.FNo)
                {
                    strSql.Append("[FNo]=@FNo,");
                }
                if (Int32.MinValue!=sys_ItemsModel.NumberLength)
                {
                    strSql.Append("[NumberLength]=@NumberLength,");
                }
                if (null!=sys_ItemsModel.Prefix)
                {
                    strSql.Append("[Prefix]=@Prefix,");
                }
                if (null!=sys_ItemsModel.Remark)
                {
                    strSql.Append("[Remark]=@Remark,");
                }
                if (null!=sys_ItemsModel.TableName)
                {
                    strSql.Append("[TableName]=@TableName,");
                }
                if (null!=sys_ItemsModel.YYYYMMDD)
                {
                    strSql.Append("[YYYYMMDD]=@YYYYMMDD,");
                }
			#endregion

            strSql.Remove(strSql.Length - 1, 1);
            //表没有标识码不需要主键
            if (String.IsNullOrEmpty(sys_ItemsModel.WhereForUpdate))
            {
                // With no WhereForUpdate, ID picks the row, so ID 12 gives " where ID=12". A
                // non-empty WhereForUpdate replaces this filter verbatim.
                strSql.Append( " where ID=" + sys_ItemsModel.ID);
             }
            else
            {
                strSql.Append(" where " + sys_ItemsModel.WhereForUpdate);
            }
            return strSql.ToString();
        }
        /// <summary>
        /// Adds one typed parameter for each set field, in the same order the SQL builders name
        /// them, so positional binding lines up.
        /// </summary>
        protected OleDbCommand GetCommand( Sys_ItemsModel sys_ItemsModel)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

                #region 键值对赋值
                if (null!=sys_ItemsModel.BillType)
                {
                    cmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
                    cmd.Parameters["@BillType"].Value = sys_ItemsModel.BillType;
                }
                if (null!=sys_ItemsModel.FNo)
                {
                    cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                    cmd.Parameters["@FNo"].Value = sys_ItemsModel.FNo;
                }
                if (Int32.MinValue!=sys_ItemsModel.NumberLength)
                {
                    cmd.Parameters.Add(new OleDbParameter("@NumberLength", OleDbType.Integer));
                    cmd.Parameters["@NumberLength"].Value = sys_ItemsModel.NumberLength;
                }
                if (null!=sys_ItemsModel.Prefix)
                {
                    cmd.Parameters.Add(new OleDbParameter("@Prefix", OleDbType.VarChar));
                    cmd.Parameters["@Prefix"].Value = sys_ItemsModel.Prefix;
                }
                if (null!=sys_ItemsModel.Remark)
                {
                    cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                    cmd.Parameters["@Remark"].Value = sys_ItemsModel.Remark;
                }
                if (null!=sys_ItemsModel.TableName)
                {
                    cmd.Parameters.Add(new OleDbParameter("@TableName", OleDbType.VarChar));
                    cmd.Parameters["@TableName"].Value = sys_ItemsModel.TableName;
                }
                if (null!=sys_ItemsModel.YYYYMMDD)
                {
                    cmd.Parameters.Add(new OleDbParameter("@YYYYMMDD", OleDbType.VarChar));
                    cmd.Parameters["@YYYYMMDD"].Value = sys_ItemsModel.YYYYMMDD;
                }				
			#endregion
            return cmd;
        }
        #endregion

        #region  数据处理
        /// <summary>
        /// Returns null for an empty table. String columns go through ToString, so a DBNull becomes
        /// an empty string and loaded strings are never null. ID and NumberLength must hold
        /// numbers, or Convert.ToInt32 throws a FormatException.
        /// </summary>
        public Sys_ItemsModel[] GetModel(DataTable dt)
        {
            Sys_ItemsModel[] arrSys_Items = null;

            if (dt.Rows.Count > 0)
            {
                arrSys_Items = new Sys_ItemsModel[dt.Rows.Count];
                DataTableReader rdd = dt.CreateDataReader();
                int i = 0;
                while (rdd.Read())
                {
                    arrSys_Items[i] = new Sys_ItemsModel();
                    arrSys_Items[i].BillType = rdd["BillType"].ToString();
                    arrSys_Items[i].FNo = rdd["FNo"].ToString();
                    arrSys_Items[i].ID = Convert.ToInt32(rdd["ID"].ToString());
                    arrSys_Items[i].NumberLength = Convert.ToInt32(rdd["NumberLength"].ToString());
                    arrSys_Items[i].Prefix = rdd["Prefix"].ToString();
                    arrSys_Items[i].Remark = rdd["Remark"].ToString();
                    arrSys_Items[i].TableName = rdd["TableName"].ToString();
                    arrSys_Items[i].YYYYMMDD = rdd["YYYYMMDD"].ToString();
                    i++;
                }
                rdd.Close();
                rdd.Dispose();
            }
            
            return arrSys_Items;
        }
        /// <summary>
        /// 根据ID查
        /// </summary>
        /// <param name="id">ID标识码</param>
        /// <returns></returns>        
        public DataTable GetDataByID(int id)
        {
           // The id is written into the filter text, so 5 gives " id=5".
           return GetData(string.Format(" id={0}", id));
        }
        /// <summary>
        /// sWhere is appended as raw SQL after " where ". A null or empty value returns every rule
        /// row.
        /// </summary>
        public DataTable GetData(string sWhere)
        {
           string sSql = "select ID,[BillType],[FNo],[NumberLength],[Prefix],[Remark],[TableName],[YYYYMMDD] from Sys_Items";
           if (!String.IsNullOrEmpty(sWhere))
            {
                sSql += " where " + sWhere;
            }
            return DBManager.GetDataTable(sSql);
        }
        /// <summary>
        /// 根据ID查
        /// </summary>
        /// <param name="id">ID标识码</param>
        /// <returns></returns>
        public Sys_ItemsModel GetModelByID(int id)
        {
            // Returns the first row, or null when no row has that id.
            Sys_ItemsModel[] sys_ItemsModel = GetModel(GetDataByID(id));
            if (sys_ItemsModel != null)
            {
                return sys_ItemsModel[0];
            }
            return null;
        }
        #endregion

        #region  获取编号
        /// <summary>
        /// 根据日期格式获取编号的YYYYMMDD部分
        /// </summary>
        /// <param name="yyymmdd">日期格式</param>
        /// <returns></returns>
        public string GetYYYYMMDD(string yyymmdd)
        {
            // An unrecognised format leaves this empty, so the number gets no date part.
            string rlt = "";
            // Upper-casing lets a stored format such as "yymm" match the enum name. A null format
            // throws here.
            yyymmdd = yyymmdd.ToUpper();
            if (yyymmdd == YYYYMMDD.YYYYMMDD.ToString())
            {
                rlt = DateTime.Now.Year.ToString();
                // Months and days under 10 get a leading zero so each part has a fixed width; for
                // example, month 3 gives "03".
                rlt += (DateTime.Now.Month < 10 ? "0" + DateTime.Now.Month.ToString() : DateTime.Now.Month.ToString());
                rlt += (DateTime.Now.Day < 10 ? "0" + DateTime.Now.Day.ToString() : DateTime.Now.Day.ToString());
            }
            else if (yyymmdd == YYYYMMDD.YYMMDD.ToString())
            {
                // Substring(2) keeps the last two digits of a four-digit year.
                rlt = DateTime.Now.Year.ToString().Substring(2);
                rlt += (DateTime.Now.Month < 10 ? "0" + DateTime.Now.Month.ToString() : DateTime.Now.Month.ToString());
                rlt += (DateTime.Now.Day < 10 ? "0" + DateTime.Now.Day.ToString() : DateTime.Now.Day.ToString());
            }
            else if (yyymmdd == YYYYMMDD.YYMM.ToString())
            {
                rlt = DateTime.Now.Year.ToString().Substring(2);
                rlt += (DateTime.Now.Month < 10 ? "0" + DateTime.Now.Month.ToString() : DateTime.Now.Month.ToString());
            }
            else if (yyymmdd == YYYYMMDD.MMDD.ToString())
            {
                rlt += (DateTime.Now.Month < 10 ? "0" + DateTime.Now.Month.ToString() : DateTime.Now.Month.ToString());
                rlt += (DateTime.Now.Day < 10 ? "0" + DateTime.Now.Day.ToString() : DateTime.Now.Day.ToString());
            }
            return rlt;
        }
        /// <summary>
        /// 根据表名获取新的编号
        /// </summary>
        /// <param name="tableName">表</param>
        /// <returns></returns>
        public string GetNewNo(DBTables tableName)
        {
            // BillTypes.NUll selects the rule whose BillType is empty or null.
            return GetNewNo(tableName, BillTypes.NUll);
        }
        /// <summary>
        /// 根据表名获取新的编号
        /// </summary>
        /// <param name="tableName">表</param>
        /// <param name="billType">类型（客户、人力资源的客户类型等）</param>
        /// <returns></returns>
        public string GetNewNo(DBTables tableName, BillTypes billType)
        {
            string rlt = "";
            // The rule is matched on the enum member name of the table and, when given, of the
            // bill type.
            string strWhere = " tableName='" + tableName + "' ";
            if (billType != BillTypes.NUll)
            {
                strWhere += "and BillType='" + billType + "'";
            }
            else 
            {
                strWhere += "and (BillType='' or BillType is null)"; //不指定类型 情况
            }

            Sys_ItemsModel sys_ItemsModel = null;
            // Only the first matching rule is used.
            Sys_ItemsModel[] arrNo = GetModel(GetData(strWhere));
            if (arrNo != null)
            {
                sys_ItemsModel = arrNo[0];
            }
            if (sys_ItemsModel != null)
            {
                bool isNew = false;
                // FNo must begin with Prefix followed by a digit; otherwise numbering restarts at
                // 1. An FNo shorter than Prefix plus one also restarts at 1.
                if (sys_ItemsModel.FNo.Length > sys_ItemsModel.Prefix.Length
                && sys_ItemsModel.FNo.Substring(0, sys_ItemsModel.Prefix.Length) == sys_ItemsModel.Prefix
                && DataManager.ValidText(sys_ItemsModel.FNo.Substring(sys_ItemsModel.Prefix.Length, 1), TextType.Number).IsMatch)
                {
                    isNew = false; //正常
                }
                else
                {
                    isNew = true; // 编号没有为指定格式 重新编号
                }
                // rlt is the prefix plus today's date part; for example, prefix "N" with YYMM
                // gives "N" followed by four digits. The LIKE below matches every number issued
                // under that lead, with quotes doubled for the SQL literal.
                rlt = sys_ItemsModel.Prefix + GetYYYYMMDD(sys_ItemsModel.YYYYMMDD);
                //在数据库中查最大的编号
                string strSql = "select Max(FNo) as FNo from " + tableName + " where FNo like '" + rlt.Replace("'", "''") + "%'";
                DataTable rltDT = DBManager.GetDataTable(strSql);
                // No row, or an empty maximum, means nothing has been numbered under this prefix
                // and date yet, so the sequence starts at 1.
                if (rltDT.Rows.Count == 0 || rltDT.Rows[0]["FNo"].ToString().Length == 0)
                {
                    isNew = true; //之前没有编号  从通过编号分配中取
                }

                // When either check sets isNew, the sequence restarts at 1 even if the table holds
                // other numbers.
                if (isNew)
                {
                    rlt = sys_ItemsModel.Prefix + GetYYYYMMDD(sys_ItemsModel.YYYYMMDD);
                    // Appends NumberLength minus 1 zeros and then "1", so NumberLength 3 gives
                    // "001". A NumberLength of 1 or less gives just "1".
                    for (int i = sys_ItemsModel.NumberLength - 1; i > 0; i--)
                    {
                        rlt += "0";
                    }
                    rlt += "1";
                }
                else //进行编号分配处理
                {
                    // 接着表中当天最大的编号往下编(不是每种单据保存时都记下了它的编号)
                    sys_ItemsModel.FNo = rltDT.Rows[0]["FNo"].ToString();
                    // The lead is cut using the length of the format name, which matches its digit
                    // count. For example, take a maximum FNo of "N", four digits, then "007",
                    // under YYMM. rlt keeps the first 5 characters, the remainder "007" becomes 7,
                    // adding one gives "8", and padding with 3 - 1 = 2 zeros gives "008".
                    rlt = sys_ItemsModel.FNo.Substring(0, sys_ItemsModel.Prefix.Length + sys_ItemsModel.YYYYMMDD.Length);
                    // Replace removes every occurrence of the lead. A remainder that is not an
                    // integer throws a FormatException.
                    string maxNo = (Convert.ToInt32(sys_ItemsModel.FNo.Replace(rlt, "")) + 1).ToString();
                    // When maxNo already has NumberLength digits or more, no zeros are added and
                    // the number simply grows longer. Max(FNo) compares text, so it follows
                    // numeric order only while sequence parts share one width.
                    for (int i = sys_ItemsModel.NumberLength - maxNo.Length; i > 0; i--)
                    {
                        rlt += "0";
                    }
                    rlt += maxNo;
                }
            }
            else
            {
                // With no rule for this table and bill type, a default rule is stored. It uses
                // prefix "N", format YYMM and a three-digit sequence, and records the number
                // returned here as FNo.
                sys_ItemsModel = new Sys_ItemsModel();
                sys_ItemsModel.TableName = tableName.ToString();
                sys_ItemsModel.Prefix = "N";
                if (billType != BillTypes.NUll)
                {
                    sys_ItemsModel.BillType = billType.ToString();
                }
                sys_ItemsModel.YYYYMMDD = YYYYMMDD.YYMM.ToString();
                sys_ItemsModel.NumberLength = 3;
                rlt = sys_ItemsModel.Prefix + GetYYYYMMDD(sys_ItemsModel.YYYYMMDD) + "001";
                sys_ItemsModel.FNo = rlt;
                Insert(sys_ItemsModel);
            }
            
            return rlt;
        }
        /// <summary>
        /// 记录表的最大编号
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns></returns>
        public ExecuteInfo RecordMaxNo(DBTables tableName)
        {
            return RecordMaxNo(tableName, BillTypes.NUll);
        }
        /// <summary>
        /// 记录表的最大编号
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="billType">类型（客户、人力资源的客户类型等）</param>
        /// <returns></returns>
        public ExecuteInfo RecordMaxNo(DBTables tableName, BillTypes billType)
        {
            // Takes FNo from the row with the largest id in the table.
            string Sql = "select FNo from " + tableName + " where id=(select max(id) from " + tableName + ")";
            object oMaxNo = DBManager.ExecuteScalar(Sql);
            return RecordMaxNo(tableName, oMaxNo.ToString(), billType);
        }
        /// <summary>
        /// 记录表的最大编号
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="maxNo">表最近的最大编号</param>
        /// <returns></returns>
        public ExecuteInfo RecordMaxNo(DBTables tableName, string maxNo)
        {
            return RecordMaxNo(tableName, maxNo, BillTypes.NUll);
        }
        /// <summary>
        /// 记录表的最大编号
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="maxNo">表最近的最大编号</param>
        /// <param name="billType">类型（客户、人力资源的客户类型等）</param>
        /// <returns></returns>
        public ExecuteInfo RecordMaxNo(DBTables tableName, string maxNo, BillTypes billType)
        {
            string typeVal = "";
            if (billType != BillTypes.NUll)
            {
                typeVal = billType.ToString();
            }
            // Table and bill type go into the text as enum names, and only FNo is a parameter; a
            // null maxNo is stored as an empty string. With no bill type, the rule row is matched
            // by a null or empty BillType, as in GetNewNo.
            string strSql = "update " + DBTables.Sys_Items + "  set FNo=@FNo where tableName='" + tableName + "' and ";
            if (typeVal.Length == 0)
            {
                strSql += " (BillType is null or BillType='')";
            }            
            else
            {
                strSql += " BillType='" + typeVal + "'";
            }
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
            cmd.Parameters["@FNo"].Value = maxNo ?? "";
            cmd.CommandText = strSql;
            return DBManager.ExecuteNonQueryCmd(cmd);
        }
        /// <summary>
        /// 构造记录表的最大编号的命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns></returns>
        public OleDbCommand RecordMaxNoCommand(DBTables tableName)
        {
            // Returns the command without running it. The subquery copies FNo from the row with
            // the largest id within the same statement. The filter matches only a null BillType,
            // not an empty string.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            string strSql = "update " + DBTables.Sys_Items + "  set FNo=(select FNo from " + tableName + " where id=(select max(id) from " + tableName + "))" 
                + "  where tableName='" + tableName + "' and BillType is null";
            cmd.CommandText = strSql;
            return cmd;
        }
        /// <summary>
        /// 构造记录表的最大编号的命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="maxNo">表最近的最大编号</param>
        /// <returns></returns>
        public OleDbCommand RecordMaxNoCommand(DBTables tableName, string maxNo)
        {
            return RecordMaxNoCommand(tableName, maxNo, BillTypes.NUll);
        }
        /// <summary>
        /// 构造记录表的最大编号的命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="maxNo">表最近的最大编号</param>
        /// <param name="billType">类型（客户、人力资源的客户类型等）</param>
        /// <returns></returns>
        public OleDbCommand RecordMaxNoCommand(DBTables tableName, string maxNo, BillTypes billType)
        {
            // Builds the same update as RecordMaxNo with a given number but returns it unrun. With
            // no bill type, it matches only a null BillType, not an empty string.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            string typeVal = "";
            if (billType != BillTypes.NUll)
            {
                typeVal = billType.ToString();
            }
            string strSql = "update " + DBTables.Sys_Items + "  set FNo=@FNo where tableName='" + tableName + "' and ";
            if (typeVal.Length == 0)
            {
                strSql += " BillType is null";
            }
            else
            {
                strSql += " BillType='" + typeVal + "'";
            }
            cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
            cmd.Parameters["@FNo"].Value = maxNo ?? "";
            cmd.CommandText = strSql;
            return cmd;
        }
        #endregion
    }
}
