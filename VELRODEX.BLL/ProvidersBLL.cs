/*
 * Reads and writes supplier rows in the Providers table through OLE DB, using Access-style SQL
 * (iif, isnull, top). Insert and Update turn a ProvidersModel into SQL plus parameters. A field is
 * written only when it differs from its "unset" marker: null for strings and dates, int.MinValue
 * or decimal.MinValue for numbers. GetCommand adds parameters in the same order that GetInsertSQL
 * and GetUpdateSQL list the columns. Reads pass through GetData, which always restricts to
 * IsDel=0, and GetModel maps the rows to models; Insert also creates and relinks a ProviderAccount
 * row. Each account method recomputes one stored total from order or cost tables, then calls
 * UpdateAccountMoney to rebuild the balance from those totals.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using VELRODEX.DAL;
using VELRODEX.Core;
using System.Data.OleDb;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DateTimeEx;
namespace VELRODEX.BLL
{
    /// <summary>
    /// 项目BLL
    /// </summary>
    public class ProvidersBLL
    {
        /// <summary>
        /// Has no fields, so every method works only from its arguments and the database, and an
        /// instance can be created per call.
        /// </summary>
        public ProvidersBLL()
        { }

        #region 基本方法==========================================

        /// <summary>
        /// 更新项目信息
        /// </summary>
        /// <param name="providersModel">项目信息</param>
        /// <returns></returns>
        public ExecuteInfo Update(ProvidersModel providersModel)
        {
            // Writes the provider through the command from GetUpdateCommand, which stamps
            // UpdateTime on the passed model before the SQL is built, so the caller's object
            // carries the new time afterwards.
            ExecuteInfo result = DBManager.ExecuteNonQueryCmd(this.GetUpdateCommand(providersModel));

            if (result.IsSuccessed)
            {
                // The follow-up call runs only after a successful write, so it is handed
                // DBTables.Provider and this model's ID once the row already holds the new values;
                // a failed write skips it and the failure result is returned unchanged.
                Sys_RedundancyFieldBLL redundancyFieldBLL = new Sys_RedundancyFieldBLL();
                redundancyFieldBLL.RedundancyDataUpdate(DBTables.Provider, providersModel.ID);
            }

            return result;
        }

        /// <summary>
        /// 返回SqlCommond 添加
        /// </summary>
        /// <param name="providersModel">项目</param>
        /// <returns></returns>
        public OleDbCommand GetInsertCommand(ProvidersModel providersModel)
        {
            // Stamping AddTime before the SQL is built means the row always gets the current time
            // whatever the caller set. It also means the column list is never empty, so the
            // trailing-comma removal in GetInsertSQL always drops a comma rather than the opening
            // parenthesis.
            providersModel.AddTime = BossDateTime.Now;
            // The parameter list and the SQL text are both built from the same model state, which
            // keeps the placeholders and parameters identical in number and order.
            OleDbCommand cmd = this.GetCommand(providersModel);
            cmd.CommandText = this.GetInsertSQL(providersModel);
            return cmd;
        }
        /// <summary>
        /// 返回SqlCommond 修改
        /// </summary>
        /// <param name="providersModel">项目</param>
        /// <returns></returns>
        public OleDbCommand GetUpdateCommand(ProvidersModel providersModel)
        {
            // As AddTime does on insert, stamping UpdateTime guarantees at least one SET pair, so
            // GetUpdateSQL never strips the space after "set" when it removes the last comma.
            providersModel.UpdateTime = BossDateTime.Now;
            OleDbCommand cmd = this.GetCommand(providersModel);
            cmd.CommandText = this.GetUpdateSQL(providersModel);
            return cmd;
        }

        /// <summary>
        /// 返回插入sql语句
        /// </summary>
        /// <param name="providersModel"></param>
        /// <returns></returns>
        private string GetInsertSQL(ProvidersModel providersModel)
        {
            // Builds the column list and the values list side by side, appending to both under the
            // same condition so they keep the same length and order. Example: a model with only
            // AddTime and FName set yields INSERT INTO [Providers] ( [AddTime],[FName])
            // values(@AddTime,@FName).
            StringBuilder sbFields = new StringBuilder("INSERT INTO [Providers] ( ");
            StringBuilder sbValues = new StringBuilder(" values(");

            // decimal.MinValue and int.MinValue act as "not set" markers: a field holding one is
            // left out, so the database default applies; any other value, including zero, is
            // written.
            if (providersModel.AccountMoney != decimal.MinValue)
            {
                sbFields.Append("[AccountMoney],");
                sbValues.Append("@AccountMoney,");
            }
            if (providersModel.Address != null)
            {
                sbFields.Append("[Address],");
                sbValues.Append("@Address,");
            }
            // Dates are skipped only when null; a model from GetModel never has a null date
            // because empty values are replaced with the current time there.
            if (providersModel.AddTime != null)
            {
                sbFields.Append("[AddTime],");
                sbValues.Append("@AddTime,");
            }
            if (providersModel.AddUserID != int.MinValue)
            {
                sbFields.Append("[AddUserID],");
                sbValues.Append("@AddUserID,");
            }
            if (providersModel.AddUserName != null)
            {
                sbFields.Append("[AddUserName],");
                sbValues.Append("@AddUserName,");
            }
            if (providersModel.BankAccount != null)
            {
                sbFields.Append("[BankAccount],");
                sbValues.Append("@BankAccount,");
            }
            if (providersModel.BankID != int.MinValue)
            {
                sbFields.Append("[BankID],");
                sbValues.Append("@BankID,");
            }
            if (providersModel.BankName != null)
            {
                sbFields.Append("[BankName],");
                sbValues.Append("@BankName,");
            }
            if (providersModel.Contact != null)
            {
                sbFields.Append("[Contact],");
                sbValues.Append("@Contact,");
            }
            if (providersModel.CostMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[CostMoneyAmount],");
                sbValues.Append("@CostMoneyAmount,");
            }
            if (providersModel.EMail != null)
            {
                sbFields.Append("[EMail],");
                sbValues.Append("@EMail,");
            }
            if (providersModel.Fax != null)
            {
                sbFields.Append("[Fax],");
                sbValues.Append("@Fax,");
            }
            if (providersModel.FName != null)
            {
                sbFields.Append("[FName],");
                sbValues.Append("@FName,");
            }
            if (providersModel.FNo != null)
            {
                sbFields.Append("[FNo],");
                sbValues.Append("@FNo,");
            }
            if (providersModel.InitMoney != decimal.MinValue)
            {
                sbFields.Append("[InitMoney],");
                sbValues.Append("@InitMoney,");
            }
            if (providersModel.InStockMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[InStockMoneyAmount],");
                sbValues.Append("@InStockMoneyAmount,");
            }
            if (providersModel.IsDef != int.MinValue)
            {
                sbFields.Append("[IsDef],");
                sbValues.Append("@IsDef,");
            }
            if (providersModel.IsDel != int.MinValue)
            {
                sbFields.Append("[IsDel],");
                sbValues.Append("@IsDel,");
            }
            if (providersModel.IsLock != int.MinValue)
            {
                sbFields.Append("[IsLock],");
                sbValues.Append("@IsLock,");
            }
            if (providersModel.IsLockText != null)
            {
                sbFields.Append("[IsLockText],");
                sbValues.Append("@IsLockText,");
            }
            if (providersModel.NamePinYin != null)
            {
                sbFields.Append("[NamePinYin],");
                sbValues.Append("@NamePinYin,");
            }
            if (providersModel.PayCostMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[PayCostMoneyAmount],");
                sbValues.Append("@PayCostMoneyAmount,");
            }
            if (providersModel.PayPurchaseMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[PayPurchaseMoneyAmount],");
                sbValues.Append("@PayPurchaseMoneyAmount,");
            }
            if (providersModel.PaySaleCostMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[PaySaleCostMoneyAmount],");
                sbValues.Append("@PaySaleCostMoneyAmount,");
            }
            if (providersModel.Phone != null)
            {
                sbFields.Append("[Phone],");
                sbValues.Append("@Phone,");
            }
            if (providersModel.ProviderTypeID != int.MinValue)
            {
                sbFields.Append("[ProviderTypeID],");
                sbValues.Append("@ProviderTypeID,");
            }
            if (providersModel.ProviderTypeName != null)
            {
                sbFields.Append("[ProviderTypeName],");
                sbValues.Append("@ProviderTypeName,");
            }
            if (providersModel.ProvincesID != int.MinValue)
            {
                sbFields.Append("[ProvincesID],");
                sbValues.Append("@ProvincesID,");
            }
            if (providersModel.ProvincesText != null)
            {
                sbFields.Append("[ProvincesText],");
                sbValues.Append("@ProvincesText,");
            }
            if (providersModel.PurchaseMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[PurchaseMoneyAmount],");
                sbValues.Append("@PurchaseMoneyAmount,");
            }
            if (providersModel.PurchaseReturnMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[PurchaseReturnMoneyAmount],");
                sbValues.Append("@PurchaseReturnMoneyAmount,");
            }
            if (providersModel.Remark != null)
            {
                sbFields.Append("[Remark],");
                sbValues.Append("@Remark,");
            }
            if (providersModel.ReturnOutStockMoney != decimal.MinValue)
            {
                sbFields.Append("[ReturnOutStockMoney],");
                sbValues.Append("@ReturnOutStockMoney,");
            }
            if (providersModel.ReturnPayMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[ReturnPayMoneyAmount],");
                sbValues.Append("@ReturnPayMoneyAmount,");
            }
            if (providersModel.RIndex != int.MinValue)
            {
                sbFields.Append("[RIndex],");
                sbValues.Append("@RIndex,");
            }
            if (providersModel.SaleCostMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[SaleCostMoneyAmount],");
                sbValues.Append("@SaleCostMoneyAmount,");
            }
            if (providersModel.Tel != null)
            {
                sbFields.Append("[Tel],");
                sbValues.Append("@Tel,");
            }
            // UpdateTime is written on insert only when the caller set it; GetInsertCommand stamps
            // AddTime alone.
            if (providersModel.UpdateTime != null)
            {
                sbFields.Append("[UpdateTime],");
                sbValues.Append("@UpdateTime,");
            }
            if (providersModel.UpdateUserID != int.MinValue)
            {
                sbFields.Append("[UpdateUserID],");
                sbValues.Append("@UpdateUserID,");
            }
            if (providersModel.UpdateUserName != null)
            {
                sbFields.Append("[UpdateUserName],");
                sbValues.Append("@UpdateUserName,");
            }

            // Every appended item ends with a comma, so the last character of each builder is the
            // comma to drop before the two parts are joined as fields + ")" + values + ")".
            sbFields.Remove(sbFields.Length - 1, 1);
            sbValues.Remove(sbValues.Length - 1, 1);
            sbFields.Append(")" + sbValues.ToString() + ")");

            return sbFields.ToString();
        }

        /// <summary>
        /// 返回修改sql语句
        /// </summary>
        /// <param name="providersModel"></param>
        /// <returns></returns>
        private string GetUpdateSQL(ProvidersModel providersModel)
        {
            // Produces one [Column]=@Column pair per set field, with the same conditions and field
            // order as GetInsertSQL and GetCommand. ID is never in the SET list; it appears only
            // in the WHERE clause below.
            StringBuilder sbFields = new StringBuilder("Update [Providers] set ");

            if (providersModel.AccountMoney != decimal.MinValue)
            {
                sbFields.Append("[AccountMoney]=@AccountMoney,");
            }
            if (providersModel.Address != null)
            {
                sbFields.Append("[Address]=@Address,");
            }
            // A model loaded through GetModel has AddTime filled in, so updating such a model
            // writes back the AddTime that was read, or the read-time clock value when the stored
            // one was empty.
            if (providersModel.AddTime != null)
            {
                sbFields.Append("[AddTime]=@AddTime,");
            }
            if (providersModel.AddUserID != int.MinValue)
            {
                sbFields.Append("[AddUserID]=@AddUserID,");
            }
            if (providersModel.AddUserName != null)
            {
                sbFields.Append("[AddUserName]=@AddUserName,");
            }
            if (providersModel.BankAccount != null)
            {
                sbFields.Append("[BankAccount]=@BankAccount,");
            }
            if (providersModel.BankID != int.MinValue)
            {
                sbFields.Append("[BankID]=@BankID,");
            }
            if (providersModel.BankName != null)
            {
                sbFields.Append("[BankName]=@BankName,");
            }
            if (providersModel.Contact != null)
            {
                sbFields.Append("[Contact]=@Contact,");
            }
            if (providersModel.CostMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[CostMoneyAmount]=@CostMoneyAmount,");
            }
            if (providersModel.EMail != null)
            {
                sbFields.Append("[EMail]=@EMail,");
            }
            if (providersModel.Fax != null)
            {
                sbFields.Append("[Fax]=@Fax,");
            }
            if (providersModel.FName != null)
            {
                sbFields.Append("[FName]=@FName,");
            }
            if (providersModel.FNo != null)
            {
                sbFields.Append("[FNo]=@FNo,");
            }
            if (providersModel.InitMoney != decimal.MinValue)
            {
                sbFields.Append("[InitMoney]=@InitMoney,");
            }
            if (providersModel.InStockMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[InStockMoneyAmount]=@InStockMoneyAmount,");
            }
            if (providersModel.IsDef != int.MinValue)
            {
                sbFields.Append("[IsDef]=@IsDef,");
            }
            if (providersModel.IsDel != int.MinValue)
            {
                sbFields.Append("[IsDel]=@IsDel,");
            }
            if (providersModel.IsLock != int.MinValue)
            {
                sbFields.Append("[IsLock]=@IsLock,");
            }
            if (providersModel.IsLockText != null)
            {
                sbFields.Append("[IsLockText]=@IsLockText,");
            }
            if (providersModel.NamePinYin != null)
            {
                sbFields.Append("[NamePinYin]=@NamePinYin,");
            }
            if (providersModel.PayCostMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[PayCostMoneyAmount]=@PayCostMoneyAmount,");
            }
            if (providersModel.PayPurchaseMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[PayPurchaseMoneyAmount]=@PayPurchaseMoneyAmount,");
            }
            if (providersModel.PaySaleCostMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[PaySaleCostMoneyAmount]=@PaySaleCostMoneyAmount,");
            }
            if (providersModel.Phone != null)
            {
                sbFields.Append("[Phone]=@Phone,");
            }
            if (providersModel.ProviderTypeID != int.MinValue)
            {
                sbFields.Append("[ProviderTypeID]=@ProviderTypeID,");
            }
            if (providersModel.ProviderTypeName != null)
            {
                sbFields.Append("[ProviderTypeName]=@ProviderTypeName,");
            }
            if (providersModel.ProvincesID != int.MinValue)
            {
                sbFields.Append("[ProvincesID]=@ProvincesID,");
            }
            if (providersModel.ProvincesText != null)
            {
                sbFields.Append("[ProvincesText]=@ProvincesText,");
            }
            if (providersModel.PurchaseMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[PurchaseMoneyAmount]=@PurchaseMoneyAmount,");
            }
            if (providersModel.PurchaseReturnMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[PurchaseReturnMoneyAmount]=@PurchaseReturnMoneyAmount,");
            }
            if (providersModel.Remark != null)
            {
                sbFields.Append("[Remark]=@Remark,");
            }
            if (providersModel.ReturnOutStockMoney != decimal.MinValue)
            {
                sbFields.Append("[ReturnOutStockMoney]=@ReturnOutStockMoney,");
            }
            if (providersModel.ReturnPayMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[ReturnPayMoneyAmount]=@ReturnPayMoneyAmount,");
            }
            if (providersModel.RIndex != int.MinValue)
            {
                sbFields.Append("[RIndex]=@RIndex,");
            }
            if (providersModel.SaleCostMoneyAmount != decimal.MinValue)
            {
                sbFields.Append("[SaleCostMoneyAmount]=@SaleCostMoneyAmount,");
            }
            if (providersModel.Tel != null)
            {
                sbFields.Append("[Tel]=@Tel,");
            }
            // Always true here, because GetUpdateCommand stamps UpdateTime before this runs.
            if (providersModel.UpdateTime != null)
            {
                sbFields.Append("[UpdateTime]=@UpdateTime,");
            }
            if (providersModel.UpdateUserID != int.MinValue)
            {
                sbFields.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (providersModel.UpdateUserName != null)
            {
                sbFields.Append("[UpdateUserName]=@UpdateUserName,");
            }

            // Drops the comma after the last pair; the UpdateTime pair guarantees there is at
            // least one.
            sbFields.Remove(sbFields.Length - 1, 1);

            // With no custom filter the statement targets a single row by ID, for example ID 12
            // gives "... where ID=12"; the ID is formatted into the text, not passed as a
            // parameter.
            if (string.IsNullOrEmpty(providersModel.WhereForUpdate))
            {
                sbFields.Append(" where ID=" + providersModel.ID.ToString());
            }
            else
            {
                // A non-empty WhereForUpdate is inserted as written and replaces the ID filter
                // entirely, so it alone decides which rows, and how many, the update touches.
                sbFields.Append(" where " + providersModel.WhereForUpdate);
            }
            return sbFields.ToString();
        }

        /// <summary>
        /// 获取参数对象
        /// </summary>
        /// <param name="providersModel"></param>
        /// <returns></returns>
        protected OleDbCommand GetCommand(ProvidersModel providersModel)
        {
            // OLE DB binds parameters by position, not by the @ names, so each parameter must be
            // added in the order its placeholder appears in GetInsertSQL or GetUpdateSQL. This
            // method tests the same conditions in the same field order to keep that match.
            // Reordering a block here or in either SQL builder without the others would bind
            // values to the wrong columns.
            OleDbCommand oleDbCommand = new OleDbCommand();
            oleDbCommand.CommandType = CommandType.Text;

            if (providersModel.AccountMoney != decimal.MinValue)
            {
                // Each block adds a typed parameter and then sets its value through the name
                // lookup; money fields use Decimal, whole numbers Integer, text VarChar.
                oleDbCommand.Parameters.Add(new OleDbParameter("@AccountMoney", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@AccountMoney"].Value = providersModel.AccountMoney;
            }
            if (providersModel.Address != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@Address", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@Address"].Value = providersModel.Address;
            }
            if (providersModel.AddTime != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@AddTime", System.Data.OleDb.OleDbType.Date));
                // Dates are typed as Date and given the wrapper's Value property rather than the
                // wrapper object itself.
                oleDbCommand.Parameters["@AddTime"].Value = providersModel.AddTime.Value;
            }
            if (providersModel.AddUserID != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@AddUserID", System.Data.OleDb.OleDbType.Integer));
                oleDbCommand.Parameters["@AddUserID"].Value = providersModel.AddUserID;
            }
            if (providersModel.AddUserName != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@AddUserName", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@AddUserName"].Value = providersModel.AddUserName;
            }
            if (providersModel.BankAccount != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@BankAccount", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@BankAccount"].Value = providersModel.BankAccount;
            }
            if (providersModel.BankID != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@BankID", System.Data.OleDb.OleDbType.Integer));
                oleDbCommand.Parameters["@BankID"].Value = providersModel.BankID;
            }
            if (providersModel.BankName != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@BankName", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@BankName"].Value = providersModel.BankName;
            }
            if (providersModel.Contact != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@Contact", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@Contact"].Value = providersModel.Contact;
            }
            if (providersModel.CostMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@CostMoneyAmount", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@CostMoneyAmount"].Value = providersModel.CostMoneyAmount;
            }
            if (providersModel.EMail != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@EMail", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@EMail"].Value = providersModel.EMail;
            }
            if (providersModel.Fax != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@Fax", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@Fax"].Value = providersModel.Fax;
            }
            if (providersModel.FName != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@FName", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@FName"].Value = providersModel.FName;
            }
            if (providersModel.FNo != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@FNo", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@FNo"].Value = providersModel.FNo;
            }
            if (providersModel.InitMoney != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@InitMoney", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@InitMoney"].Value = providersModel.InitMoney;
            }
            if (providersModel.InStockMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@InStockMoneyAmount", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@InStockMoneyAmount"].Value = providersModel.InStockMoneyAmount;
            }
            if (providersModel.IsDef != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@IsDef", System.Data.OleDb.OleDbType.Integer));
                oleDbCommand.Parameters["@IsDef"].Value = providersModel.IsDef;
            }
            if (providersModel.IsDel != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@IsDel", System.Data.OleDb.OleDbType.Integer));
                oleDbCommand.Parameters["@IsDel"].Value = providersModel.IsDel;
            }
            if (providersModel.IsLock != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@IsLock", System.Data.OleDb.OleDbType.Integer));
                oleDbCommand.Parameters["@IsLock"].Value = providersModel.IsLock;
            }
            if (providersModel.IsLockText != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@IsLockText", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@IsLockText"].Value = providersModel.IsLockText;
            }
            if (providersModel.NamePinYin != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@NamePinYin", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@NamePinYin"].Value = providersModel.NamePinYin;
            }
            if (providersModel.PayCostMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@PayCostMoneyAmount", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@PayCostMoneyAmount"].Value = providersModel.PayCostMoneyAmount;
            }
            if (providersModel.PayPurchaseMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@PayPurchaseMoneyAmount", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@PayPurchaseMoneyAmount"].Value = providersModel.PayPurchaseMoneyAmount;
            }
            if (providersModel.PaySaleCostMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@PaySaleCostMoneyAmount", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@PaySaleCostMoneyAmount"].Value = providersModel.PaySaleCostMoneyAmount;
            }
            if (providersModel.Phone != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@Phone", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@Phone"].Value = providersModel.Phone;
            }
            if (providersModel.ProviderTypeID != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ProviderTypeID", System.Data.OleDb.OleDbType.Integer));
                oleDbCommand.Parameters["@ProviderTypeID"].Value = providersModel.ProviderTypeID;
            }
            if (providersModel.ProviderTypeName != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ProviderTypeName", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@ProviderTypeName"].Value = providersModel.ProviderTypeName;
            }
            if (providersModel.ProvincesID != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ProvincesID", System.Data.OleDb.OleDbType.Integer));
                oleDbCommand.Parameters["@ProvincesID"].Value = providersModel.ProvincesID;
            }
            if (providersModel.ProvincesText != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ProvincesText", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@ProvincesText"].Value = providersModel.ProvincesText;
            }
            if (providersModel.PurchaseMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@PurchaseMoneyAmount", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@PurchaseMoneyAmount"].Value = providersModel.PurchaseMoneyAmount;
            }
            if (providersModel.PurchaseReturnMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@PurchaseReturnMoneyAmount", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@PurchaseReturnMoneyAmount"].Value = providersModel.PurchaseReturnMoneyAmount;
            }
            if (providersModel.Remark != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@Remark", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@Remark"].Value = providersModel.Remark;
            }
            if (providersModel.ReturnOutStockMoney != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ReturnOutStockMoney", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@ReturnOutStockMoney"].Value = providersModel.ReturnOutStockMoney;
            }
            if (providersModel.ReturnPayMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@ReturnPayMoneyAmount", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@ReturnPayMoneyAmount"].Value = providersModel.ReturnPayMoneyAmount;
            }
            if (providersModel.RIndex != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@RIndex", System.Data.OleDb.OleDbType.Integer));
                oleDbCommand.Parameters["@RIndex"].Value = providersModel.RIndex;
            }
            if (providersModel.SaleCostMoneyAmount != decimal.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@SaleCostMoneyAmount", System.Data.OleDb.OleDbType.Decimal));
                oleDbCommand.Parameters["@SaleCostMoneyAmount"].Value = providersModel.SaleCostMoneyAmount;
            }
            if (providersModel.Tel != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@Tel", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@Tel"].Value = providersModel.Tel;
            }
            if (providersModel.UpdateTime != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@UpdateTime", System.Data.OleDb.OleDbType.Date));
                oleDbCommand.Parameters["@UpdateTime"].Value = providersModel.UpdateTime.Value;
            }
            if (providersModel.UpdateUserID != int.MinValue)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@UpdateUserID", System.Data.OleDb.OleDbType.Integer));
                oleDbCommand.Parameters["@UpdateUserID"].Value = providersModel.UpdateUserID;
            }
            if (providersModel.UpdateUserName != null)
            {
                oleDbCommand.Parameters.Add(new OleDbParameter("@UpdateUserName", System.Data.OleDb.OleDbType.VarChar));
                oleDbCommand.Parameters["@UpdateUserName"].Value = providersModel.UpdateUserName;
            }

            // The returned command has no text or connection yet; the caller sets CommandText, and
            // execution is left to DBManager or PublicMethods.
            return oleDbCommand;
        }

        /// <summary>
        /// 获取项目信息，返回对象数组
        /// </summary>
        /// <param name="dt">数据源</param>
        /// <returns>项目信息</returns>
        public ProvidersModel[] GetModel(DataTable dt)
        {
            // An empty table returns null, not an empty array, so callers such as GetModelByID
            // must test for null before indexing.
            ProvidersModel[] ProvidersModels = null;
            if (dt.Rows.Count > 0)
            {
                ProvidersModels = new ProvidersModel[dt.Rows.Count];
                // Reads the rows in table order, so models[i] matches dt.Rows[i]. Every column
                // named below must exist in dt; that holds for GetData with the default field list
                // but not for a narrower sFields.
                System.Data.DataTableReader dr = dt.CreateDataReader();
                int i = 0;
                while (dr.Read())
                {
                    ProvidersModels[i] = new ProvidersModel();
                    // Money columns go straight to Convert.ToDecimal, which rejects DBNull, so
                    // every such column must hold a value.
                    ProvidersModels[i].AccountMoney = Convert.ToDecimal(dr["AccountMoney"]);
                    // Text columns use ToString, which turns DBNull into an empty string. A model
                    // read here and passed to Update therefore writes empty strings back instead
                    // of skipping those fields, because only null is skipped.
                    ProvidersModels[i].Address = dr["Address"].ToString();
                    // An empty AddTime becomes the current time instead of staying null.
                    ProvidersModels[i].AddTime = dr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["AddTime"]);
                    // Integer columns go through ToString first. DBNull becomes an empty string,
                    // which Convert.ToInt32 rejects with a FormatException, so these columns must
                    // be filled.
                    ProvidersModels[i].AddUserID = Convert.ToInt32(dr["AddUserID"].ToString());
                    ProvidersModels[i].AddUserName = dr["AddUserName"].ToString();
                    ProvidersModels[i].BankAccount = dr["BankAccount"].ToString();
                    ProvidersModels[i].BankID = Convert.ToInt32(dr["BankID"].ToString());
                    ProvidersModels[i].BankName = dr["BankName"].ToString();
                    ProvidersModels[i].Contact = dr["Contact"].ToString();
                    ProvidersModels[i].CostMoneyAmount = Convert.ToDecimal(dr["CostMoneyAmount"]);
                    ProvidersModels[i].EMail = dr["EMail"].ToString();
                    ProvidersModels[i].Fax = dr["Fax"].ToString();
                    ProvidersModels[i].FName = dr["FName"].ToString();
                    ProvidersModels[i].FNo = dr["FNo"].ToString();
                    // ID is read so that a model passed on to Update targets the same row through
                    // the default "where ID=" filter.
                    ProvidersModels[i].ID = Convert.ToInt32(dr["ID"].ToString());
                    ProvidersModels[i].InitMoney = Convert.ToDecimal(dr["InitMoney"]);
                    ProvidersModels[i].InStockMoneyAmount = Convert.ToDecimal(dr["InStockMoneyAmount"]);
                    ProvidersModels[i].IsDef = Convert.ToInt32(dr["IsDef"].ToString());
                    ProvidersModels[i].IsDel = Convert.ToInt32(dr["IsDel"].ToString());
                    ProvidersModels[i].IsLock = Convert.ToInt32(dr["IsLock"].ToString());
                    ProvidersModels[i].IsLockText = dr["IsLockText"].ToString();
                    ProvidersModels[i].NamePinYin = dr["NamePinYin"].ToString();
                    ProvidersModels[i].PayCostMoneyAmount = Convert.ToDecimal(dr["PayCostMoneyAmount"]);
                    ProvidersModels[i].PayPurchaseMoneyAmount = Convert.ToDecimal(dr["PayPurchaseMoneyAmount"]);
                    ProvidersModels[i].PaySaleCostMoneyAmount = Convert.ToDecimal(dr["PaySaleCostMoneyAmount"]);
                    ProvidersModels[i].Phone = dr["Phone"].ToString();
                    ProvidersModels[i].ProviderTypeID = Convert.ToInt32(dr["ProviderTypeID"].ToString());
                    ProvidersModels[i].ProviderTypeName = dr["ProviderTypeName"].ToString();
                    ProvidersModels[i].ProvincesID = Convert.ToInt32(dr["ProvincesID"].ToString());
                    ProvidersModels[i].ProvincesText = dr["ProvincesText"].ToString();
                    ProvidersModels[i].PurchaseMoneyAmount = Convert.ToDecimal(dr["PurchaseMoneyAmount"]);
                    ProvidersModels[i].PurchaseReturnMoneyAmount = Convert.ToDecimal(dr["PurchaseReturnMoneyAmount"]);
                    ProvidersModels[i].Remark = dr["Remark"].ToString();
                    ProvidersModels[i].ReturnOutStockMoney = Convert.ToDecimal(dr["ReturnOutStockMoney"]);
                    ProvidersModels[i].ReturnPayMoneyAmount = Convert.ToDecimal(dr["ReturnPayMoneyAmount"]);
                    ProvidersModels[i].RIndex = Convert.ToInt32(dr["RIndex"].ToString());
                    ProvidersModels[i].SaleCostMoneyAmount = Convert.ToDecimal(dr["SaleCostMoneyAmount"]);
                    ProvidersModels[i].Tel = dr["Tel"].ToString();
                    // As with AddTime, an empty UpdateTime falls back to the current time.
                    ProvidersModels[i].UpdateTime = dr["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dr["UpdateTime"]);
                    ProvidersModels[i].UpdateUserID = Convert.ToInt32(dr["UpdateUserID"].ToString());
                    ProvidersModels[i].UpdateUserName = dr["UpdateUserName"].ToString();
                    i++;
                }
                // The reader only walks the in-memory DataTable, which the caller can still use
                // after the reader is closed.
                dr.Close();
                dr.Dispose();
            }
            return ProvidersModels;
        }

        /// <summary>
        /// 获取项目列表
        /// </summary>
        /// <param name="sWhere">条件</param>
        /// <returns>项目列表</returns>
        public DataTable GetData(string sWhere)
        {
            // Returns every column: "*" is expanded into the explicit column list by the
            // three-argument overload.
            return GetData(sWhere, "*");
        }
        /// <summary>
        /// 获取项目列表(只返回指定字段)
        /// </summary>
        /// <param name="sWhere">条件</param>
        /// <param name="sFields">要返回的字段</param>
        /// <returns>项目列表</returns>
        public DataTable GetData(string sWhere, string sFields)
        {
            // The empty order string makes the full overload apply its default sort.
            return GetData(sWhere, sFields, "");
        }
        /// <summary>
        /// 获取项目列表(只返回指定字段，并排序)
        /// </summary>
        /// <param name="sWhere">条件</param>
        /// <param name="sFields">要返回的字段</param>
        /// <param name="sOrder">排序条件</param>
        /// <returns>项目列表</returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // Rows with IsDel other than 0 are always excluded, with the caller's filter ANDed
            // after it. Example: " IsLock=0" becomes " where IsDel=0 and  IsLock=0", and a null or
            // empty filter gives " where IsDel=0 ". The caller's text goes in unchanged, so it
            // must be a valid condition on Providers columns.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // Both "*" and an empty value expand to the full column list that GetModel expects;
            // any other value is used verbatim as the SELECT list.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[AccountMoney],[Address],[AddTime],[AddUserID],[AddUserName],[BankAccount],[BankID],[BankName],[Contact],[CostMoneyAmount],[EMail],[Fax],[FName],[FNo],[ID],[InitMoney],[InStockMoneyAmount],[IsDef],[IsDel],[IsLock],[IsLockText],[NamePinYin],[PayCostMoneyAmount],[PayPurchaseMoneyAmount],[PaySaleCostMoneyAmount],[Phone],[ProviderTypeID],[ProviderTypeName],[ProvincesID],[ProvincesText],[PurchaseMoneyAmount],[PurchaseReturnMoneyAmount],[Remark],[ReturnOutStockMoney],[ReturnPayMoneyAmount],[RIndex],[SaleCostMoneyAmount],[Tel],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }

            // The default sort is ascending by RIndex, then ascending by FName, then descending by
            // ID. A custom value replaces all three and is prefixed with "order by".
            if (string.IsNullOrEmpty(sOrder))
            {
                sOrder = " order by RIndex,FName,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }

            // With all defaults the text reads: select [AccountMoney],...,[UpdateUserName] from
            // Providers  where IsDel=0   order by RIndex,FName,ID desc.
            return DBManager.GetDataTable(string.Format("select {0} from Providers {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// 获取数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetDataWithOutLock()
        {
            // Narrows the result to rows with both IsDel=0 and IsLock=0.
            return GetData(" IsLock=0");
        }

        /// <summary>
        /// 获取项目
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns>项目信息表</returns>
        public DataTable GetDataByID(int id)
        {
            // Formats the id into the filter, so 7 gives " id=7"; a row whose IsDel is not 0 is
            // not returned even when the id exists.
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 获取项目
        /// </summary>
        /// <param name="id">ID</param>
        /// <returns></returns>
        public ProvidersModel GetModelByID(int id)
        {
            // Returns the first mapped row, or null when no row with IsDel=0 has this id;
            // GetModel's null for an empty table drives the null branch.
            ProvidersModel[] models = GetModel(GetDataByID(id));

            if (models != null)
            {
                return models[0];
            }

            return null;
        }

        /// <summary>
        /// 保存项目信息
        /// </summary>
        /// <param name="providerModel">项目信息</param>
        /// <returns>操作结果</returns>
        public ExecuteInfo Insert(ProvidersModel providerModel)
        {
            // Starts from a default result; any exception below replaces it with a failed result
            // holding the exception text, so this method reports errors instead of throwing.
            ExecuteInfo result = new ExecuteInfo();


            try
            {
                //向Providers表中插入数据
                OleDbCommandList commandList = new OleDbCommandList();
                // The provider insert and the account initialisation go into one command list,
                // with the provider command first, and are run by a single PublicMethods call.
                commandList.Add(this.GetInsertCommand(providerModel));
                string account = "";
                VELRODEX.BLL.ProviderAccountBLL providerAccountBll = new ProviderAccountBLL();
                // InitAccount returns the account command and, through the out parameter, the
                // account number it chose; that number is recorded only after the relinking update
                // succeeds.
                commandList.Add(providerAccountBll.InitAccount(providerModel.AddUserID, providerModel.AddUserName, out account));

                // The steps below run only when the batch succeeded; a failed batch result is
                // returned as it is.
                result = PublicMethods.ExecuteNonQueryCmd(commandList);

                //更新编号标志
                if (result.IsSuccessed)
                {
                    // Records the new provider's FNo for DBTables.Provider before the account row
                    // is relinked.
                    result = PublicMethods.RecordMaxNo(DBTables.Provider, providerModel.FNo);

                    //以Providers表中最大的供应商ID调整ProviderAccount表中的ProviderID
                    int nProviderAccountMaxID = PublicMethods.GetMaxID(DBTables.ProviderAccount);

                    // The account row and the provider are matched by maximum IDs: the highest ID
                    // in ProviderAccount is taken as the account row just created, and the highest
                    // ID in Providers as the new provider. This holds only when no other row was
                    // added to either table between the insert and these lookups. The IDs and
                    // ProviderTypeID are formatted into the text; the three text values go in as
                    // parameters.
                    string strSQLSegment = "update " + DBTables.ProviderAccount.ToString() + @" set ProviderID=" +
                        PublicMethods.GetMaxID(DBTables.Provider).ToString() + @",ProviderNo=@ProviderNo,ProviderName=@ProviderName,ProviderTypeID=" +
                        providerModel.ProviderTypeID + @",ProviderTypeText=@ProviderTypeText where ID=" + nProviderAccountMaxID;

                    OleDbCommand updateCommand = new OleDbCommand(strSQLSegment);
                    // Parameters are added in the order their placeholders appear in the SQL
                    // (ProviderNo, ProviderName, ProviderTypeText), as positional OLE DB binding
                    // needs; null text fields are sent as empty strings.
                    updateCommand.Parameters.AddWithValue("@ProviderNo", providerModel.FNo ?? "");
                    updateCommand.Parameters.AddWithValue("@ProviderName", providerModel.FName ?? "");
                    updateCommand.Parameters.AddWithValue("@ProviderTypeText", providerModel.ProviderTypeName ?? "");

                    result = DBManager.ExecuteNonQueryCmd(updateCommand);
                    // If relinking fails, the account number is not recorded and the failed result
                    // is returned at once.
                    if (!result.IsSuccessed) return result;

                    // The final result is that of recording the account number, so a successful
                    // result here means the relink and this recording both succeeded.
                    result = PublicMethods.RecordMaxNo(DBTables.ProviderAccount, account);
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() keeps the exception type and stack trace in the message.
                result = new ExecuteInfo(false, ex.ToString());
            }


            return result;
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id"></param>
        /// <param name="delUserID"></param>
        /// <param name="delUserName"></param>
        /// <returns></returns>
        public ExecuteInfo DeleteProvider(int id, int delUserID, string delUserName)
        {
            // Both commands go into one list run by a single DBManager call. The first targets the
            // provider row by id; the second targets every ProviderAccount row whose ProviderID
            // equals id. Both are built by PublicMethods.SetDataIsDelCommand with the deleting
            // user's ID and name.
            OleDbCommandList commandList = new OleDbCommandList();

            commandList.Add(PublicMethods.SetDataIsDelCommand(DBTables.Provider, id, delUserID, delUserName));

            //删除对应往来账户的数据
            commandList.Add(PublicMethods.SetDataIsDelCommand(DBTables.ProviderAccount, "ProviderID=" + id, delUserID, delUserName));

            ExecuteInfo result = DBManager.ExecuteNonQueryCmd(commandList);
            return result;
        }

        /// <summary>
        /// 判断该供应商是否被其他单据使用了
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool IsBeUsed(int id)
        {
            // Any id below 1 is reported as used, so a caller that checks this before deleting
            // will not go ahead with an unsaved or invalid id.
            if (id < 1)
            {
                return true;
            }

            // Looks for at most one PurchaseOrder row with IsDel=0 that references the provider;
            // no other table is checked.
            string sql = "select top 1 id from " + DBTables.PurchaseOrder + " where " +
                " ProviderID=" + id.ToString() + " and IsDel=0 ";

            // One returned row is enough to count the provider as referenced.
            if (DBManager.GetDataTable(sql).Rows.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 按供应商类型取得新编号
        /// </summary>
        /// <param name="providerTypeID">供应商类型</param>
        /// <returns></returns>
        public string GetNewNoByProviderType(int providerTypeID)
        {
            //取得类型的编号标志
            CommonDataBLL bll = new CommonDataBLL(CommonDataTypes.ProductType);
            // The prefix for new numbers is the FNo of the entry found by providerTypeID in a
            // CommonDataBLL created with CommonDataTypes.ProductType.
            string maskedText = bll.GetModelByValue(providerTypeID).FNo;

            // A blank or whitespace-only prefix means no automatic number, and an empty string is
            // returned.
            if (maskedText.Trim().Length == 0)
            {
                return "";
            }

            string maxNo = "";
            // Finds the largest existing FNo among rows with IsDel=0 that starts with the prefix;
            // single quotes in the prefix are doubled so the LIKE literal stays intact. The
            // ordering is textual, comparing character by character.
            string sql = "select top 1 FNo from " + DBTables.Provider.ToString() + " where FNo like '" +
                maskedText.Replace("'", "''") + "%' and IsDel=0 order by FNo desc";
            DataTable dt = DBManager.GetDataTable(sql);

            string newNo = "";

            // The middle part is the two-digit year followed by the zero-padded two-digit month
            // from the local clock, four characters in all, so the counter restarts each month.
            string tempValue = DateTime.Now.Year.ToString().Substring(2) +
                (DateTime.Now.Month < 10 ? "0" + DateTime.Now.Month.ToString() : DateTime.Now.Month.ToString());
            newNo = maskedText;
            newNo = newNo + tempValue;

            if (dt.Rows.Count > 0)
            {
                maxNo = dt.Rows[0][0].ToString();

                // The found number is continued only when it is longer than prefix plus period,
                // its period part equals the current one, and the rest passes
                // DataManager.IsNumber. Otherwise, such as a number from another month or one
                // typed by hand, the sequence restarts at 001.
                if (maxNo.Length > maskedText.Length + tempValue.Length && maxNo.Substring(maskedText.Length, tempValue.Length) == tempValue &&
                    DataManager.IsNumber(maxNo.Substring(maskedText.Length + tempValue.Length)))
                {
                    // Example with prefix P and current period T: the highest existing P+T+"041"
                    // gives tempNo 42 and the new number P+T+"042".
                    maxNo = maxNo.Substring(maskedText.Length + tempValue.Length);
                    int tempNo = Convert.ToInt32(maxNo) + 1;

                    // Pads the counter to at least three digits: 7 becomes "007", 42 becomes
                    // "042", 100 stays "100", and 1000 or more is written without padding.
                    if (tempNo < 10)
                    {
                        maxNo = "00" + tempNo.ToString();
                    }
                    else if (tempNo < 100)
                    {
                        maxNo = "0" + tempNo.ToString();
                    }
                    else
                    {
                        maxNo = tempNo.ToString();
                    }

                    newNo = newNo + maxNo;
                }
                else
                {
                    // A number with this prefix exists but belongs to another period or has a
                    // non-numeric tail, so the sequence starts again.
                    newNo = newNo + "001";
                }
            }
            else
            {
                // No number with this prefix exists yet, so the first one ends in 001.
                newNo = newNo + "001";
            }

            return newNo;
        }
        #endregion

        #region 往来账相关==========================================

        /// <summary>
        /// 更新初期往来账款面值
        /// </summary>
        /// <param name="providerID">供应商ID</param>
        /// <param name="initMoney">初期往来账款</param>
        /// <returns></returns>
        public ExecuteInfo UpdateInitMoney(int providerID, decimal initMoney)
        {
            // Placeholder {2} holds the column name and {0} the decimal, which is formatted into
            // the SQL text with the current culture's number format rather than sent as a
            // parameter.
            string sqlForUpdate = string.Format("update Providers set {2}={0} where ID={1}", initMoney, providerID, "InitMoney");
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(sqlForUpdate);

            if (result.IsSuccessed)
            {
                // After the stored value changes, the balance is rebuilt from all stored totals;
                // the result returned is that of the InitMoney write, not of the rebuild.
                this.UpdateAccountMoney(providerID);
            }

            return result;
        }

        /// <summary>
        /// 更新采购金额合计
        /// </summary>
        /// <param name="providerID">供应商ID</param>
        /// <returns>操作结果</returns>
        public ExecuteInfo UpdatePurchaseMoneyAmount(int providerID)
        {
            // Sums one figure per PurchaseOrder row of this provider with IsDel=0 and BillType
            // PurchaseOrder: closed orders (IsClose=1) add InStockMoney, open ones TotalMoney. The
            // outer iif/isnull turns the null sum of no rows into 0. Example: an open order with
            // TotalMoney 500 plus a closed order with TotalMoney 800 and InStockMoney 600 gives
            // 1100.
            string sqlForSelect = @"select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum(iif({3}=1,{4},{1})) as {1}Amount from PurchaseOrder where ProviderID={0} and IsDel=0 and BillType='{2}')t ";
            // Format arguments: {0} is the provider ID, {1} TotalMoney (also the alias prefix),
            // {2} the bill type name, {3} IsClose and {4} InStockMoney.
            sqlForSelect = string.Format(sqlForSelect, providerID, "TotalMoney", BillTypes.PurchaseOrder.ToString(), "IsClose", "InStockMoney");
            // The unboxing cast needs ExecuteScalar to return a boxed double; any other numeric
            // type throws InvalidCastException.
            double amount = (double)DBManager.ExecuteScalar(sqlForSelect);

            // The amount is formatted into the text for PurchaseMoneyAmount, and the balance is
            // recomputed only if that write succeeds.
            string sqlForUpdate = string.Format("update Providers set {2}={0} where ID={1}", amount, providerID, "PurchaseMoneyAmount");
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(sqlForUpdate);

            if (result.IsSuccessed)
            {
                this.UpdateAccountMoney(providerID);
            }

            return result;
        }

        /// <summary>
        /// 更新已付采购金额合计
        /// </summary>
        /// <param name="providerID">供应商ID</param>
        /// <returns>操作结果</returns>
        public ExecuteInfo UpdatePayPurchaseMoneyAmount(int providerID)
        {
            // Sums HavePayMoney over the same purchase orders as UpdatePurchaseMoneyAmount, with
            // no IsClose distinction; no matching rows gives 0.
            string sqlForSelect = @"select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from PurchaseOrder where ProviderID={0} and IsDel=0 and BillType='{2}')t ";
            sqlForSelect = string.Format(sqlForSelect, providerID, "HavePayMoney", BillTypes.PurchaseOrder.ToString());
            double amount = (double)DBManager.ExecuteScalar(sqlForSelect);

            string sqlForUpdate = string.Format("update Providers set {2}={0} where ID={1}", amount, providerID, "PayPurchaseMoneyAmount");

            ExecuteInfo result = DBManager.ExecuteNonQuerySql(sqlForUpdate);

            if (result.IsSuccessed)
            {
                this.UpdateAccountMoney(providerID);
            }

            return result;
        }

        /// <summary>
        /// 更新费用合计
        /// </summary>
        /// <param name="providerID">供应商ID</param>
        /// <returns>操作结果</returns>
        public ExecuteInfo UpdateCostMoneyAmount(int providerID, BillTypes billType)
        {
            // Sums ActMoney over PurchaseCost rows of this provider with IsDel=0 and the given
            // bill type; the enum is formatted by name into the BillType literal.
            string sqlForSelect = @"select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from PurchaseCost where ProviderID={0} and BillType='{2}' and IsDel=0)t ";
            sqlForSelect = string.Format(sqlForSelect, providerID, "ActMoney", billType);
            double amount = (double)DBManager.ExecuteScalar(sqlForSelect);

            // BillTypes.PurchaseCost updates CostMoneyAmount, and every other bill type updates
            // SaleCostMoneyAmount; both are subtracted in UpdateAccountMoney.
            string sqlForUpdate = string.Format("update Providers set {2}={0} where ID={1}", amount, providerID, billType == BillTypes.PurchaseCost ? "CostMoneyAmount" : "SaleCostMoneyAmount");
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(sqlForUpdate);

            if (result.IsSuccessed)
            {
                this.UpdateAccountMoney(providerID);
            }

            return result;
        }

        /// <summary>
        /// 更新已付费用合计
        /// </summary>
        /// <param name="providerID">供应商ID</param>
        /// <returns>操作结果</returns>
        public ExecuteInfo UpdatePayCostMoneyAmount(int providerID, BillTypes billType)
        {
            // Same query shape as UpdateCostMoneyAmount but summing HavePayMoney. PurchaseCost
            // writes PayCostMoneyAmount and any other type writes PaySaleCostMoneyAmount; both are
            // added in the balance.
            string sqlForSelect = @"select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from PurchaseCost where ProviderID={0} and BillType='{2}' and IsDel=0)t ";
            sqlForSelect = string.Format(sqlForSelect, providerID, "HavePayMoney", billType);
            double amount = (double)DBManager.ExecuteScalar(sqlForSelect);

            string sqlForUpdate = string.Format("update Providers set {2}={0} where ID={1}", amount, providerID, billType == BillTypes.PurchaseCost ? "PayCostMoneyAmount" : "PaySaleCostMoneyAmount");
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(sqlForUpdate);

            if (result.IsSuccessed)
            {
                this.UpdateAccountMoney(providerID);
            }

            return result;
        }

        /// <summary>
        /// 更新料品入库金额合计
        /// </summary>
        /// <param name="providerID">供应商ID</param>
        /// <returns>操作结果</returns>
        public ExecuteInfo UpdateInStockMoneyAmount(int providerID)
        {
            // Sums InStockMoney over the provider's purchase orders with IsDel=0. This total is
            // not part of the UpdateAccountMoney formula, so the rebuild afterwards leaves the
            // balance resting on the other columns.
            string sqlForSelect = @"select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from PurchaseOrder where ProviderID={0} and IsDel=0 and BillType='{2}')t ";
            sqlForSelect = string.Format(sqlForSelect, providerID, "InStockMoney", BillTypes.PurchaseOrder.ToString());
            double amount = (double)DBManager.ExecuteScalar(sqlForSelect);

            string sqlForUpdate = string.Format("update Providers set {2}={0} where ID={1}", amount, providerID, "InStockMoneyAmount");

            ExecuteInfo result = DBManager.ExecuteNonQuerySql(sqlForUpdate);

            if (result.IsSuccessed)
            {
                this.UpdateAccountMoney(providerID);
            }

            return result;
        }

        /// <summary>
        /// 更新采购退货金额合计
        /// </summary>
        /// <param name="providerID">供应商ID</param>
        /// <returns>操作结果</returns>
        public ExecuteInfo UpdatePurchaseReturnMoneyAmount(int providerID)
        {
            // Sums FinalMoney over SaleOrder rows whose MemberID equals the provider ID, with
            // IsDel=0 and BillType SaleReturnOrder, and stores it as PurchaseReturnMoneyAmount,
            // which is added in the balance.
            string sqlForSelect = @"select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from SaleOrder where MemberID={0} and IsDel=0 and BillType='{2}')t ";
            sqlForSelect = string.Format(sqlForSelect, providerID, "FinalMoney", BillTypes.SaleReturnOrder.ToString());
            double amount = (double)DBManager.ExecuteScalar(sqlForSelect);

            string sqlForUpdate = string.Format("update Providers set {2}={0} where ID={1}", amount, providerID, "PurchaseReturnMoneyAmount");
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(sqlForUpdate);

            if (result.IsSuccessed)
            {
                this.UpdateAccountMoney(providerID);
            }

            return result;
        }

        /// <summary>
        /// 更新采购退货出库退款合计
        /// </summary>
        /// <param name="providerID">供应商ID</param>
        /// <returns>操作结果</returns>
        public ExecuteInfo UpdateReturnOutStockMoney(int providerID)
        {
            // Same row set as UpdatePurchaseReturnMoneyAmount, summing OutStockMoney into
            // ReturnOutStockMoney; like InStockMoneyAmount, this column is not part of the balance
            // formula.
            string sqlForSelect = @"select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from SaleOrder where MemberID={0} and IsDel=0 and BillType='{2}')t ";
            sqlForSelect = string.Format(sqlForSelect, providerID, "OutStockMoney", BillTypes.SaleReturnOrder.ToString());
            double amount = (double)DBManager.ExecuteScalar(sqlForSelect);

            string sqlForUpdate = string.Format("update Providers set {2}={0} where ID={1}", amount, providerID, "ReturnOutStockMoney");
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(sqlForUpdate);

            if (result.IsSuccessed)
            {
                this.UpdateAccountMoney(providerID);
            }

            return result;
        }

        /// <summary>
        /// 更新采购退货已收款合计
        /// </summary>
        /// <param name="providerID">供应商ID</param>
        /// <returns>操作结果</returns>
        public ExecuteInfo UpdateReturnPayMoneyAmount(int providerID)
        {
            // Same row set again, summing HavePayMoney into ReturnPayMoneyAmount, which is
            // subtracted in the balance.
            string sqlForSelect = @"select iif(isnull({1}Amount),0,{1}Amount) as {1} from (select sum({1}) as {1}Amount from SaleOrder where MemberID={0} and IsDel=0 and BillType='{2}')t ";
            sqlForSelect = string.Format(sqlForSelect, providerID, "HavePayMoney", BillTypes.SaleReturnOrder.ToString());
            double amount = (double)DBManager.ExecuteScalar(sqlForSelect);

            string sqlForUpdate = string.Format("update Providers set {2}={0} where ID={1}", amount, providerID, "ReturnPayMoneyAmount");
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(sqlForUpdate);

            if (result.IsSuccessed)
            {
                this.UpdateAccountMoney(providerID);
            }

            return result;
        }


        /// <summary>
        /// 更新往来账数据
        /// </summary>
        /// <param name="providerID">供应商ID</param>
        /// <returns>操作结果</returns>
        public ExecuteInfo UpdateAccountMoney(int providerID)
        {
            // Recomputes AccountMoney inside the database from columns already stored on the row:
            // InitMoney − PurchaseMoneyAmount + PayPurchaseMoneyAmount − CostMoneyAmount +
            // PayCostMoneyAmount + PurchaseReturnMoneyAmount − ReturnPayMoneyAmount −
            // SaleCostMoneyAmount + PaySaleCostMoneyAmount. Each Update* method must therefore
            // write its own column before calling this. Example: InitMoney 0, purchases 1000, paid
            // 400, costs 50 fully paid, the rest 0 gives −600.
            string sql = @"update Providers set {1}={2}-{3}+{4}-{5}+{6}+{7}-{8}-{9}+{10} where ID={0}";
            // {0} is the provider ID, {1} the target column, and {2} to {10} the source columns in
            // formula order. A null in any source column makes the whole expression null under SQL
            // arithmetic.
            sql = string.Format(sql, providerID, "AccountMoney", "InitMoney", "PurchaseMoneyAmount", "PayPurchaseMoneyAmount", "CostMoneyAmount", "PayCostMoneyAmount", "PurchaseReturnMoneyAmount"
                , "ReturnPayMoneyAmount", "SaleCostMoneyAmount", "PaySaleCostMoneyAmount");
            // Returns the execution result; the Update* callers in this region do not pass it on.
            return DBManager.ExecuteNonQuerySql(sql);
        }
        #endregion

    }
}
