/*
 * Stores member point entries in the MemberPoint table, where each row adds or subtracts points
 * and keeps the member's running balance after it in PointsAmount. Inserts and updates go through
 * three matching builders: one for the column list, one for the values or assignments, and one for
 * the OLE DB parameters. All three use the same test of whether a model field is set. After a
 * write, the member's running balances are rebuilt from the entry's date forward and the member's
 * current points are refreshed. Reads hide soft-deleted rows (IsDel=0), and further helpers link
 * entries to sale orders and returns, check balances and turn money into points.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;

using VELRODEX.Core;
using VELRODEX.DAL;

using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.BLL
{
    /// <summary>
    /// The class has no fields, so every instance behaves the same, and its methods freely create
    /// new instances of it.
    /// </summary>
    public class MemberPointBLL
    {
        public MemberPointBLL()
        {
        }

        #region 增加 修改

        //新增
        protected OleDbCommand GetInsertCommand(MemberPointModel memberPointModel)
        {
            // AddTime is stamped before the SQL is built, so every insert has at least one column.
            // The trailing-comma trim in GetInsertSQL therefore always removes a comma. This value
            // also replaces any AddTime the caller set.
            memberPointModel.AddTime = BossDateTime.Now;
            OleDbCommand command = this.GetCommand(memberPointModel);
            command.CommandText = this.GetInsertSQL(memberPointModel);
            return command;
        }

        //修改
        protected OleDbCommand GetUpdateCommand(MemberPointModel memberPointModel)
        {
            // UpdateTime is set to the current time before building, so every update writes it
            // even when the caller left it unset.
            memberPointModel.UpdateTime = BossDateTime.Now;
            OleDbCommand command = this.GetCommand(memberPointModel);
            command.CommandText = this.GetUpdateSQL(memberPointModel);
            return command;
        }

        private string GetInsertSQL(MemberPointModel memberPointModel)
        {

            StringBuilder FieldSB = new StringBuilder("INSERT INTO [MemberPoint] ( ");
            StringBuilder ValuesSB = new StringBuilder(" values(");

            if (memberPointModel.ActDate != null)
            {
                FieldSB.Append("[ActDate],");
                ValuesSB.Append("@ActDate,");
            }
            
            if (memberPointModel.ActPoints != Decimal.MinValue)
            {
                FieldSB.Append("[ActPoints],");
                ValuesSB.Append("@ActPoints,");
            }
            
            if (memberPointModel.AddPoints != Decimal.MinValue)
            {
                FieldSB.Append("[AddPoints],");
                ValuesSB.Append("@AddPoints,");
            }
            
            if (memberPointModel.AddTime != null)
            {
                FieldSB.Append("[AddTime],");
                ValuesSB.Append("@AddTime,");
            }
            
            if (memberPointModel.AddUserID != int.MinValue)
            {
                FieldSB.Append("[AddUserID],");
                ValuesSB.Append("@AddUserID,");
            }
            
            if (memberPointModel.AddUserName != null)
            {
                FieldSB.Append("[AddUserName],");
                ValuesSB.Append("@AddUserName,");
            }
            
            if (memberPointModel.BillType != null)
            {
                FieldSB.Append("[BillType],");
                ValuesSB.Append("@BillType,");
            }
            
            if (memberPointModel.BillTypeText != null)
            {
                FieldSB.Append("[BillTypeText],");
                ValuesSB.Append("@BillTypeText,");
            }
            
            if (memberPointModel.FNo != null)
            {
                FieldSB.Append("[FNo],");
                ValuesSB.Append("@FNo,");
            }
            
            if (memberPointModel.IsDel != int.MinValue)
            {
                FieldSB.Append("[IsDel],");
                ValuesSB.Append("@IsDel,");
            }
            
            if (memberPointModel.MemberID != int.MinValue)
            {
                FieldSB.Append("[MemberID],");
                ValuesSB.Append("@MemberID,");
            }
            
            if (memberPointModel.MemberName != null)
            {
                FieldSB.Append("[MemberName],");
                ValuesSB.Append("@MemberName,");
            }
            
            if (memberPointModel.MemberNo != null)
            {
                FieldSB.Append("[MemberNo],");
                ValuesSB.Append("@MemberNo,");
            }
            
            if (memberPointModel.MemberTypeID != int.MinValue)
            {
                FieldSB.Append("[MemberTypeID],");
                ValuesSB.Append("@MemberTypeID,");
            }
            
            if (memberPointModel.MemberTypeName != null)
            {
                FieldSB.Append("[MemberTypeName],");
                ValuesSB.Append("@MemberTypeName,");
            }
            
            if (memberPointModel.MinusPoints != Decimal.MinValue)
            {
                FieldSB.Append("[MinusPoints],");
                ValuesSB.Append("@MinusPoints,");
            }
            
            if (memberPointModel.PointsAmount != Decimal.MinValue)
            {
                FieldSB.Append("[PointsAmount],");
                ValuesSB.Append("@PointsAmount,");
            }
            
            if (memberPointModel.Remark != null)
            {
                FieldSB.Append("[Remark],");
                ValuesSB.Append("@Remark,");
            }
            
            if (memberPointModel.SourceBillID != int.MinValue)
            {
                FieldSB.Append("[SourceBillID],");
                ValuesSB.Append("@SourceBillID,");
            }
            
            if (memberPointModel.SourceBillNo != null)
            {
                FieldSB.Append("[SourceBillNo],");
                ValuesSB.Append("@SourceBillNo,");
            }
            
            if (memberPointModel.UpdateTime != null)
            {
                FieldSB.Append("[UpdateTime],");
                ValuesSB.Append("@UpdateTime,");
            }
            
            if (memberPointModel.UpdateUserID != int.MinValue)
            {
                FieldSB.Append("[UpdateUserID],");
                ValuesSB.Append("@UpdateUserID,");
            }
            
            if (memberPointModel.UpdateUserName != null)
            {
                FieldSB.Append("[UpdateUserName],");
                ValuesSB.Append("@UpdateUserName,");
            }
            
            // Drops the comma left after the last column and the last placeholder before both
            // lists are closed.
            FieldSB.Remove(FieldSB.Length - 1, 1);
            ValuesSB.Remove(ValuesSB.Length - 1, 1);

            FieldSB.Append(")" + ValuesSB.ToString() + ")");

            return FieldSB.ToString();
        }

        /// <summary>
        /// Uses the same set tests as GetInsertSQL, in the same order, so positional binding with
        /// GetCommand still lines up. A field left at its null or MinValue sentinel is not touched.
        /// Callers can therefore pass a partly filled model to change only some columns.
        /// </summary>
        private string GetUpdateSQL(MemberPointModel memberPointModel)
        {

            StringBuilder sb = new StringBuilder("Update [MemberPoint] set ");

            
            if (memberPointModel.ActDate != null)
            {
                sb.Append("[ActDate]=@ActDate,");
            }

            
            if (memberPointModel.ActPoints != Decimal.MinValue)
            {
                sb.Append("[ActPoints]=@ActPoints,");
            }

            
            if (memberPointModel.AddPoints != Decimal.MinValue)
            {
                sb.Append("[AddPoints]=@AddPoints,");
            }

            
            if (memberPointModel.AddTime != null)
            {
                sb.Append("[AddTime]=@AddTime,");
            }

            
            if (memberPointModel.AddUserID != int.MinValue)
            {
                sb.Append("[AddUserID]=@AddUserID,");
            }

            
            if (memberPointModel.AddUserName != null)
            {
                sb.Append("[AddUserName]=@AddUserName,");
            }

            
            if (memberPointModel.BillType != null)
            {
                sb.Append("[BillType]=@BillType,");
            }

            
            if (memberPointModel.BillTypeText != null)
            {
                sb.Append("[BillTypeText]=@BillTypeText,");
            }

            
            if (memberPointModel.FNo != null)
            {
                sb.Append("[FNo]=@FNo,");
            }

            
            if (memberPointModel.IsDel != int.MinValue)
            {
                sb.Append("[IsDel]=@IsDel,");
            }

            
            if (memberPointModel.MemberID != int.MinValue)
            {
                sb.Append("[MemberID]=@MemberID,");
            }

            
            if (memberPointModel.MemberName != null)
            {
                sb.Append("[MemberName]=@MemberName,");
            }

            
            if (memberPointModel.MemberNo != null)
            {
                sb.Append("[MemberNo]=@MemberNo,");
            }

            
            if (memberPointModel.MemberTypeID != int.MinValue)
            {
                sb.Append("[MemberTypeID]=@MemberTypeID,");
            }

            
            if (memberPointModel.MemberTypeName != null)
            {
                sb.Append("[MemberTypeName]=@MemberTypeName,");
            }

            
            if (memberPointModel.MinusPoints != Decimal.MinValue)
            {
                sb.Append("[MinusPoints]=@MinusPoints,");
            }

            
            if (memberPointModel.PointsAmount != Decimal.MinValue)
            {
                sb.Append("[PointsAmount]=@PointsAmount,");
            }

            
            if (memberPointModel.Remark != null)
            {
                sb.Append("[Remark]=@Remark,");
            }

            
            if (memberPointModel.SourceBillID != int.MinValue)
            {
                sb.Append("[SourceBillID]=@SourceBillID,");
            }

            
            if (memberPointModel.SourceBillNo != null)
            {
                sb.Append("[SourceBillNo]=@SourceBillNo,");
            }

            
            if (memberPointModel.UpdateTime != null)
            {
                sb.Append("[UpdateTime]=@UpdateTime,");
            }

            
            if (memberPointModel.UpdateUserID != int.MinValue)
            {
                sb.Append("[UpdateUserID]=@UpdateUserID,");
            }

            
            if (memberPointModel.UpdateUserName != null)
            {
                sb.Append("[UpdateUserName]=@UpdateUserName,");
            }

            
            // Removes the comma after the last assignment. A non-empty WhereForUpdate fully
            // replaces the ID filter and is appended as raw SQL, so it can match many rows.
            // Otherwise the row is chosen by ID, which must then be set on the model.
            sb.Remove(sb.Length - 1, 1);
            if (string.IsNullOrEmpty(memberPointModel.WhereForUpdate))
            {
                sb.Append(" where ID=" + memberPointModel.ID.ToString());
            }
            else
            {
                sb.Append(" where " + memberPointModel.WhereForUpdate);
            }
            

            return sb.ToString();
        }

        /// <summary>
        /// Adds one typed parameter for each set field, in the same order as the SQL builders.
        /// Dates pass their Value as Date, strings go as VarChar, ints as Integer and decimals as
        /// Decimal. The names only mirror the placeholders, because values are matched by position.
        /// </summary>
        protected OleDbCommand GetCommand(MemberPointModel memberPointModel)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            

            if (memberPointModel.ActDate != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@ActDate", OleDbType.Date));
                cmd.Parameters["@ActDate"].Value = memberPointModel.ActDate.Value;
            }

            
            if (memberPointModel.ActPoints != Decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ActPoints", OleDbType.Decimal));
                cmd.Parameters["@ActPoints"].Value = memberPointModel.ActPoints;
            }

            
            if (memberPointModel.AddPoints != Decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddPoints", OleDbType.Decimal));
                cmd.Parameters["@AddPoints"].Value = memberPointModel.AddPoints;
            }

            
            if (memberPointModel.AddTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                cmd.Parameters["@AddTime"].Value = memberPointModel.AddTime.Value;
            }

            
            if (memberPointModel.AddUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cmd.Parameters["@AddUserID"].Value = memberPointModel.AddUserID;
            }

            
            if (memberPointModel.AddUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cmd.Parameters["@AddUserName"].Value = memberPointModel.AddUserName;
            }

            
            if (memberPointModel.BillType != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BillType", OleDbType.VarChar));
                cmd.Parameters["@BillType"].Value = memberPointModel.BillType;
            }

            
            if (memberPointModel.BillTypeText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@BillTypeText", OleDbType.VarChar));
                cmd.Parameters["@BillTypeText"].Value = memberPointModel.BillTypeText;
            }

            
            if (memberPointModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value = memberPointModel.FNo;
            }

            
            if (memberPointModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = memberPointModel.IsDel;
            }

            
            if (memberPointModel.MemberID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberID", OleDbType.Integer));
                cmd.Parameters["@MemberID"].Value = memberPointModel.MemberID;
            }

            
            if (memberPointModel.MemberName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberName", OleDbType.VarChar));
                cmd.Parameters["@MemberName"].Value = memberPointModel.MemberName;
            }

            
            if (memberPointModel.MemberNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberNo", OleDbType.VarChar));
                cmd.Parameters["@MemberNo"].Value = memberPointModel.MemberNo;
            }

            
            if (memberPointModel.MemberTypeID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberTypeID", OleDbType.Integer));
                cmd.Parameters["@MemberTypeID"].Value = memberPointModel.MemberTypeID;
            }

            
            if (memberPointModel.MemberTypeName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberTypeName", OleDbType.VarChar));
                cmd.Parameters["@MemberTypeName"].Value = memberPointModel.MemberTypeName;
            }

            
            if (memberPointModel.MinusPoints != Decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MinusPoints", OleDbType.Decimal));
                cmd.Parameters["@MinusPoints"].Value = memberPointModel.MinusPoints;
            }

            
            if (memberPointModel.PointsAmount != Decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PointsAmount", OleDbType.Decimal));
                cmd.Parameters["@PointsAmount"].Value = memberPointModel.PointsAmount;
            }

            
            if (memberPointModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = memberPointModel.Remark;
            }

            
            if (memberPointModel.SourceBillID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SourceBillID", OleDbType.Integer));
                cmd.Parameters["@SourceBillID"].Value = memberPointModel.SourceBillID;
            }

            
            if (memberPointModel.SourceBillNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SourceBillNo", OleDbType.VarChar));
                cmd.Parameters["@SourceBillNo"].Value = memberPointModel.SourceBillNo;
            }

            
            if (memberPointModel.UpdateTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cmd.Parameters["@UpdateTime"].Value = memberPointModel.UpdateTime.Value;
            }

            
            if (memberPointModel.UpdateUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cmd.Parameters["@UpdateUserID"].Value = memberPointModel.UpdateUserID;
            }

            
            if (memberPointModel.UpdateUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cmd.Parameters["@UpdateUserName"].Value = memberPointModel.UpdateUserName;
            }

            
            return cmd;
        }
        #endregion

        /// <summary>
        /// Returns null, not an empty array, when the table has no rows, so callers test for null
        /// before indexing. Every column read below must be in dt, which the default field list of
        /// GetData provides. A DBNull date becomes the current time and a DBNull string becomes
        /// empty. A DBNull or empty integer or decimal column makes the conversion throw.
        /// </summary>
        public MemberPointModel[] GetModel(DataTable dt)
        {
            MemberPointModel[] models =null;
            if (dt.Rows.Count > 0)
            {
                models = new MemberPointModel[dt.Rows.Count];

                // The reader walks the rows in table order, so models[i] corresponds to
                // dt.Rows[i].
                DataTableReader dr = dt.CreateDataReader();

                int i = 0;
                while (dr.Read())
                {
                    models[i] = new MemberPointModel();
                    
                    models[i].ActDate = dr["ActDate"]==DBNull.Value ? BossDateTime.Now: new BossDateTime(dr["ActDate"]) ;
                    
                    models[i].ActPoints = System.Convert.ToDecimal(dr["ActPoints"]);
                    
                    models[i].AddPoints = System.Convert.ToDecimal(dr["AddPoints"]);
                    
                    models[i].AddTime = dr["AddTime"]==DBNull.Value ? BossDateTime.Now: new BossDateTime(dr["AddTime"]) ;
                    
                    models[i].AddUserID = System.Convert.ToInt32(dr["AddUserID"].ToString());
                    
                    models[i].AddUserName = dr["AddUserName"].ToString();
                    
                    models[i].BillType = dr["BillType"].ToString();
                    
                    models[i].BillTypeText = dr["BillTypeText"].ToString();
                    
                    models[i].FNo = dr["FNo"].ToString();
                    
                    models[i].ID = System.Convert.ToInt32(dr["ID"].ToString());
                    
                    models[i].IsDel = System.Convert.ToInt32(dr["IsDel"].ToString());
                    
                    models[i].MemberID = System.Convert.ToInt32(dr["MemberID"].ToString());
                    
                    models[i].MemberName = dr["MemberName"].ToString();
                    
                    models[i].MemberNo = dr["MemberNo"].ToString();
                    
                    models[i].MemberTypeID = System.Convert.ToInt32(dr["MemberTypeID"].ToString());
                    
                    models[i].MemberTypeName = dr["MemberTypeName"].ToString();
                    
                    models[i].MinusPoints = System.Convert.ToDecimal(dr["MinusPoints"]);
                    
                    models[i].PointsAmount = System.Convert.ToDecimal(dr["PointsAmount"]);
                    
                    models[i].Remark = dr["Remark"].ToString();
                    
                    models[i].SourceBillID = System.Convert.ToInt32(dr["SourceBillID"].ToString());
                    
                    models[i].SourceBillNo = dr["SourceBillNo"].ToString();
                    
                    models[i].UpdateTime = dr["UpdateTime"]==DBNull.Value ? BossDateTime.Now: new BossDateTime(dr["UpdateTime"]) ;
                    
                    models[i].UpdateUserID = System.Convert.ToInt32(dr["UpdateUserID"].ToString());
                    
                    models[i].UpdateUserName = dr["UpdateUserName"].ToString();
                    
                    i++;
                }
                // The reader is closed and disposed only when rows existed, since it is created
                // only in that branch.
                dr.Close();
                dr.Dispose();
            }
            return models;
        }

        /// <summary>
        /// Shorthand for all columns with the default newest-first order.
        /// </summary>
        public DataTable GetData(string sWhere)
        {
            return GetData(sWhere, "*");
        }
        public DataTable GetData(string sWhere, string sFields)
        {
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// The caller's condition is always ANDed after IsDel=0, so soft-deleted rows never come
        /// back. sWhere, sFields and sOrder are pasted into the SQL as given, without the "where"
        /// or "order by" keywords. Example: GetData("MemberID=5", "*", "FNo") runs select with the
        /// full column list from MemberPoint where IsDel=0 and MemberID=5 order by FNo.
        /// </summary>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // A "*" or empty field list becomes the explicit 24-column list that GetModel expects.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[ActDate],[ActPoints],[AddPoints],[AddTime],[AddUserID],[AddUserName],[BillType],[BillTypeText],[FNo],[ID],[IsDel],[MemberID],[MemberName],[MemberNo],[MemberTypeID],[MemberTypeName],[MinusPoints],[PointsAmount],[Remark],[SourceBillID],[SourceBillNo],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }
            if (string.IsNullOrEmpty(sOrder))
            {
                // Without a caller order, entries come back newest first by activity date, then by
                // time added.
                sOrder = " order by ActDate desc,AddTime desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            return DBManager.GetDataTable(string.Format("select {0} from MemberPoint {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// A soft-deleted ID gives an empty table because GetData always adds IsDel=0.
        /// </summary>
        public DataTable GetDataByID(int id)
        {
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// Returns the first row's model, or null when the ID is missing or soft-deleted.
        /// </summary>
        public MemberPointModel GetModelByID(int id)
        {
            MemberPointModel[] models = GetModel(GetDataByID(id));
            if (models != null)
            {
                return models[0];
            }
            return null;
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="memberPointModel"></param>
        /// <returns></returns>
        public ExecuteInfo Insert(MemberPointModel memberPointModel)
        {
            // After a successful insert, the entry's number is recorded and balances are rebuilt
            // from its ActDate. The model's PointsAmount is therefore only a starting value. Each
            // call replaces ei, so the result returned is that of the balance rebuild. When the
            // insert fails, nothing else runs.
            ExecuteInfo ei = DBManager.ExecuteNonQueryCmd(GetInsertCommand(memberPointModel));
            if (ei.IsSuccessed)
            {
                ei = PublicMethods.RecordMaxNo(DBTables.MemberPoint, memberPointModel.FNo);
                // Uses the public overload with the model's own member and date rather than
                // rereading the saved row.
                ei = UpdatePointAmount(memberPointModel.MemberID, memberPointModel.ActDate);
            }
            return ei;
        }

        /// <summary>
        /// 修改会员积分数据
        /// </summary>
        /// <param name="memberPointModel"></param>
        /// <returns></returns>
        public ExecuteInfo Update(MemberPointModel memberPointModel)
        {
            // The member is read from the stored row before the update. If the entry moves to
            // another member, both the old and the new member then get their balances rebuilt. The
            // row with this ID must exist for the conversion to succeed.
            int id = memberPointModel.ID;
            int OldMemberID = 0;
            OldMemberID = System.Convert.ToInt32(DBManager.ExecuteScalar("select MemberID from " + DBTables.MemberPoint.ToString() + " where id=" + id.ToString()).ToString());
            
            ExecuteInfo ei = DBManager.ExecuteNonQueryCmd(GetUpdateCommand(memberPointModel));
            if (ei.IsSuccessed)
            {
                // Calls the private int,int overload, which rereads the saved row's member and
                // date. Its return value is ignored here.
                UpdatePointAmount(OldMemberID, memberPointModel.ID);

                // Only entries linked to a source bill push their points back. A SaleOrder entry
                // writes its AddPoints into the pay sale order's ActPoints, and a SaleReturn entry
                // writes its MinusPoints into the sale return's MinusPoints. Other bill types
                // change nothing outside this table.
                if (memberPointModel.SourceBillID > 0)
                {
                    if (memberPointModel.BillType ==  MemberPointTypes.SaleOrder.ToString())
                    {
                        UpdatePaySaleOrderActPoints(memberPointModel.SourceBillID, memberPointModel.AddPoints);
                    }
                    else if (memberPointModel.BillType == MemberPointTypes.SaleReturn.ToString())
                    {
                        UpdateSaleReturnActPoints(memberPointModel.SourceBillID, memberPointModel.MinusPoints);
                    }
                }
            }
            return ei;
        }

        /// <summary>
        /// 修改实付积分金额
        /// </summary>
        private void UpdatePaySaleOrderActPoints(int paySaleOrderID, decimal actPoints)
        {

            // The table, column, value and ID are formatted directly into the SQL text. The
            // outcome of the statement is not checked.
            string sql = "update {0} set {1}={2} where ID={3} ";

            sql = string.Format(sql, DBTables.PaySaleOrder, "ActPoints", actPoints, paySaleOrderID);
            DBManager.ExecuteNonQuerySql(sql);

        }


        /// <summary>
        /// 修改实扣积分金额
        /// </summary>
        private void UpdateSaleReturnActPoints(int saleOrderReturnID, decimal actPoints)
        {

            // Same pattern as UpdatePaySaleOrderActPoints, but it writes the MinusPoints column of
            // the sale return table.
            string sql = "update {0} set {1}={2} where ID={3} ";

            sql = string.Format(sql, DBTables.SaleOrderReturn, "MinusPoints", actPoints, saleOrderReturnID);
            DBManager.ExecuteNonQuerySql(sql);

        }

        /// <summary>
        /// 初始积分
        /// </summary>
        /// <returns></returns>
        public OleDbCommand InitPoints(int addUserID, string addUserName, out string fNo)
        {
            // Builds an insert command for an initial-points entry but does not execute it. The
            // caller runs the command and receives the generated number through fNo. No number
            // recording and no balance rebuild happen here, and MemberID is written as 0.
            MemberPointModel memberPointModel = new MemberPointModel();

            fNo = PublicMethods.GetNewNo(DBTables.MemberPoint);
            memberPointModel.FNo = fNo;
            memberPointModel.ActDate = BossDateTime.NowDate;
            memberPointModel.ActPoints = (decimal)SystemConfig.MemberIniPoints;
            memberPointModel.MinusPoints = 0;
            memberPointModel.AddUserID = addUserID;
            memberPointModel.AddUserName = addUserName;
            memberPointModel.AddTime = BossDateTime.Now;
            memberPointModel.UpdateUserID = addUserID;
            memberPointModel.UpdateUserName = addUserName;
            memberPointModel.UpdateTime = BossDateTime.Now;


            memberPointModel.BillType = MemberPointTypes.Ini.ToString();
            // The display text for the bill type is looked up from its value through
            // MemberPointTypeBLL.
            memberPointModel.BillTypeText = new MemberPointTypeBLL().GetTextByValue(memberPointModel.BillType);
            memberPointModel.IsDel = (int)YesOrNoTypes.No;
            // PointsAmount equals ActPoints, as if no earlier entry existed for the member.
            memberPointModel.PointsAmount = memberPointModel.ActPoints;
            memberPointModel.MemberID = 0;
            memberPointModel.Remark = "初始积分";
            memberPointModel.SourceBillID = 0;
            memberPointModel.SourceBillNo = "";  

            return GetInsertCommand(memberPointModel);
        }

        /// <summary>
        /// 判断指定日期前是否有购买记录
        /// </summary>
        /// <returns></returns>
        public bool HaveBeforePoint(int id,int memberID, BossDateTime actDate)
        {
            // Looks for any other live, non-initial entry of the member dated on or before
            // actDate. The id argument excludes the entry being checked. Dates go in as #...#
            // literals built from ShortDate. Example: moving an initial entry to the 10th while a
            // sale entry exists on the 8th returns true.
            string sql = "select top 1 id,ActDate from " + DBTables.MemberPoint.ToString() + " where MemberID=" + memberID.ToString() + " and id<>" + id.ToString() + " and BillType<>'" + MemberPointTypes.Ini.ToString() + "' and ActDate<=#" + actDate.ShortDate() + "# and IsDel="+(int)YesOrNoTypes.No;
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows .Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 判断当前日期是否已初始化积分
        /// </summary>
        /// <returns></returns>
        public bool IsBeforeInitDate(int memberID, BossDateTime actDate)
        {
            // Returns true when a live initial entry of the member is dated after actDate. An
            // entry on actDate would then fall before the initialization.
            string sql = "select top 1 id,ActDate from " + DBTables.MemberPoint.ToString() + " where MemberID=" + memberID.ToString() + " and BillType='" + MemberPointTypes.Ini.ToString() + "' and ActDate>#" + actDate.ShortDate() + "# and IsDel=" + (int)YesOrNoTypes.No;
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 修改会员积分数据
        /// </summary>
        /// <returns></returns>
        public ExecuteInfo UpdateIniPoint(int id, double point, BossDateTime actDate, string remark)
        {
            // The target row is looked up without the IsDel filter, so a soft-deleted row is found
            // too. An unknown ID falls through to the not-found result at the end.
            string sql = "select MemberID from " + DBTables.MemberPoint.ToString() + " where id=" + id.ToString() ;
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                int memberID = System.Convert.ToInt32(dt.Rows[0]["MemberID"].ToString());
                string shortActDate = actDate.ShortDate();
                // Refuses the change when the member already has other entries on or before the
                // new date. The returned message includes that date.
                if (HaveBeforePoint(id,memberID, actDate))
                {
                    return new ExecuteInfo(false, "初始化未成功！在此日期(" + shortActDate + ")前 会员已有购买记录");
                }
                else
                {
                    // Only date, points, remark and ID are assigned. The builders skip any field
                    // still at null or MinValue, so the rest of the row keeps its stored values as
                    // long as the model starts with those sentinels. AddPoints and PointsAmount
                    // mirror ActPoints because balances are summed from AddPoints minus
                    // MinusPoints.
                    MemberPointModel memberPointModel = new MemberPointModel();

                    memberPointModel.ActDate = actDate;
                    memberPointModel.ActPoints = System.Convert.ToDecimal(point);
                    memberPointModel.AddPoints = memberPointModel.ActPoints;
                    memberPointModel.PointsAmount = memberPointModel.ActPoints;

                    memberPointModel.Remark = remark;
                    memberPointModel.ID = id;
                    ExecuteInfo ei = this.Update(memberPointModel);
                    return ei;
                }
                
            }
            return new ExecuteInfo(false, "未找到相应数据！");
        }

        /// <summary>
        /// Rereads the entry's member and date as saved, cutting the date to a short date so the
        /// rebuild starts at the beginning of that day. Balances are rebuilt for the old member
        /// when it differs, then for the current member. Callers here ignore the returned value.
        /// </summary>
        private ExecuteInfo UpdatePointAmount(int oldMemberID, int id)
        {
            string sql = "select MemberID,ActDate from " + DBTables.MemberPoint.ToString() + " where id=" + id.ToString(); 
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                int  memberID= System.Convert.ToInt32(dt.Rows[0]["MemberID"].ToString());
                BossDateTime actDate = new BossDateTime( DataManager.ShortDateString(dt.Rows[0]["ActDate"].ToString()));

                if (oldMemberID != memberID)
                {
                    // The old member is rebuilt from the entry's new date, not from the date it
                    // had before.
                    UpdatePointAmount(oldMemberID, actDate);
                }
                UpdatePointAmount(memberID, actDate);
            }
            return new ExecuteInfo(false, "未找到相应数据！");
        }
        /// <summary>
        /// Rebuilds PointsAmount for every live entry of the member dated on or after actDate, then
        /// refreshes the member's current points through MembersBLL.UpdateCPoints. Entries are
        /// walked in ActDate, FNo, ID order. Each balance is the previous balance plus that entry's
        /// AddPoints minus MinusPoints.
        /// </summary>
        public ExecuteInfo UpdatePointAmount(int memberID, BossDateTime actDate)
        {
            string shortActDate = actDate.ShortDate();
            string sql = "select ID,(AddPoints-MinusPoints) as Point,ActDate from " + DBTables.MemberPoint.ToString() + " where MemberID=" + memberID.ToString() + " and ActDate>=#" + shortActDate + "# and IsDel=" + (int)YesOrNoTypes.No + " order by ActDate asc,FNo asc,ID asc";
            DataTable dt = DBManager.GetDataTable(sql);
            double pointPre = 0;
            SQLList sqlList = new SQLList();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (i == 0)
                {
                    // For the first row only, the opening balance is the sum of every live entry
                    // before it, meaning earlier dates or the same date with a smaller ID. iif
                    // turns the null sum of an empty set into 0, so a member's first entry starts
                    // from zero.
                    sql = "select iif(PointAmout,PointAmout,0) as Point from(select sum(AddPoints-MinusPoints) as PointAmout from " + DBTables.MemberPoint.ToString() + " where IsDel=" + (int)YesOrNoTypes.No + " and MemberID=" + memberID + " and (ActDate<#" + dt.Rows[i]["ActDate"].ToString() + "# or (ActDate=#" + dt.Rows[i]["ActDate"].ToString() + "# and ID<" + dt.Rows[i]["ID"].ToString() + ")))t";
                    pointPre = System.Convert.ToDouble((DBManager.ExecuteScalar(sql)).ToString());

                }
                // Example: with an opening balance of 100, rows of +50 and then -30 store 150 and
                // 120.
                pointPre = pointPre + System.Convert.ToDouble(dt.Rows[i]["Point"].ToString());
                sqlList.Add("update " + DBTables.MemberPoint.ToString() + " set PointsAmount=" + pointPre.ToString() + " where ID=" + dt.Rows[i]["ID"].ToString());
            }

            // All updates are sent as one list. The member's current points are refreshed only
            // when that list succeeds.
            ExecuteInfo ei =  DBManager.ExecuteNonQuerySql(sqlList);
            if (ei.IsSuccessed)
            {
                MembersBLL bll = new MembersBLL();
                bll.UpdateCPoints(memberID);
            }
            return ei;

        }

        /// <summary>
        /// 根据主表ID插入会员积分表
        /// </summary>
        /// <param name="paySeleOrderID"></param>
        /// <returns></returns>
        public ExecuteInfo InsertByPaySaleOrder(int paySeleOrderID)
        {
            // Returns a default ExecuteInfo without writing anything when the order is missing or
            // earns no positive points.
            PaySaleOrderBLL bll = new PaySaleOrderBLL();
            PaySaleOrderModel paySaleOrderModel = bll.GetModelByID(paySeleOrderID);

            ExecuteInfo ei = new ExecuteInfo();

            if (paySaleOrderModel != null)
            {
                if (paySaleOrderModel.ActPoints <= 0)
                {
                    return ei;
                }

                MemberPointModel memberPointModel = new MemberPointModel();

                memberPointModel.ActDate = paySaleOrderModel.ActDate;
                memberPointModel.ActPoints = paySaleOrderModel.ActPoints;
                memberPointModel.AddPoints = paySaleOrderModel.ActPoints;
                memberPointModel.MinusPoints = 0;
                memberPointModel.AddUserID = paySaleOrderModel.AddUserID;
                memberPointModel.AddUserName = paySaleOrderModel.AddUserName;
                memberPointModel.AddTime = BossDateTime.Now;

                memberPointModel.BillType = MemberPointTypes.SaleOrder.ToString();
                memberPointModel.BillTypeText = new MemberPointTypeBLL().GetTextByValue(memberPointModel.BillType);
                memberPointModel.UpdateUserID = paySaleOrderModel.UpdateUserID;
                memberPointModel.UpdateUserName = paySaleOrderModel.UpdateUserName;
                memberPointModel.UpdateTime = BossDateTime.Now;

                string fNo = PublicMethods.GetNewNo(DBTables.MemberPoint);
                memberPointModel.FNo = fNo;
                memberPointModel.IsDel = (int)YesOrNoTypes.No;
                memberPointModel.MemberID = paySaleOrderModel.MemberID;
                memberPointModel.MemberNo = paySaleOrderModel.MemberNo;
                memberPointModel.MemberName = paySaleOrderModel.MemberName;
                memberPointModel.MemberTypeID = paySaleOrderModel.MemberTypeID;
                memberPointModel.MemberTypeName = paySaleOrderModel.MemberTypeName;
                // Zero is only a starting value, because Insert rebuilds balances from the entry's
                // date.
                memberPointModel.PointsAmount = 0;
                memberPointModel.Remark = "";
                memberPointModel.SourceBillID = paySaleOrderModel.ID;
                memberPointModel.SourceBillNo = paySaleOrderModel.FNo;  

                // A fresh instance is used for the insert. The class keeps no state, so this acts
                // the same as calling Insert on this instance.
                MemberPointBLL bllMemberPoint = new MemberPointBLL();
                ei = bllMemberPoint.Insert(memberPointModel);
            }
            return ei;
        }

        /// <summary>
        /// 根据主表ID修改会员积分表
        /// </summary>
        /// <param name="paySeleOrderID"></param>
        /// <returns></returns>
        public ExecuteInfo UpdateByPaySaleOrder(int paySeleOrderID)
        {
            // Finds the entry linked to the order by SourceBillID alone, of any bill type, and
            // uses the first match. GetData hides soft-deleted entries, so an entry deleted
            // earlier is not found and the else branch inserts a new one instead.
            MemberPointBLL bll = new MemberPointBLL();
            DataTable dtMemberPoint = bll.GetData("SourceBillID=" + paySeleOrderID.ToString());
            ExecuteInfo ei = new ExecuteInfo();
            if (dtMemberPoint.Rows.Count > 0)
            {
                MemberPointModel memberPointModel = bll.GetModel(dtMemberPoint)[0];

                PaySaleOrderBLL orderBll = new PaySaleOrderBLL();
                PaySaleOrderModel paySaleOrderModel = orderBll.GetModelByID(paySeleOrderID);
                if (paySaleOrderModel != null)
                {
                    // minDate becomes the earlier of the stored entry date and the order's date,
                    // with intv computed as the old date minus the new one. Example: an entry on
                    // the 10th with the order now on the 5th gives intv of 5 days and minDate the
                    // 5th. An order moved to the 15th gives -5 days, and minDate stays the 10th.
                    BossDateTime minDate = memberPointModel.ActDate;
                    TimeSpan intv = minDate.Value - paySaleOrderModel.ActDate.Value;
                    if (intv.TotalDays > 0)
                    {
                        minDate = paySaleOrderModel.ActDate;
                    }


                    // An order with no positive points soft-deletes the entry and copies the
                    // non-positive value into AddPoints. Update then writes that value back into
                    // the order's ActPoints, because BillType is still SaleOrder.
                    if (paySaleOrderModel.ActPoints <= 0)
                    {
                        memberPointModel.IsDel = (int)YesOrNoTypes.Yes;
                        memberPointModel.AddPoints = paySaleOrderModel.ActPoints;
                    }
                    else
                    {

                        // Every field is refreshed from the order, including member, users and
                        // dates, so a change of member on the order moves the entry.
                        memberPointModel.ActDate = paySaleOrderModel.ActDate;
                        memberPointModel.ActPoints = paySaleOrderModel.ActPoints;
                        memberPointModel.AddPoints = paySaleOrderModel.ActPoints;
                        memberPointModel.MinusPoints = 0;
                        memberPointModel.AddUserID = paySaleOrderModel.AddUserID;
                        memberPointModel.AddUserName = paySaleOrderModel.AddUserName;
                        memberPointModel.AddTime = BossDateTime.Now;

                        memberPointModel.BillType = MemberPointTypes.SaleOrder.ToString();
                        memberPointModel.BillTypeText = new MemberPointTypeBLL().GetTextByValue(memberPointModel.BillType);

                        memberPointModel.UpdateUserID = paySaleOrderModel.UpdateUserID;
                        memberPointModel.UpdateUserName = paySaleOrderModel.UpdateUserName;
                        memberPointModel.UpdateTime = BossDateTime.Now;

                        memberPointModel.IsDel = (int)YesOrNoTypes.No;
                        memberPointModel.MemberID = paySaleOrderModel.MemberID;
                        memberPointModel.MemberNo = paySaleOrderModel.MemberNo;
                        memberPointModel.MemberName = paySaleOrderModel.MemberName;
                        memberPointModel.MemberTypeID = paySaleOrderModel.MemberTypeID;
                        memberPointModel.MemberTypeName = paySaleOrderModel.MemberTypeName;
                        memberPointModel.PointsAmount = 0;
                        memberPointModel.Remark = "";
                        memberPointModel.SourceBillID = paySaleOrderModel.ID;
                        memberPointModel.SourceBillNo = paySaleOrderModel.FNo;  

                    }

                    ei = bll.Update(memberPointModel);
                    // Update rebuilds balances only from the entry's saved date. When the date
                    // changed, this second rebuild from minDate also covers the days the entry
                    // left. Only the order's member is handled here, since Update itself also
                    // rebuilds a previous member.
                    if (ei.IsSuccessed && intv.TotalDays != 0)
                    {
                        ei = UpdatePointAmount(paySaleOrderModel.MemberID, minDate);
                    }

                }

            }
            else
            {
                // With no live linked entry, the order is handled as new and passed to the insert
                // path.
                return this.InsertByPaySaleOrder(paySeleOrderID);
            }

            return ei;
        }

        /// <summary>
        /// Returns the first live entry for the given source bill and bill type, or null. Both
        /// values are formatted into the SQL text, with billType in quotes.
        /// </summary>
        public MemberPointModel GetModelBySourceBillID(int sourceBillID, string billType)
        {
            DataTable dt = GetData(string.Format("SourceBillID={0} and BillType='{1}'", sourceBillID, billType));
            MemberPointModel[] models = GetModel(dt);
            if (models != null)
            {
                return models[0];
            }
            return null;
        }

        /// <summary>
        /// 判断积分是否不足
        /// </summary>
        /// <returns></returns>
        public bool PointNotEnough(BossDateTime actDate, double point, int memberID,int id)
        {
            // Returns true when spending point on actDate would not be covered. Both point and the
            // stored balances are rounded by DataManager.GetRound before comparing. With id > 0,
            // an existing entry, only entries with a smaller ID count as coming before it.
            string shortDate = actDate.ShortDate();
            point = DataManager.GetRound(point);
            string sql = @"SELECT top 1 PointsAmount FROM MemberPoint where MemberID = " + memberID + " and ActDate <= #" + shortDate + "# " + (id > 0 ? " and ID < " + id + "" : "") + " and IsDel = 0 order by ActDate desc,FNo desc,ID desc ";
            DataTable dt = DBManager.GetDataTable(sql);
            // With no earlier live entry the balance is treated as missing, so any request,
            // including zero, counts as not enough.
            if (dt .Rows .Count ==0)
            {
                return true;
            }

            // The latest balance on or before the date must cover point. It is ordered by date,
            // FNo and ID descending, matching the walk order of UpdatePointAmount.
            if (DataManager.GetRound(dt.Rows[0]["PointsAmount"].ToString()) < point)
            {
                return true;
            }

             // Later balances must also stay covered. These are entries after the date, or, for an
             // existing entry, same-day entries with a larger ID. Example: balance 200 before,
             // later balances 180 and 90, point 100; the 90 row would drop to -10, so this returns
             // true.
             sql = @"SELECT top 1 ID FROM MemberPoint where MemberID = " + memberID + " and round(PointsAmount,2)<" + point
                               + "and (" + (id > 0 ? "(ActDate = #" + shortDate + "# and ID > " + id + ") or " : "") 
                               + "ActDate > #" + shortDate + "#) and IsDel = 0 ";
            dt = DBManager.GetDataTable(sql);
            if (dt .Rows .Count >0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Converts amounts into points using the AddMoneyAddPoints settings. It earns AddPoints
        /// for every AddMoney of addMoney and deducts MinusPoints for every MinusMoney of
        /// premiumMoney. Each ratio applies only when its money base is above zero, which also
        /// avoids dividing by zero, and a missing points setting counts as 0. Example: AddMoney 10,
        /// AddPoints 1, MinusMoney 10, MinusPoints 1, addMoney 250 and premiumMoney 30 give 25 - 3
        /// = 22.
        /// </summary>
        public double GetPoints(double addMoney, double premiumMoney)
        {
            double addMoneyBase = 0;
            double addPointsBase = 0;
            double minusMoneyBase = 0;
            double minusPointsBase = 0;
            double pointBase = 0;
            Sys_SettingBLL bll = new Sys_SettingBLL();
            string value = bll.GetValue(SysSettingDataType.AddMoneyAddPoints, "AddMoney");
            if (value.Length > 0)
            {
                addMoneyBase = DataManager.GetRound(value);
            }
            if (addMoneyBase > 0)
            {
                value = bll.GetValue(SysSettingDataType.AddMoneyAddPoints, "AddPoints");
                if (value.Length > 0)
                {
                    addPointsBase = DataManager.GetRound(value);
                }
                pointBase = addMoney * addPointsBase / addMoneyBase;
            }
             value = bll.GetValue(SysSettingDataType.AddMoneyAddPoints, "MinusMoney");
            if (value.Length > 0)
            {
                minusMoneyBase = DataManager.GetRound(value);
            }
            if (minusMoneyBase > 0)
            {
                value = bll.GetValue(SysSettingDataType.AddMoneyAddPoints, "MinusPoints");
                if (value.Length > 0)
                {
                    minusPointsBase = DataManager.GetRound(value);
                }
                pointBase = pointBase - premiumMoney * minusPointsBase / minusMoneyBase;
            }
            // A negative result is kept only when AllowF equals the Yes value. An empty AllowF
            // sets it to 0, and a non-numeric AllowF makes Convert.ToInt32 throw.
            if (pointBase < 0)
            {
                value = bll.GetValue(SysSettingDataType.AddMoneyAddPoints, "AllowF");
                if (value.Length <= 0 || System.Convert.ToInt32(value) != (int)YesOrNoTypes.Yes)
                {
                    pointBase = 0;
                }
            }

            // The final figure is rounded by DataManager.GetRound, the same rounding used for the
            // setting values above.
            return DataManager.GetRound(pointBase);
        }
    }
}
