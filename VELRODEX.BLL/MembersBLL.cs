/*
 * Reads and writes rows of the Members table through OleDb and keeps that table's stored totals in
 * step with related tables. Insert and Update build a command from a MembersModel in which a null
 * reference or a MinValue number marks a property to leave out, so the SQL text and the parameter
 * list are produced by two separate passes that must agree field for field. Insert runs the member
 * row together with starting point and account rows in one call, then writes the new member's ID
 * and names onto those rows. A set of recompute methods each re-sum one column from a source
 * table, and most of them then refresh CAccountMoney.
 */
using System;
using System.Collections.Generic;
using System.Text;
using VELRODEX.Model;
using VELRODEX.DAL;
using System.Data.OleDb;
using System.Data;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    /// Business logic for members: builds and runs the SQL for the Members table and recomputes its
    /// stored totals from the order, stock, fund, point and account tables. The class keeps no
    /// fields, so every method works only from its arguments and the database, and any instance can
    /// be used.
    /// </summary>
    public class MembersBLL
    {
        public MembersBLL(){
            
        }
        #region 基础方法

        /// <summary>
        /// 更新数据
        /// </summary>
        /// <param name="membersModel"></param>
        /// <returns></returns>
        public ExecuteInfo Update(MembersModel membersModel)
        {
            // Runs the update built from the model. GetUpdateCommand stamps UpdateTime on the
            // passed model first, so the caller's object is changed as a side effect even if the
            // update fails.
            ExecuteInfo ei = DBManager.ExecuteNonQueryCmd(GetUpdateCommand(membersModel));
            // Copies of member fields kept in other tables are refreshed only after the row itself
            // was written, so a failed update leaves them untouched. The refresh call's outcome is
            // not merged into ei; the caller sees only the result of the update.
            if (ei.IsSuccessed)
            { 
                //更新完后进行冗余字段更新
                Sys_RedundancyFieldBLL redundancyFieldBLL = new Sys_RedundancyFieldBLL();
                redundancyFieldBLL.RedundancyDataUpdate(DBTables.Members, membersModel.ID);
            }
            return ei;
        }

        /// <summary>
        /// 依据传入的实体类获取持久化时需要的OleDbCommand
        /// </summary>
        /// <param name="membersModel">实体类</param> 
        /// <returns>返回OleDbCommand</returns>
        public OleDbCommand GetInsertCommand(MembersModel membersModel)
        {
            // AddTime is always replaced with the current time, so any value the caller set is not
            // kept. It also guarantees the insert has at least one column, which keeps the comma
            // removal at the end of GetInsertSQL from cutting into the opening bracket.
            membersModel.AddTime = BossDateTime.Now;
            // Parameters are created before the SQL text, but both passes test the same properties
            // against the same markers, so each placeholder in the text has exactly one matching
            // parameter.
            OleDbCommand cmd = GetCommand(membersModel);
            cmd.CommandText = GetInsertSQL(membersModel);
            return cmd;
        }

        /// <summary>
        /// 依据传入的实体类获取持久化时需要的OleDbCommand
        /// </summary>
        /// <param name="membersModel">实体类</param>
        /// <returns>返回OleDbCommand</returns>
        public OleDbCommand GetUpdateCommand(MembersModel membersModel)
        {
            // UpdateTime is always set to now, which guarantees at least one SET assignment, so
            // the single character removed after the checks in GetUpdateSQL is always a comma when
            // called from here.
            membersModel.UpdateTime = BossDateTime.Now;
            OleDbCommand cmd = GetCommand(membersModel);
            cmd.CommandText = GetUpdateSQL(membersModel);
            return cmd;
        }

        /// <summary>
        /// 获取insert持久化数据库SQL语句
        /// </summary>
        /// <param name="membersModel">实体类</param>
        /// <returns>返回语句</returns>
        private string GetInsertSQL(MembersModel membersModel)
        {
            // Each property is included only when it differs from its unset marker: null for
            // strings and dates, int.MinValue for integers, decimal.MinValue for decimals. A
            // property that really holds one of these values cannot be written through this path.
            // The column order below must stay identical to the parameter order in GetCommand,
            // because OleDb with CommandType.Text binds parameters by position, not by name.
            StringBuilder sql = new StringBuilder("INSERT INTO [Members] ( ");
            StringBuilder values = new StringBuilder(" values(");
            if (membersModel.Address!= null)
            {
                sql.Append("[Address],");
                values.Append("@Address,");
            }
            if (membersModel.AddTime!= null)
            {
                sql.Append("[AddTime],");
                values.Append("@AddTime,");
            }
            // int.MinValue means not set; 0 is an ordinary value and is inserted.
            if (membersModel.AddUserID!= int.MinValue)
            {
                sql.Append("[AddUserID],");
                values.Append("@AddUserID,");
            }
            if (membersModel.AddUserName!= null)
            {
                sql.Append("[AddUserName],");
                values.Append("@AddUserName,");
            }
            // For the money and point columns decimal.MinValue means not set, so 0 and negative
            // amounts are still written.
            if (membersModel.BackInStockMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[BackInStockMoneyAmount],");
                values.Append("@BackInStockMoneyAmount,");
            }
            if (membersModel.BackPaySaleMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[BackPaySaleMoneyAmount],");
                values.Append("@BackPaySaleMoneyAmount,");
            }
            if (membersModel.BackStockMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[BackStockMoneyAmount],");
                values.Append("@BackStockMoneyAmount,");
            }
            // Dates are tested only against null; a date that is set is always written.
            if (membersModel.Birthday!= null)
            {
                sql.Append("[Birthday],");
                values.Append("@Birthday,");
            }
            if (membersModel.CAccountMoney!=decimal.MinValue)
            {
                sql.Append("[CAccountMoney],");
                values.Append("@CAccountMoney,");
            }
            if (membersModel.CPoints!=decimal.MinValue)
            {
                sql.Append("[CPoints],");
                values.Append("@CPoints,");
            }
            if (membersModel.DriverCard!= null)
            {
                sql.Append("[DriverCard],");
                values.Append("@DriverCard,");
            }
            if (membersModel.FName!= null)
            {
                sql.Append("[FName],");
                values.Append("@FName,");
            }
            if (membersModel.FNo!= null)
            {
                sql.Append("[FNo],");
                values.Append("@FNo,");
            }
            if (membersModel.IDCard!= null)
            {
                sql.Append("[IDCard],");
                values.Append("@IDCard,");
            }
            if (membersModel.InAcountMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[InAcountMoneyAmount],");
                values.Append("@InAcountMoneyAmount,");
            }
            // IsDel and IsLock are written like any other integer, so a model left at 0 inserts an
            // active, unlocked row only if the caller set them to 0 explicitly.
            if (membersModel.IsDel!= int.MinValue)
            {
                sql.Append("[IsDel],");
                values.Append("@IsDel,");
            }
            if (membersModel.IsLock!= int.MinValue)
            {
                sql.Append("[IsLock],");
                values.Append("@IsLock,");
            }
            if (membersModel.IsLockText!= null)
            {
                sql.Append("[IsLockText],");
                values.Append("@IsLockText,");
            }
            if (membersModel.MaturityDate!= null)
            {
                sql.Append("[MaturityDate],");
                values.Append("@MaturityDate,");
            }
            if (membersModel.MemberTypeID!= int.MinValue)
            {
                sql.Append("[MemberTypeID],");
                values.Append("@MemberTypeID,");
            }
            if (membersModel.MemberTypeName!= null)
            {
                sql.Append("[MemberTypeName],");
                values.Append("@MemberTypeName,");
            }
            if (membersModel.NamePinYin!= null)
            {
                sql.Append("[NamePinYin],");
                values.Append("@NamePinYin,");
            }
            if (membersModel.OtherOutAccountMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[OtherOutAccountMoneyAmount],");
                values.Append("@OtherOutAccountMoneyAmount,");
            }
            if (membersModel.OutStockMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[OutStockMoneyAmount],");
                values.Append("@OutStockMoneyAmount,");
            }
            if (membersModel.PaySaleMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[PaySaleMoneyAmount],");
                values.Append("@PaySaleMoneyAmount,");
            }
            if (membersModel.Phone!= null)
            {
                sql.Append("[Phone],");
                values.Append("@Phone,");
            }
            if (membersModel.PictureID!= int.MinValue)
            {
                sql.Append("[PictureID],");
                values.Append("@PictureID,");
            }
            if (membersModel.PicturePath!= null)
            {
                sql.Append("[PicturePath],");
                values.Append("@PicturePath,");
            }
            if (membersModel.RegisteDate!= null)
            {
                sql.Append("[RegisteDate],");
                values.Append("@RegisteDate,");
            }
            if (membersModel.Remark!= null)
            {
                sql.Append("[Remark],");
                values.Append("@Remark,");
            }
            if (membersModel.ReturnInAccountMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[ReturnInAccountMoneyAmount],");
                values.Append("@ReturnInAccountMoneyAmount,");
            }
            if (membersModel.SaleMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[SaleMoneyAmount],");
                values.Append("@SaleMoneyAmount,");
            }
            if (membersModel.SaleOutAccountMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[SaleOutAccountMoneyAmount],");
                values.Append("@SaleOutAccountMoneyAmount,");
            }
            if (membersModel.Sex!= int.MinValue)
            {
                sql.Append("[Sex],");
                values.Append("@Sex,");
            }
            if (membersModel.SexText!= null)
            {
                sql.Append("[SexText],");
                values.Append("@SexText,");
            }
            if (membersModel.Tel!= null)
            {
                sql.Append("[Tel],");
                values.Append("@Tel,");
            }
            if (membersModel.UpdateTime!= null)
            {
                sql.Append("[UpdateTime],");
                values.Append("@UpdateTime,");
            }
            if (membersModel.UpdateUserID!= int.MinValue)
            {
                sql.Append("[UpdateUserID],");
                values.Append("@UpdateUserID,");
            }
            if (membersModel.UpdateUserName!= null)
            {
                sql.Append("[UpdateUserName],");
                values.Append("@UpdateUserName,");
            }
            // Drops the trailing comma from both lists, then closes them. Example: with only
            // AddTime and FName set the result is INSERT INTO [Members] ( [AddTime],[FName] )
            // values(@AddTime,@FName).
            sql.Remove(sql.Length - 1, 1);
            values.Remove(values.Length - 1, 1);
            sql.Append(" )" + values.ToString() + ")");
            return sql.ToString();
        }

        /// <summary>
        /// 获取update持久化数据库SQL语句
        /// </summary>
        /// <param name="membersModel">实体类</param>
        /// <returns>返回语句</returns>
        private string GetUpdateSQL(MembersModel membersModel)
        {
            // Uses the same inclusion tests and the same column order as GetInsertSQL, so
            // GetCommand serves both statements. ID is never in the SET list, so the key itself is
            // not rewritten.
            StringBuilder sql = new StringBuilder("Update [Members] set ");
            // A string set to an empty value is still assigned; only null leaves the stored column
            // unchanged.
            if (membersModel.Address!= null)
            {
                sql.Append("[Address]=@Address,");
            }
            if (membersModel.AddTime!= null)
            {
                sql.Append("[AddTime]=@AddTime,");
            }
            if (membersModel.AddUserID!= int.MinValue)
            {
                sql.Append("[AddUserID]=@AddUserID,");
            }
            if (membersModel.AddUserName!= null)
            {
                sql.Append("[AddUserName]=@AddUserName,");
            }
            // Money totals left at decimal.MinValue keep their stored values, which lets a caller
            // update contact details without touching the recomputed amounts.
            if (membersModel.BackInStockMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[BackInStockMoneyAmount]=@BackInStockMoneyAmount,");
            }
            if (membersModel.BackPaySaleMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[BackPaySaleMoneyAmount]=@BackPaySaleMoneyAmount,");
            }
            if (membersModel.BackStockMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[BackStockMoneyAmount]=@BackStockMoneyAmount,");
            }
            if (membersModel.Birthday!= null)
            {
                sql.Append("[Birthday]=@Birthday,");
            }
            if (membersModel.CAccountMoney!=decimal.MinValue)
            {
                sql.Append("[CAccountMoney]=@CAccountMoney,");
            }
            if (membersModel.CPoints!=decimal.MinValue)
            {
                sql.Append("[CPoints]=@CPoints,");
            }
            if (membersModel.DriverCard!= null)
            {
                sql.Append("[DriverCard]=@DriverCard,");
            }
            if (membersModel.FName!= null)
            {
                sql.Append("[FName]=@FName,");
            }
            if (membersModel.FNo!= null)
            {
                sql.Append("[FNo]=@FNo,");
            }
            if (membersModel.IDCard!= null)
            {
                sql.Append("[IDCard]=@IDCard,");
            }
            if (membersModel.InAcountMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[InAcountMoneyAmount]=@InAcountMoneyAmount,");
            }
            if (membersModel.IsDel!= int.MinValue)
            {
                sql.Append("[IsDel]=@IsDel,");
            }
            if (membersModel.IsLock!= int.MinValue)
            {
                sql.Append("[IsLock]=@IsLock,");
            }
            if (membersModel.IsLockText!= null)
            {
                sql.Append("[IsLockText]=@IsLockText,");
            }
            if (membersModel.MaturityDate!= null)
            {
                sql.Append("[MaturityDate]=@MaturityDate,");
            }
            if (membersModel.MemberTypeID!= int.MinValue)
            {
                sql.Append("[MemberTypeID]=@MemberTypeID,");
            }
            if (membersModel.MemberTypeName!= null)
            {
                sql.Append("[MemberTypeName]=@MemberTypeName,");
            }
            if (membersModel.NamePinYin!= null)
            {
                sql.Append("[NamePinYin]=@NamePinYin,");
            }
            if (membersModel.OtherOutAccountMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[OtherOutAccountMoneyAmount]=@OtherOutAccountMoneyAmount,");
            }
            if (membersModel.OutStockMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[OutStockMoneyAmount]=@OutStockMoneyAmount,");
            }
            if (membersModel.PaySaleMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[PaySaleMoneyAmount]=@PaySaleMoneyAmount,");
            }
            if (membersModel.Phone!= null)
            {
                sql.Append("[Phone]=@Phone,");
            }
            if (membersModel.PictureID!= int.MinValue)
            {
                sql.Append("[PictureID]=@PictureID,");
            }
            if (membersModel.PicturePath!= null)
            {
                sql.Append("[PicturePath]=@PicturePath,");
            }
            if (membersModel.RegisteDate!= null)
            {
                sql.Append("[RegisteDate]=@RegisteDate,");
            }
            if (membersModel.Remark!= null)
            {
                sql.Append("[Remark]=@Remark,");
            }
            if (membersModel.ReturnInAccountMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[ReturnInAccountMoneyAmount]=@ReturnInAccountMoneyAmount,");
            }
            if (membersModel.SaleMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[SaleMoneyAmount]=@SaleMoneyAmount,");
            }
            if (membersModel.SaleOutAccountMoneyAmount!=decimal.MinValue)
            {
                sql.Append("[SaleOutAccountMoneyAmount]=@SaleOutAccountMoneyAmount,");
            }
            if (membersModel.Sex!= int.MinValue)
            {
                sql.Append("[Sex]=@Sex,");
            }
            if (membersModel.SexText!= null)
            {
                sql.Append("[SexText]=@SexText,");
            }
            if (membersModel.Tel!= null)
            {
                sql.Append("[Tel]=@Tel,");
            }
            if (membersModel.UpdateTime!= null)
            {
                sql.Append("[UpdateTime]=@UpdateTime,");
            }
            if (membersModel.UpdateUserID!= int.MinValue)
            {
                sql.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (membersModel.UpdateUserName!= null)
            {
                sql.Append("[UpdateUserName]=@UpdateUserName,");
            }
            // Removes the last comma; through GetUpdateCommand there is always at least
            // UpdateTime, so this never strips the space after set.
            sql.Remove(sql.Length - 1, 1);
            // With no WhereForUpdate the row is chosen by the model's ID, e.g. ID 12 gives ...
            // where ID=12; otherwise the given condition is appended as written and may match
            // several rows. The WHERE part carries no placeholders, so it adds nothing to the
            // positional parameter list.
            if (string.IsNullOrEmpty(membersModel.WhereForUpdate))
            {
                sql.Append(" where ID=" + membersModel.ID);
            }
            else
            {
                sql.Append(" where " + membersModel.WhereForUpdate);
            }
            return sql.ToString();
        }

        /// <summary>
        /// 获取相应的持久化数据库OleDbCommand
        /// </summary>
        /// <param name="membersModel">实体类</param>
        /// <returns>返回类型OleDbCommand</returns>
        protected OleDbCommand GetCommand(MembersModel membersModel)
        {
            // Adds one typed parameter for each property that passes the same test as in the SQL
            // builders, in the same order, so the Nth placeholder binds to the Nth parameter.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            if (membersModel.Address!= null)
            {
                // Strings go as VarChar; an empty string is still sent, since only null is
                // skipped.
                cmd.Parameters.Add(new OleDbParameter("@Address", OleDbType.VarChar));
                cmd.Parameters["@Address"].Value = membersModel.Address;
            }
            if (membersModel.AddTime!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                // Date properties pass their Value, which is read only after the null test above.
                cmd.Parameters["@AddTime"].Value = membersModel.AddTime.Value;
            }
            if (membersModel.AddUserID!= int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cmd.Parameters["@AddUserID"].Value = membersModel.AddUserID;
            }
            if (membersModel.AddUserName!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cmd.Parameters["@AddUserName"].Value = membersModel.AddUserName;
            }
            if (membersModel.BackInStockMoneyAmount!=decimal.MinValue)
            {
                // Decimal amounts are bound as OleDbType.Decimal with the model value as is.
                cmd.Parameters.Add(new OleDbParameter("@BackInStockMoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@BackInStockMoneyAmount"].Value = membersModel.BackInStockMoneyAmount;
            }
            if (membersModel.BackPaySaleMoneyAmount!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@BackPaySaleMoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@BackPaySaleMoneyAmount"].Value = membersModel.BackPaySaleMoneyAmount;
            }
            if (membersModel.BackStockMoneyAmount!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@BackStockMoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@BackStockMoneyAmount"].Value = membersModel.BackStockMoneyAmount;
            }
            if (membersModel.Birthday!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Birthday", OleDbType.Date));
                cmd.Parameters["@Birthday"].Value = membersModel.Birthday.Value;
            }
            if (membersModel.CAccountMoney!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@CAccountMoney", OleDbType.Decimal));
                cmd.Parameters["@CAccountMoney"].Value = membersModel.CAccountMoney;
            }
            if (membersModel.CPoints!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@CPoints", OleDbType.Decimal));
                cmd.Parameters["@CPoints"].Value = membersModel.CPoints;
            }
            if (membersModel.DriverCard!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@DriverCard", OleDbType.VarChar));
                cmd.Parameters["@DriverCard"].Value = membersModel.DriverCard;
            }
            if (membersModel.FName!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FName", OleDbType.VarChar));
                cmd.Parameters["@FName"].Value = membersModel.FName;
            }
            if (membersModel.FNo!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value = membersModel.FNo;
            }
            if (membersModel.IDCard!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@IDCard", OleDbType.VarChar));
                cmd.Parameters["@IDCard"].Value = membersModel.IDCard;
            }
            if (membersModel.InAcountMoneyAmount!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@InAcountMoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@InAcountMoneyAmount"].Value = membersModel.InAcountMoneyAmount;
            }
            if (membersModel.IsDel!= int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = membersModel.IsDel;
            }
            if (membersModel.IsLock!= int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsLock", OleDbType.Integer));
                cmd.Parameters["@IsLock"].Value = membersModel.IsLock;
            }
            if (membersModel.IsLockText!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsLockText", OleDbType.VarChar));
                cmd.Parameters["@IsLockText"].Value = membersModel.IsLockText;
            }
            if (membersModel.MaturityDate!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MaturityDate", OleDbType.Date));
                cmd.Parameters["@MaturityDate"].Value = membersModel.MaturityDate.Value;
            }
            if (membersModel.MemberTypeID!= int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberTypeID", OleDbType.Integer));
                cmd.Parameters["@MemberTypeID"].Value = membersModel.MemberTypeID;
            }
            if (membersModel.MemberTypeName!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MemberTypeName", OleDbType.VarChar));
                cmd.Parameters["@MemberTypeName"].Value = membersModel.MemberTypeName;
            }
            if (membersModel.NamePinYin!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@NamePinYin", OleDbType.VarChar));
                cmd.Parameters["@NamePinYin"].Value = membersModel.NamePinYin;
            }
            if (membersModel.OtherOutAccountMoneyAmount!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@OtherOutAccountMoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@OtherOutAccountMoneyAmount"].Value = membersModel.OtherOutAccountMoneyAmount;
            }
            if (membersModel.OutStockMoneyAmount!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@OutStockMoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@OutStockMoneyAmount"].Value = membersModel.OutStockMoneyAmount;
            }
            if (membersModel.PaySaleMoneyAmount!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PaySaleMoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@PaySaleMoneyAmount"].Value = membersModel.PaySaleMoneyAmount;
            }
            if (membersModel.Phone!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Phone", OleDbType.VarChar));
                cmd.Parameters["@Phone"].Value = membersModel.Phone;
            }
            if (membersModel.PictureID!= int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PictureID", OleDbType.Integer));
                cmd.Parameters["@PictureID"].Value = membersModel.PictureID;
            }
            if (membersModel.PicturePath!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@PicturePath", OleDbType.VarChar));
                cmd.Parameters["@PicturePath"].Value = membersModel.PicturePath;
            }
            if (membersModel.RegisteDate!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@RegisteDate", OleDbType.Date));
                cmd.Parameters["@RegisteDate"].Value = membersModel.RegisteDate.Value;
            }
            if (membersModel.Remark!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = membersModel.Remark;
            }
            if (membersModel.ReturnInAccountMoneyAmount!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@ReturnInAccountMoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@ReturnInAccountMoneyAmount"].Value = membersModel.ReturnInAccountMoneyAmount;
            }
            if (membersModel.SaleMoneyAmount!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SaleMoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@SaleMoneyAmount"].Value = membersModel.SaleMoneyAmount;
            }
            if (membersModel.SaleOutAccountMoneyAmount!=decimal.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@SaleOutAccountMoneyAmount", OleDbType.Decimal));
                cmd.Parameters["@SaleOutAccountMoneyAmount"].Value = membersModel.SaleOutAccountMoneyAmount;
            }
            if (membersModel.Sex!= int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@Sex", OleDbType.Integer));
                cmd.Parameters["@Sex"].Value = membersModel.Sex;
            }
            if  (membersModel.SexText!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SexText", OleDbType.VarChar));
                cmd.Parameters["@SexText"].Value = membersModel.SexText;
            }
            if (membersModel.Tel!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Tel", OleDbType.VarChar));
                cmd.Parameters["@Tel"].Value = membersModel.Tel;
            }
            if (membersModel.UpdateTime!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cmd.Parameters["@UpdateTime"].Value = membersModel.UpdateTime.Value;
            }
            if (membersModel.UpdateUserID!= int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cmd.Parameters["@UpdateUserID"].Value = membersModel.UpdateUserID;
            }
            if (membersModel.UpdateUserName!= null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cmd.Parameters["@UpdateUserName"].Value = membersModel.UpdateUserName;
            }
            // CommandText is left empty here and filled in by GetInsertCommand or GetUpdateCommand
            // before the command is run.
            return cmd;
        }

        /// <summary>
        /// 通过传进来的数据表获取相应的实体类MembersModel集合
        /// </summary>
        /// <param name="dt">数据表</param>
        /// <returns>返回MembersModel实体类数组，无数据时返回null</returns>
        public MembersModel[] GetModel(DataTable dt)
        {
            // Stays null when the table has no rows, so callers get null instead of an empty array
            // and must check for it, as GetModelByID does.
            MembersModel[] membersModels = null;
            if (dt.Rows.Count > 0)
            {
                membersModels = new MembersModel[dt.Rows.Count];
                // The array is sized from Rows.Count and i advances once per row read, so every
                // slot is filled in table order.
                DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    membersModels[i] = new MembersModel();
                    membersModels[i].Address = dr["Address"].ToString();
                    // A missing AddTime is replaced by the current time, whereas Birthday,
                    // MaturityDate and RegisteDate stay null when the column is empty; UpdateTime
                    // below follows the AddTime rule.
                    membersModels[i].AddTime = dr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
                    // Integer columns go through ToString and Convert.ToInt32, decimal columns
                    // through Convert.ToDecimal, with no DBNull check, so these columns must hold
                    // values for the read to succeed. String columns become an empty string on
                    // DBNull via ToString.
                    membersModels[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    membersModels[i].AddUserName = dr["AddUserName"].ToString();
                    membersModels[i].BackInStockMoneyAmount = Convert.ToDecimal(dr["BackInStockMoneyAmount"]);
                    membersModels[i].BackPaySaleMoneyAmount = Convert.ToDecimal(dr["BackPaySaleMoneyAmount"]);
                    membersModels[i].BackStockMoneyAmount = Convert.ToDecimal(dr["BackStockMoneyAmount"]);
                    membersModels[i].Birthday = dr["Birthday"] == DBNull.Value ? null : new BossDateTime(dr["Birthday"]);
                    membersModels[i].CAccountMoney = Convert.ToDecimal(dr["CAccountMoney"]);
                    membersModels[i].CPoints = Convert.ToDecimal(dr["CPoints"]);
                    // Because strings come back empty rather than null and numbers never as
                    // MinValue, a model read here and passed to Update writes every column in the
                    // SET list.
                    membersModels[i].DriverCard = dr["DriverCard"].ToString();
                    membersModels[i].FName = dr["FName"].ToString();
                    membersModels[i].FNo = dr["FNo"].ToString();
                    // ID is read here although the SQL builders never write it; Update's default
                    // WHERE clause depends on it.
                    membersModels[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    membersModels[i].IDCard = dr["IDCard"].ToString();
                    membersModels[i].InAcountMoneyAmount = Convert.ToDecimal(dr["InAcountMoneyAmount"]);
                    membersModels[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    membersModels[i].IsLock = Convert.ToInt32(dr["IsLock"].ToString());
                    membersModels[i].IsLockText = dr["IsLockText"].ToString();
                    membersModels[i].MaturityDate = dr["MaturityDate"] == DBNull.Value ? null : new BossDateTime(dr["MaturityDate"]);
                    membersModels[i].MemberTypeID = Convert.ToInt32(dr["MemberTypeID"].ToString());
                    membersModels[i].MemberTypeName = dr["MemberTypeName"].ToString();
                    membersModels[i].NamePinYin = dr["NamePinYin"].ToString();
                    membersModels[i].OtherOutAccountMoneyAmount = Convert.ToDecimal(dr["OtherOutAccountMoneyAmount"]);
                    membersModels[i].OutStockMoneyAmount = Convert.ToDecimal(dr["OutStockMoneyAmount"]);
                    membersModels[i].PaySaleMoneyAmount = Convert.ToDecimal(dr["PaySaleMoneyAmount"]);
                    membersModels[i].Phone = dr["Phone"].ToString();
                    membersModels[i].PictureID = Convert.ToInt32(dr["PictureID"].ToString());
                    membersModels[i].PicturePath = dr["PicturePath"].ToString();
                    membersModels[i].RegisteDate = dr["RegisteDate"] == DBNull.Value ? null : new BossDateTime(dr["RegisteDate"]);
                    membersModels[i].Remark = dr["Remark"].ToString();
                    membersModels[i].ReturnInAccountMoneyAmount = Convert.ToDecimal(dr["ReturnInAccountMoneyAmount"]);
                    membersModels[i].SaleMoneyAmount = Convert.ToDecimal(dr["SaleMoneyAmount"]);
                    membersModels[i].SaleOutAccountMoneyAmount = Convert.ToDecimal(dr["SaleOutAccountMoneyAmount"]);
                    membersModels[i].Sex = Convert.ToInt32(dr["Sex"].ToString());
                    membersModels[i].SexText = dr["SexText"].ToString();
                    membersModels[i].Tel = dr["Tel"].ToString();
                    // Same fallback as AddTime: an empty UpdateTime reads as now, so the model
                    // never carries a null here.
                    membersModels[i].UpdateTime = dr["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
                    membersModels[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
                    membersModels[i].UpdateUserName = dr["UpdateUserName"].ToString();
                    i++;
                }
                // The reader is closed once all rows are copied; the DataTable itself remains
                // owned by the caller.
                dr.Close();
                dr.Dispose();
            }

            return membersModels;
        }

        /// <summary>
        /// 根据条件sWhere获得Members表的数据
        /// </summary>
        /// <param name="sWhere">过滤条件</param>
        /// <returns>返回Members表的数据集</returns>
        public DataTable GetData(string sWhere)
        {
            // The star is turned into the explicit column list by the three-argument overload.
            return GetData(sWhere, "*");
        }

        public DataTable GetData(string sWhere, string sFields)
        {
            // An empty order string selects the default sort in the three-argument overload.
            return GetData(sWhere, sFields, "");
        }

        /// <summary>
        /// 根据条件sWhere,sFields获得Members表的数据
        /// </summary>
        /// <param name="sWhere">过滤条件</param>
        /// <returns>返回Members表的数据集</returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // Soft-deleted rows are always excluded: the caller's condition is placed after
            // IsDel=0 with and. Example: sWhere " id=5" becomes " where IsDel=0 and  id=5".
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }
            // The explicit list names exactly the columns GetModel reads, so a table from a
            // narrower sFields must not be passed to GetModel.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[Address],[AddTime],[AddUserID],[AddUserName],[BackInStockMoneyAmount],[BackPaySaleMoneyAmount],[BackStockMoneyAmount],[Birthday],[CAccountMoney],[CPoints],[DriverCard],[FName],[FNo],[ID],[IDCard],[InAcountMoneyAmount],[IsDel],[IsLock],[IsLockText],[MaturityDate],[MemberTypeID],[MemberTypeName],[NamePinYin],[OtherOutAccountMoneyAmount],[OutStockMoneyAmount],[PaySaleMoneyAmount],[Phone],[PictureID],[PicturePath],[RegisteDate],[Remark],[ReturnInAccountMoneyAmount],[SaleMoneyAmount],[SaleOutAccountMoneyAmount],[Sex],[SexText],[Tel],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }
            // Default sort is FNo descending, then FName ascending.
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by FNo desc,FName";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // Example for GetDataWithOutLock: select <column list> from Members  where IsDel=0 and
            // IsLock=0   order by FNo desc,FName.
            return DBManager.GetDataTable(string.Format("select {0} from Members {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 获取未锁定信息
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataWithOutLock()
        {
            // Unlocked means IsLock equal to 0; deleted rows are already removed by GetData.
            return GetData(" IsLock=0");
        }

        /// <summary>
        /// 通过ID获取对应数据行
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetDataByID(int id)
        {
            // Example: id 7 gives the condition " id=7", which GetData joins after IsDel=0.
            return GetData(string.Format(" id={0}",id));
        }

        /// <summary>
        /// 根据ID获取实体
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MembersModel GetModelByID(int id)
        {
            // A soft-deleted member yields null here, because GetData filters on IsDel=0. When
            // several rows match, the first in FNo-descending order is returned.
            MembersModel[] membersModels = GetModel(GetDataByID(id));
            if (membersModels != null)
            {
                return membersModels[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 录入新数据
        /// </summary>
        /// <param name="membersModel"></param>
        /// <returns></returns>
        public ExecuteInfo Insert(MembersModel membersModel) 
        { 
            // Every failure, including exceptions from the helpers, ends as an ExecuteInfo instead
            // of propagating to the caller.
            ExecuteInfo ei = new ExecuteInfo();
            try {
                // The member insert and the starting point and account records are collected into
                // one list and run in a single call. InitPoints and InitAccount hand back through
                // out the FNo values used for their rows, which are recorded only after that call
                // succeeds.
                OleDbCommandList cmdList = new OleDbCommandList();
                cmdList.Add(GetInsertCommand(membersModel));

                //添加初始化积分sql
                string fNo = "";
                // InitPoints receives only the adding user, not the member, so the MemberID and
                // member fields on its row are filled in by the update further down.
                cmdList.Add(new MemberPointBLL().InitPoints(membersModel.AddUserID, membersModel.AddUserName,out fNo));

                //添加初始化预收款记录
                string fNo2 = "";
                cmdList.Add(new MemberAccountBLL().InitAccount(membersModel.AddUserID, membersModel.AddUserName,out fNo2));

                //执行
                ei = PublicMethods.ExecuteNonQueryCmd(cmdList);
                if (ei.IsSuccessed)
                {
                    // Records the member's FNo as the latest number used for Members.
                    ei = PublicMethods.RecordMaxNo(DBTables.Members, membersModel.FNo);

                    //更新相关记录
                    int memberID = PublicMethods.GetMaxID(DBTables.Members);
                    // Numbers (member ID, type ID, row ID) are written into the text, while FNo,
                    // FName and MemberTypeName go as parameters. GetMemberInfoCommand adds them as
                    // @MemberNo, @MemberName, @MemberTypeName, the order they appear here, as
                    // positional OleDb binding needs.
                    string sql1 = "update "+DBTables.MemberPoint+" set MemberID="+memberID
                        +",MemberNo=@MemberNo,MemberName=@MemberName,MemberTypeID="
                        +membersModel.MemberTypeID+",MemberTypeName=@MemberTypeName where ID="+PublicMethods.GetMaxID(DBTables.MemberPoint);
                    ei = DBManager.ExecuteNonQueryCmd(GetMemberInfoCommand(sql1, membersModel));
                    // Returns at the first failed link update; the member, point and account rows
                    // already inserted stay in place.
                    if (!ei.IsSuccessed) return ei;

                    // Same link update for the starting MemberAccount row, using the same
                    // placeholder order as the point update.
                    string sql2 = "update " + DBTables.MemberAccount + " set MemberID=" + memberID
                       + ",MemberNo=@MemberNo,MemberName=@MemberName,MemberTypeID="
                       + membersModel.MemberTypeID + ",MemberTypeName=@MemberTypeName where ID=" + PublicMethods.GetMaxID(DBTables.MemberAccount);
                    ei = DBManager.ExecuteNonQueryCmd(GetMemberInfoCommand(sql2, membersModel));
                    if (!ei.IsSuccessed) return ei;
                    
                    //编号记录
                    ei = PublicMethods.RecordMaxNo(DBTables.MemberPoint, fNo);
                    // Records the numbers handed back by InitPoints and InitAccount; the returned
                    // ei is the result of this last call.
                    ei = PublicMethods.RecordMaxNo(DBTables.MemberAccount, fNo2);
                }
            }
            catch (Exception ex) {
                // ex.ToString carries the exception type, message and stack trace into the failure
                // message.
                ei = new ExecuteInfo(false,ex.ToString());
            }
            return ei; 
        }

        /// <summary>
        /// 获取带会员编号、名称、类型名称参数的OleDbCommand
        /// </summary>
        /// <param name="sql">语句</param>
        /// <param name="membersModel">实体类</param>
        /// <returns>返回OleDbCommand</returns>
        private OleDbCommand GetMemberInfoCommand(string sql, MembersModel membersModel)
        {
            // Parameters are added in the order their placeholders appear in both link updates;
            // null values are sent as empty strings.
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.AddWithValue("@MemberNo", membersModel.FNo ?? "");
            cmd.Parameters.AddWithValue("@MemberName", membersModel.FName ?? "");
            cmd.Parameters.AddWithValue("@MemberTypeName", membersModel.MemberTypeName ?? "");
            return cmd;
        }

        /// <summary>
        /// Soft-deletes the member together with all of its point and account rows in one call,
        /// then removes its picture.
        /// </summary>
        public ExecuteInfo DeleteMember(int id, int delUserID, string delUserName)
        {
            ExecuteInfo ei = null;
            OleDbCommandList odcList = new OleDbCommandList();
            // The member row is addressed by id, the related rows by a MemberID condition, so
            // every point and account row of the member is marked.
            odcList.Add(PublicMethods.SetDataIsDelCommand(DBTables.Members, id, delUserID, delUserName));

            odcList.Add(PublicMethods.SetDataIsDelCommand(DBTables.MemberPoint, "MemberID=" + id, delUserID, delUserName));

            odcList.Add(PublicMethods.SetDataIsDelCommand(DBTables.MemberAccount, "MemberID=" + id, delUserID, delUserName));

            ei = DBManager.ExecuteNonQueryCmd(odcList);
            // The picture lookup runs after the soft delete and has no IsDel filter, so it still
            // finds the row; iif(isnull(...)) turns an empty PictureID into 0, meaning no picture.
            if (ei.IsSuccessed)
            {
                //删除图片
                DataTable dt = DBManager.GetDataTable("select iif(isnull(PictureID),0,PictureID) as PictureID from Members where id=" + id);
                if (dt.Rows.Count > 0)
                {
                    int PictureID = Convert.ToInt32(dt.Rows[0]["PictureID"].ToString());
                    // Only a positive ID is treated as a stored picture. The deletion uses the
                    // same user details and its outcome does not change ei.
                    if (PictureID > 0)
                    {
                        PictureBLL pictureBLL = new PictureBLL();
                        pictureBLL.DeletePicture(PictureID,delUserID,delUserName);
                    }
                }
            }
            return ei;
        }

        /// <summary>
        /// Sets CPoints to the sum of ActPoints over the member's undeleted MemberPoint rows. The
        /// inner query sums; the outer iif(isnull()) turns the null sum of zero rows into 0.
        /// Example: rows of 10 and 5.5 give update Members set CPoints=15.5 where
        /// ID=&lt;memberID&gt;.
        /// </summary>
        public ExecuteInfo UpdateCPoints(int memberID)
        {
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from MemberPoint where MemberID={0} and IsDel=0)t ", memberID, "ActPoints");
            // ExecuteScalar returns object; this cast unboxes it as a double, so the sum must come
            // back as a double value.
            double num = (double)DBManager.ExecuteScalar(sql);
            // In this format {2} is the column name, {0} the sum and {1} the member ID; the
            // recompute methods below use the same pattern.
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "CPoints");
            return DBManager.ExecuteNonQuerySql(sql);
        }

        /// <summary>
        /// Sets CAccountMoney to the sum of ActMoney over the member's undeleted MemberAccount
        /// rows. Most recompute methods here end by calling it, and it calls none of them, so it
        /// closes each chain.
        /// </summary>
        public ExecuteInfo UpdateCAccountMoney(int memberID)
        {
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from MemberAccount where MemberID={0} and IsDel=0)t ", memberID, "ActMoney");
            double num = (double)DBManager.ExecuteScalar(sql);
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "CAccountMoney");
            return DBManager.ExecuteNonQuerySql(sql);
        }

        public ExecuteInfo UpdateSaleMoneyAmount(int memberID)
        {
            // A sale order counts its FinalMoney while IsClose is 0 and its OutStockMoney
            // otherwise. Example: an open order with FinalMoney 100 and a closed order with
            // OutStockMoney 40 give SaleMoneyAmount 140.
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum(iif({2}=0,{1},{3})) as {1}Amount from SaleOrder where MemberID={0} and IsDel=0)t "
                ,memberID, "FinalMoney", "IsClose", "OutStockMoney");
            double num = (double)DBManager.ExecuteScalar(sql);
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "SaleMoneyAmount");
            ExecuteInfo ei = DBManager.ExecuteNonQuerySql(sql);
            if (ei.IsSuccessed)
            {
                // CAccountMoney is refreshed only when this write succeeded; its own outcome is
                // not folded into ei.
                UpdateCAccountMoney(memberID);
            }
            return ei;
        }

        public ExecuteInfo UpdatePaySaleMoneyAmount(int memberID)
        {
            // Two sums over the same undeleted PaySaleOrder rows: PayMoneyAmount becomes
            // PaySaleMoneyAmount, and AccountMinus becomes SaleOutAccountMoneyAmount.
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from PaySaleOrder where MemberID={0} and IsDel=0)t ", memberID, "PayMoneyAmount");
            double num = (double)DBManager.ExecuteScalar(sql);
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "PaySaleMoneyAmount");
            // Both updates are queued and sent in one ExecuteNonQuerySql call; both SELECTs run
            // before it, so each sum is read independently of the other update.
            SQLList sqlList = new SQLList();
            sqlList.Add(sql);

            sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from PaySaleOrder where MemberID={0} and IsDel=0)t ", memberID, "AccountMinus");
            num = (double)DBManager.ExecuteScalar(sql);
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "SaleOutAccountMoneyAmount");
            sqlList.Add(sql);

            ExecuteInfo ei = DBManager.ExecuteNonQuerySql(sqlList);
            if (ei.IsSuccessed)
            {
                // Runs only after both updates succeeded; UpdateOherOutAcountMoneyAmount reads the
                // SaleOutAccountMoneyAmount stored here.
                UpdateCAccountMoney(memberID);
            }
            return ei;
        }

        public ExecuteInfo UpdateOutStockMoneyAmount(int memberID)
        {
            // Sums PriceCount of stock lines whose ItemID equals the member ID and whose InOutType
            // equals the text of InOutStockTypes.SaleOut, so the stored type must match that enum
            // name exactly.
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from InOutStockDetail where ItemID={0} and InOutType='{2}' and IsDel=0)t "
                , memberID, "PriceCount", InOutStockTypes.SaleOut.ToString());
            double num = (double)DBManager.ExecuteScalar(sql);
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "OutStockMoneyAmount");
            ExecuteInfo ei = DBManager.ExecuteNonQuerySql(sql);
            if (ei.IsSuccessed)
            {
                UpdateCAccountMoney(memberID);
            }
            return ei;
        }

        public ExecuteInfo UpdateBackStockMoneyAmount(int memberID)
        {
            // Sums ShouldReturnMoney over the member's undeleted MembersFund rows into
            // BackStockMoneyAmount; a member with no such rows gets 0.
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from "+DBTables.MembersFund+" where MemberID={0} and IsDel=0)t "
                , memberID, "ShouldReturnMoney");
            double num = (double)DBManager.ExecuteScalar(sql);
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "BackStockMoneyAmount");
            ExecuteInfo ei = DBManager.ExecuteNonQuerySql(sql);
            if (ei.IsSuccessed)
            {
                UpdateCAccountMoney(memberID);
            }
            return ei;
        }

        public ExecuteInfo UpdateBackPaySaleMoneyAmount(int memberID)
        {
            // Sums ReturnMoney from the member's undeleted MembersFund rows into
            // BackPaySaleMoneyAmount.
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from " + DBTables.MembersFund + " where MemberID={0} and IsDel=0)t "
                , memberID, "ReturnMoney");
            double num = (double)DBManager.ExecuteScalar(sql);
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "BackPaySaleMoneyAmount");
            ExecuteInfo ei = DBManager.ExecuteNonQuerySql(sql);
            if (ei.IsSuccessed)
            {
                // Continues to UpdateReturnInAccountMoneyAmount instead of refreshing
                // CAccountMoney directly; that method refreshes it after its own write, so the
                // balance is still recomputed.
                UpdateReturnInAccountMoneyAmount(memberID);
            }
            return ei;
        }

        public ExecuteInfo UpdateReturnInAccountMoneyAmount(int memberID)
        {
            // Sums ReturnInAccountMoney from the same MembersFund rows into
            // ReturnInAccountMoneyAmount; besides its callers, it is reached through
            // UpdateBackPaySaleMoneyAmount.
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from " + DBTables.MembersFund + " where MemberID={0} and IsDel=0)t "
                , memberID, "ReturnInAccountMoney");
            double num = (double)DBManager.ExecuteScalar(sql);
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "ReturnInAccountMoneyAmount");
            ExecuteInfo ei = DBManager.ExecuteNonQuerySql(sql);
            if (ei.IsSuccessed)
            {
                UpdateCAccountMoney(memberID);
            }
            return ei;
        }

        public ExecuteInfo UpdateInStockMoneyAmount(int memberID)
        {
            // The source column is InStockMoney from MembersFund, and the target column is
            // BackInStockMoneyAmount on Members.
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from " + DBTables.MembersFund + " where MemberID={0} and IsDel=0)t "
                , memberID, "InStockMoney");
            double num = (double)DBManager.ExecuteScalar(sql);
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "BackInStockMoneyAmount");
            ExecuteInfo ei = DBManager.ExecuteNonQuerySql(sql);
            if (ei.IsSuccessed)
            {
                UpdateCAccountMoney(memberID);
            }
            return ei;
        }

        public ExecuteInfo UpdateInAcountMoneyAmount(int memberID)
        {
            // Only MemberAccount rows with AddMoney above 0 are summed, so zero and negative
            // entries do not reduce InAcountMoneyAmount.
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from " + DBTables.MemberAccount + " where MemberID={0} and AddMoney >0 and IsDel=0)t "
                , memberID, "AddMoney");
            double num = (double)DBManager.ExecuteScalar(sql);
            sql = string.Format("update Members set {2}={0} where ID={1}", num, memberID, "InAcountMoneyAmount");
            ExecuteInfo ei = DBManager.ExecuteNonQuerySql(sql);
            if (ei.IsSuccessed)
            {
                UpdateCAccountMoney(memberID);
            }
            return ei;
        }


        public ExecuteInfo UpdateOherOutAcountMoneyAmount(int memberID)
        {
            // Only rows with MinusMoney above 0 are summed.
            string sql = string.Format("select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from " + DBTables.MemberAccount + " where MemberID={0} and MinusMoney >0 and IsDel=0)t "
                , memberID, "MinusMoney");
            double num = (double)DBManager.ExecuteScalar(sql);
            // The database computes the stored value as the MinusMoney total minus the
            // SaleOutAccountMoneyAmount already on the member row. Example: MinusMoney totals 300
            // and SaleOutAccountMoneyAmount is 120, so 180 is stored. The difference is current
            // only if UpdatePaySaleMoneyAmount refreshed SaleOutAccountMoneyAmount first.
            sql = string.Format("update Members set {2}={0}-{3} where ID={1}", num, memberID, "OtherOutAccountMoneyAmount", "SaleOutAccountMoneyAmount");
            ExecuteInfo ei = DBManager.ExecuteNonQuerySql(sql);
            if (ei.IsSuccessed)
            {
                UpdateCAccountMoney(memberID);
            }
            return ei;
        }

        public ExecuteInfo UpdatePicID(int memberID,int picID,string picPath)
        {
            // picID and memberID are written into the text, while the path goes as the single
            // @PicturePath parameter.
            string sql = string.Format("Update Members set {1}={2},{3}=@PicturePath  where ID={0}", memberID, "PictureID", picID, "PicturePath");
            OleDbCommand cmd = new OleDbCommand(sql);
            cmd.CommandType = CommandType.Text;
            // A null path is stored as an empty string, so PicturePath is never set to null
            // through this method.
            cmd.Parameters.AddWithValue("@PicturePath", picPath ?? "");
            return DBManager.ExecuteNonQueryCmd(cmd);
        }
        #endregion 基础方法
    }
}
