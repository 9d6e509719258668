/*
 * Manages person records in the Psn table together with the login account each person gets in
 * Sys_Users, using OleDb commands built from a PsnModel. Insert and Update build their SQL through
 * GetInsertCommand and GetUpdateCommand. Each pairs the parameters from GetCommand with a column
 * list from GetInsertSQL or GetUpdateSQL, and all three apply the same null and int.MinValue
 * checks, so only fields that are set get written. Reads go through the three GetData overloads,
 * which always add IsDel=0. Two DataCashe entries hold the unfiltered list and the unlocked list,
 * and a successful Insert, Update or DeletePsn clears both. A name change is copied into name
 * columns of many other tables, and IsBeUsed looks for references to a person or their account
 * across those tables.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;
using VELRODEX.Model;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
	/// <summary>
	/// The only state is two cache key strings, and the cached tables live in DataCashe under those
	/// fixed keys, so separate PsnBLL instances read and clear the same entries.
	/// </summary>
	public class PsnBLL
	{
        #region 无锁列表缓存
        /// <summary>
        /// Key of the cached table of unlocked, non-deleted persons that GetDataWithOutLock fills
        /// on first use.
        /// </summary>
        string _PsnWithOutLockCasheKey = "PsnWithOutLock";
        #endregion

        #region 所有记录缓存
        /// <summary>
        /// Key of the cached table of every non-deleted person, filled when GetData is called with
        /// an empty filter.
        /// </summary>
        string _PsnCasheKey = "PsnCashe";
        #endregion

        public PsnBLL()
		{
        }

        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="psnModel">要插入对象</param>
        /// <returns>执行信息</returns>
        public ExecuteInfo Insert(PsnModel psnModel)
	    {
            // The account model below is filled from the person model's audit fields and flags, so
            // the new account shares the person's lock, delete and system state.
            Sys_UsersBLL sys_UsersBll = new Sys_UsersBLL();
            Sys_UsersModel sys_Users=new Sys_UsersModel ();
            sys_Users.AddUserID = psnModel.AddUserID;
            sys_Users.AddUserName = psnModel.AddUserName;
            // This copy happens before GetInsertCommand stamps psnModel.AddTime, so the account
            // gets whatever AddTime the caller supplied, possibly null.
            sys_Users.AddTime = psnModel.AddTime;
            sys_Users.UpdateUserID = psnModel.UpdateUserID;
            sys_Users.UpdateUserName = psnModel.UpdateUserName;
            sys_Users.UpdateTime = psnModel.UpdateTime;
            sys_Users.IsDel = psnModel.IsDel;
            sys_Users.IsLock = psnModel.IsLock;
            sys_Users.IsLockText = psnModel.IsLockText;
            sys_Users.IsSystem = psnModel.IsSystem;

            // The person number is used as the login name and as the account's stored person
            // number, and the person's name is copied to the account.
            sys_Users.LoginName =psnModel.FNo;
            sys_Users.PsnNo=psnModel.FNo ;
            sys_Users.PsnName=psnModel.FName ;
            PwdManager pm=new PwdManager();
            // Every new account starts with the configured default password, stored as the result
            // of PwdManager.MD5ForWord.
            sys_Users.Pwd =pm.MD5ForWord (SystemConfig.DefaultPwd);

            ExecuteInfo ei = new ExecuteInfo();
            try
            {
                // Both inserts go into one list that is passed to a single ExecuteNonQueryCmd
                // call, with the Psn row first and the account second.
                OleDbCommandList sqls = new OleDbCommandList();
                sqls.Add(GetInsertCommand(psnModel));
                sqls.Add(sys_UsersBll.GetInsertCommand(sys_Users));
                ei = PublicMethods.ExecuteNonQueryCmd(sqls);
                // Cache clearing, linking and number recording only happen after the two inserts
                // report success. Otherwise the failed ExecuteInfo is returned as it is.
                if (ei.IsSuccessed)
                {
                    //清空缓存
                    DataCashe.Remove(this._PsnWithOutLockCasheKey);
                    DataCashe.Remove(this._PsnCasheKey);

                    // Links the account to the person by writing the GetMaxID value for Psn into
                    // PsnID of the Sys_Users row whose ID is the GetMaxID value for Sys_Users.
                    // This relies on the two rows just inserted being the ones GetMaxID reports.
                    string sql = string.Format("update {0} set PsnID={1} where ID={2}",
                                               DBTables.Sys_Users, PublicMethods.GetMaxID(DBTables.Psn), 
                                               PublicMethods.GetMaxID(DBTables.Sys_Users));
                    ei = DBManager.ExecuteNonQuerySql(sql);
                    // If linking fails, the method returns at once and skips RecordMaxNo. Both
                    // inserted rows stay in place and the caches are already cleared.
                    if (!ei.IsSuccessed) return ei;
                    // This records the person number just used as the latest one for the Psn
                    // table. With the account linked, the method returns the result of this call.
                    ei=ei =PublicMethods.RecordMaxNo(DBTables.Psn, psnModel.FNo);
                }
            }
            catch (Exception e)
            {
                // Any exception, from the inserts, the link or the number record, is turned into a
                // failed ExecuteInfo carrying the full exception text instead of being thrown to
                // the caller.
                ei = new ExecuteInfo(false, e.ToString());
            }
            return ei;
        }

        /// <summary>
        /// 更新
        /// </summary>
        /// <param name="psnModel">要更新对象</param>
        /// <returns>执行信息</returns>
	    public ExecuteInfo Update(PsnModel psnModel)
	    {
            // The stored name is read before the update so a rename can be detected afterwards.
            // GetPsnNameByID gives "" when the row is missing or deleted.
            string psnName = this.GetPsnNameByID(psnModel.ID);
            // The Psn row is updated first. If this fails, the accounts, caches and other tables
            // are left untouched and the failure is returned.
            ExecuteInfo ei = DBManager.ExecuteNonQueryCmd(GetUpdateCommand(psnModel));
            if (ei.IsSuccessed)
            {
                Sys_UsersBLL sys_UsersBll = new Sys_UsersBLL();
                // Only the lock state, login name, person number and name are set on the account
                // model. The other fields stay at the model's unset defaults.
                Sys_UsersModel sysUsers = new Sys_UsersModel();
                sysUsers.IsLock = psnModel.IsLock;
                sysUsers.IsLockText = psnModel.IsLockText;

                sysUsers.LoginName = psnModel.FNo;
                sysUsers.PsnNo = psnModel.FNo;
                sysUsers.PsnName = psnModel.FName;
                // Accounts are matched by their PsnID rather than their own ID, so every account
                // linked to this person is updated. The result of the account update is not
                // checked.
                sysUsers.WhereForUpdate = " PsnID=" + psnModel.ID;
                sys_UsersBll.Update(sysUsers);

                //清空缓存
                DataCashe.Remove(this._PsnWithOutLockCasheKey);
                DataCashe.Remove(this._PsnCasheKey);

                // Names are copied only when the caller supplied a name and it differs from the
                // stored one. For example, stored "Li" and new "Wang" runs the copies, while a
                // null FName leaves the stored name and skips them.
                if (psnModel.FName != null && psnName != psnModel.FName)
                {
                    // Columns holding the acting person, ActPsnName and ManagerName, mostly take
                    // the number and name joined by a space, for example FNo "0012" and FName
                    // "Wang" give "0012 Wang". AddUserName and UpdateUserName take the name alone.
                    string psnNameNo = psnModel.FNo + " " + psnModel.FName;
                    // The {0} placeholder takes the table and {1} takes the person ID. The
                    // AddUserID and UpdateUserID columns are matched against the IDs of the
                    // person's login accounts.
                    string addSql = "update {0} set AddUserName=@Name where AddUserID in (select ID from " + DBTables.Sys_Users + " where PsnID={1})";
                    string updateSql = "update {0} set UpdateUserName=@Name where UpdateUserID in (select ID from " + DBTables.Sys_Users + " where PsnID={1})";
                    string actSql = "update {0} set ActPsnName=@Name where ActPsnID={1}";
                    // Every name command is collected here and run in one ExecuteNonQueryCmd call
                    // at the end.
                    OleDbCommandList sqls = new OleDbCommandList();
                    sqls.Add(GetSetNameCommand(addSql, DBTables.AccessInterface, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.AccessInterface, psnModel.FName, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.Access, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.Access, psnModel.FName, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.AccessRecord, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.AccessRecord, psnModel.FName, psnModel.ID));
                    // The backup record table gets only the acting-person name, not the added-by
                    // and updated-by names.
                    sqls.Add(GetSetNameCommand(actSql, DBTables.AccessRecord, psnNameNo, psnModel.ID));
                    sqls.Add(GetSetNameCommand(actSql, DBTables.AccessRecordBackUp, psnNameNo, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.AccessWifi, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.AccessWifi, psnModel.FName, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.DeptAttendance, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.DeptAttendance, psnModel.FName, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.DeptBudget, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.DeptBudget, psnModel.FName, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.Dept, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.Dept, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(actSql, DBTables.Dept, psnNameNo, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.Document, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.Document, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(actSql, DBTables.Document, psnNameNo, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.DeptSchedulingItem, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.DeptSchedulingItem, psnModel.FName, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.FKRecord, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.FKRecord, psnModel.FName, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.AttendanceFK, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.AttendanceFK, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(actSql, DBTables.AttendanceFK, psnNameNo, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.Psn, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.Psn, psnModel.FName, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.FKOrder, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.FKOrder, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(actSql, DBTables.FKOrder, psnModel.FName, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.Attendance, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.Attendance, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(actSql, DBTables.Attendance, psnNameNo, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.DeptWifi, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.DeptWifi, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(actSql, DBTables.DeptWifi, psnNameNo, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.FK, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.FK, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(actSql, DBTables.FK, psnNameNo, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.Reservation, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.Reservation, psnModel.FName, psnModel.ID));
                    // Reservation also stores a manager, matched directly by person ID rather than
                    // through the person's accounts.
                    sqls.Add(GetSetNameCommand("update {0} set ManagerName=@Name where ManagerID={1}", DBTables.Reservation, psnNameNo, psnModel.ID));

                    sqls.Add(GetSetNameCommand(addSql, DBTables.RoomAllocatitem, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.RoomAllocatitem, psnModel.FName, psnModel.ID));
                    // For this group of tables only the added-by name is rewritten.
                    sqls.Add(GetSetNameCommand(addSql, DBTables.InAccessDirphoto, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(addSql, DBTables.ItemSelectType, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(addSql, DBTables.Pendency, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(addSql, DBTables.InAccessDirphoto, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(addSql, DBTables.InAccessHandPhoto, psnModel.FName, psnModel.ID));

                    // Sys_Users rows that were added or updated by this person's own accounts also
                    // get the new name.
                    sqls.Add(GetSetNameCommand(addSql, DBTables.Sys_Users, psnModel.FName, psnModel.ID));
                    sqls.Add(GetSetNameCommand(updateSql, DBTables.Sys_Users, psnModel.FName, psnModel.ID));
                    // The outcome of the name copies is discarded and does not change what Update
                    // returns.
                    DBManager.ExecuteNonQueryCmd(sqls);
                }
            }
            // Returns the result of the Psn row update alone, even if the account update or the
            // name copies failed.
            return ei;
        }

        private OleDbCommand GetSetNameCommand(string sqlFormat, DBTables table, string name, int id)
        {
            OleDbCommand cmd = new OleDbCommand(string.Format(sqlFormat, table, id));
            cmd.CommandType = CommandType.Text;
            cmd.Parameters.Add(new OleDbParameter("@Name", OleDbType.VarChar));
            cmd.Parameters["@Name"].Value = name ?? "";
            return cmd;
        }

        /// <summary>
        /// Builds the parameter list only, with no CommandText. Strings and dates count as unset
        /// when null, and integers count as unset when they equal int.MinValue. The OleDb provider
        /// binds parameters by position, not by name, so this order must stay the same as the
        /// column order in GetInsertSQL and GetUpdateSQL. ID and WhereForUpdate never become
        /// parameters.
        /// </summary>
        protected OleDbCommand GetCommand(PsnModel psnModel)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;
            if (psnModel.Address != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Address", OleDbType.VarChar));
                cmd.Parameters["@Address"].Value = psnModel.Address;
            }
            if (psnModel.AddTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddTime", OleDbType.Date));
                // The parameter gets the wrapped .Value rather than the BossDateTime object
                // itself.
                cmd.Parameters["@AddTime"].Value = psnModel.AddTime.Value;
            }
            // int.MinValue is the marker for an unset integer field, so a real value of
            // int.MinValue can never be written.
            if (psnModel.AddUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserID", OleDbType.Integer));
                cmd.Parameters["@AddUserID"].Value = psnModel.AddUserID;
            }
            if (psnModel.AddUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@AddUserName", OleDbType.VarChar));
                cmd.Parameters["@AddUserName"].Value = psnModel.AddUserName;
            }
            if (psnModel.Birthday != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Birthday", OleDbType.Date));
                cmd.Parameters["@Birthday"].Value = psnModel.Birthday.Value;
            }
            if (psnModel.DriverCard != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@DriverCard", OleDbType.VarChar));
                cmd.Parameters["@DriverCard"].Value = psnModel.DriverCard;
            }
            if (psnModel.FName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FName", OleDbType.VarChar));
                cmd.Parameters["@FName"].Value = psnModel.FName;
            }
            if (psnModel.FNo != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@FNo", OleDbType.VarChar));
                cmd.Parameters["@FNo"].Value = psnModel.FNo;
            }
            if (psnModel.IDCard != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@IDCard", OleDbType.VarChar));
                cmd.Parameters["@IDCard"].Value = psnModel.IDCard;
            }
            if (psnModel.IsDel != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsDel", OleDbType.Integer));
                cmd.Parameters["@IsDel"].Value = psnModel.IsDel;
            }
            if (psnModel.IsLock != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsLock", OleDbType.Integer));
                cmd.Parameters["@IsLock"].Value = psnModel.IsLock;
            }
            if (psnModel.IsLockText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsLockText", OleDbType.VarChar));
                cmd.Parameters["@IsLockText"].Value = psnModel.IsLockText;
            }
            if (psnModel.IsSystem != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@IsSystem", OleDbType.Integer));
                cmd.Parameters["@IsSystem"].Value = psnModel.IsSystem;
            }
            if (psnModel.MaturityDate != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@MaturityDate", OleDbType.Date));
                cmd.Parameters["@MaturityDate"].Value = psnModel.MaturityDate.Value;
            }
            if (psnModel.NamePinYin != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@NamePinYin", OleDbType.VarChar));
                cmd.Parameters["@NamePinYin"].Value = psnModel.NamePinYin;
            }
            if (psnModel.Phone != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Phone", OleDbType.VarChar));
                cmd.Parameters["@Phone"].Value = psnModel.Phone;
            }
            if (psnModel.PictureID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@PictureID", OleDbType.Integer));
                cmd.Parameters["@PictureID"].Value = psnModel.PictureID;
            }
            if (psnModel.RegisteDate != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@RegisteDate", OleDbType.Date));
                cmd.Parameters["@RegisteDate"].Value = psnModel.RegisteDate.Value;
            }
            if (psnModel.Remark != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Remark", OleDbType.VarChar));
                cmd.Parameters["@Remark"].Value = psnModel.Remark;
            }
            if (psnModel.Sex != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@Sex", OleDbType.Integer));
                cmd.Parameters["@Sex"].Value = psnModel.Sex;
            }
            if (psnModel.SexText != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@SexText", OleDbType.VarChar));
                cmd.Parameters["@SexText"].Value = psnModel.SexText;
            }
            if (psnModel.Tel != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@Tel", OleDbType.VarChar));
                cmd.Parameters["@Tel"].Value = psnModel.Tel;
            }
            if (psnModel.UpdateTime != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateTime", OleDbType.Date));
                cmd.Parameters["@UpdateTime"].Value = psnModel.UpdateTime.Value;
            }
            if (psnModel.UpdateUserID != int.MinValue)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserID", OleDbType.Integer));
                cmd.Parameters["@UpdateUserID"].Value = psnModel.UpdateUserID;
            }
            if (psnModel.UpdateUserName != null)
            {
                cmd.Parameters.Add(new OleDbParameter("@UpdateUserName", OleDbType.VarChar));
                cmd.Parameters["@UpdateUserName"].Value = psnModel.UpdateUserName;
            }
            return cmd;
        }

        /// <summary> 
        ///返回插入语句对象 
        ///</summary> 
        ///<param name="psnModel"></param> 
        ///<returns></returns> 
        public OleDbCommand GetInsertCommand(PsnModel psnModel)
        {
            // Stamps AddTime on the caller's model, which changes it. Because of this, both
            // GetCommand and GetInsertSQL always include at least the AddTime column.
            psnModel.AddTime = BossDateTime.Now;
            OleDbCommand cmd = GetCommand(psnModel);
            // The command text must be built from the same model state that GetCommand just used,
            // so no field may change between these two calls.
            cmd.CommandText = GetInsertSQL(psnModel);
            return cmd;
        }

        /// <summary> 
        ///返回更新语句对象 
        ///</summary> 
        ///<param name="psnModel"></param> 
        ///<returns></returns> 
        public OleDbCommand GetUpdateCommand(PsnModel psnModel)
        {
            // Stamps UpdateTime on the caller's model, so the SET list is never empty even when no
            // other field is set.
            psnModel.UpdateTime = BossDateTime.Now;
            OleDbCommand cmd = GetCommand(psnModel);
            cmd.CommandText = GetUpdateSQL(psnModel);
            return cmd;
        }
        private string GetInsertSQL(PsnModel psnModel)
        {
            StringBuilder strSql1; //插入字段
            StringBuilder strSql2; //defaultValue数据
            strSql1 = new StringBuilder("INSERT INTO [Psn] ( ");
            strSql2 = new StringBuilder(" values(");
            if (psnModel.Address != null)
            {
                strSql1.Append("[Address],");
                strSql2.Append("@Address,");
            }
            if (psnModel.AddTime != null)
            {
                strSql1.Append("[AddTime],");
                strSql2.Append("@AddTime,");
            }
            if (psnModel.AddUserID != int.MinValue)
            {
                strSql1.Append("[AddUserID],");
                strSql2.Append("@AddUserID,");
            }
            if (psnModel.AddUserName != null)
            {
                strSql1.Append("[AddUserName],");
                strSql2.Append("@AddUserName,");
            }
            if (psnModel.Birthday != null)
            {
                strSql1.Append("[Birthday],");
                strSql2.Append("@Birthday,");
            }
            if (psnModel.DriverCard != null)
            {
                strSql1.Append("[DriverCard],");
                strSql2.Append("@DriverCard,");
            }
            if (psnModel.FName != null)
            {
                strSql1.Append("[FName],");
                strSql2.Append("@FName,");
            }
            if (psnModel.FNo != null)
            {
                strSql1.Append("[FNo],");
                strSql2.Append("@FNo,");
            }
            if (psnModel.IDCard != null)
            {
                strSql1.Append("[IDCard],");
                strSql2.Append("@IDCard,");
            }
            if (psnModel.IsDel != int.MinValue)
            {
                strSql1.Append("[IsDel],");
                strSql2.Append("@IsDel,");
            }
            if (psnModel.IsLock != int.MinValue)
            {
                strSql1.Append("[IsLock],");
                strSql2.Append("@IsLock,");
            }
            if (psnModel.IsLockText != null)
            {
                strSql1.Append("[IsLockText],");
                strSql2.Append("@IsLockText,");
            }
            if (psnModel.IsSystem != int.MinValue)
            {
                strSql1.Append("[IsSystem],");
                strSql2.Append("@IsSystem,");
            }
            if (psnModel.MaturityDate != null)
            {
                strSql1.Append("[MaturityDate],");
                strSql2.Append("@MaturityDate,");
            }
            if (psnModel.NamePinYin != null)
            {
                strSql1.Append("[NamePinYin],");
                strSql2.Append("@NamePinYin,");
            }
            if (psnModel.Phone != null)
            {
                strSql1.Append("[Phone],");
                strSql2.Append("@Phone,");
            }
            if (psnModel.PictureID != int.MinValue)
            {
                strSql1.Append("[PictureID],");
                strSql2.Append("@PictureID,");
            }
            if (psnModel.RegisteDate != null)
            {
                strSql1.Append("[RegisteDate],");
                strSql2.Append("@RegisteDate,");
            }
            if (psnModel.Remark != null)
            {
                strSql1.Append("[Remark],");
                strSql2.Append("@Remark,");
            }
            if (psnModel.Sex != int.MinValue)
            {
                strSql1.Append("[Sex],");
                strSql2.Append("@Sex,");
            }
            if (psnModel.SexText != null)
            {
                strSql1.Append("[SexText],");
                strSql2.Append("@SexText,");
            }
            if (psnModel.Tel != null)
            {
                strSql1.Append("[Tel],");
                strSql2.Append("@Tel,");
            }
            if (psnModel.UpdateTime != null)
            {
                strSql1.Append("[UpdateTime],");
                strSql2.Append("@UpdateTime,");
            }
            if (psnModel.UpdateUserID != int.MinValue)
            {
                strSql1.Append("[UpdateUserID],");
                strSql2.Append("@UpdateUserID,");
            }
            if (psnModel.UpdateUserName != null)
            {
                strSql1.Append("[UpdateUserName],");
                strSql2.Append("@UpdateUserName,");
            }
            // Drops the trailing comma from each list. This is safe because AddTime is always
            // present when the method is reached through GetInsertCommand.
            strSql1.Remove(strSql1.Length - 1, 1);
            strSql2.Remove(strSql2.Length - 1, 1);
            // Closes the column list, then appends the value list and its closing parenthesis.
            strSql1.Append(")" + strSql2.ToString() + ")");
            return strSql1.ToString();
        }
        private string GetUpdateSQL(PsnModel psnModel)
        {
            StringBuilder strSql1; //更新字段
            strSql1 = new StringBuilder("Update [Psn] set ");
            if (psnModel.Address != null)
            {
                strSql1.Append("[Address]=@Address,");
            }
            if (psnModel.AddTime != null)
            {
                strSql1.Append("[AddTime]=@AddTime,");
            }
            if (psnModel.AddUserID != int.MinValue)
            {
                strSql1.Append("[AddUserID]=@AddUserID,");
            }
            if (psnModel.AddUserName != null)
            {
                strSql1.Append("[AddUserName]=@AddUserName,");
            }
            if (psnModel.Birthday != null)
            {
                strSql1.Append("[Birthday]=@Birthday,");
            }
            if (psnModel.DriverCard != null)
            {
                strSql1.Append("[DriverCard]=@DriverCard,");
            }
            if (psnModel.FName != null)
            {
                strSql1.Append("[FName]=@FName,");
            }
            if (psnModel.FNo != null)
            {
                strSql1.Append("[FNo]=@FNo,");
            }
            if (psnModel.IDCard != null)
            {
                strSql1.Append("[IDCard]=@IDCard,");
            }
            if (psnModel.IsDel != int.MinValue)
            {
                strSql1.Append("[IsDel]=@IsDel,");
            }
            if (psnModel.IsLock != int.MinValue)
            {
                strSql1.Append("[IsLock]=@IsLock,");
            }
            if (psnModel.IsLockText != null)
            {
                strSql1.Append("[IsLockText]=@IsLockText,");
            }
            if (psnModel.IsSystem != int.MinValue)
            {
                strSql1.Append("[IsSystem]=@IsSystem,");
            }
            if (psnModel.MaturityDate != null)
            {
                strSql1.Append("[MaturityDate]=@MaturityDate,");
            }
            if (psnModel.NamePinYin != null)
            {
                strSql1.Append("[NamePinYin]=@NamePinYin,");
            }
            if (psnModel.Phone != null)
            {
                strSql1.Append("[Phone]=@Phone,");
            }
            if (psnModel.PictureID != int.MinValue)
            {
                strSql1.Append("[PictureID]=@PictureID,");
            }
            if (psnModel.RegisteDate != null)
            {
                strSql1.Append("[RegisteDate]=@RegisteDate,");
            }
            if (psnModel.Remark != null)
            {
                strSql1.Append("[Remark]=@Remark,");
            }
            if (psnModel.Sex != int.MinValue)
            {
                strSql1.Append("[Sex]=@Sex,");
            }
            if (psnModel.SexText != null)
            {
                strSql1.Append("[SexText]=@SexText,");
            }
            if (psnModel.Tel != null)
            {
                strSql1.Append("[Tel]=@Tel,");
            }
            if (psnModel.UpdateTime != null)
            {
                strSql1.Append("[UpdateTime]=@UpdateTime,");
            }
            if (psnModel.UpdateUserID != int.MinValue)
            {
                strSql1.Append("[UpdateUserID]=@UpdateUserID,");
            }
            if (psnModel.UpdateUserName != null)
            {
                strSql1.Append("[UpdateUserName]=@UpdateUserName,");
            }
            // Drops the trailing comma. The stamped UpdateTime guarantees there is one when called
            // through GetUpdateCommand.
            strSql1.Remove(strSql1.Length - 1, 1);
            // Without WhereForUpdate the row is matched by ID. For example, with ID 5 and only
            // FName set, the result is "Update [Psn] set [FName]=@FName,[UpdateTime]=@UpdateTime
            // where ID=5". Any WhereForUpdate text is appended as it is, without parameters.
            if (string.IsNullOrEmpty(psnModel.WhereForUpdate))
            {
                strSql1.Append(" where ID=" + psnModel.ID);
            }
            else
            {
                strSql1.Append(" where " + psnModel.WhereForUpdate);
            }
            return strSql1.ToString();
        }

        /// <summary>
        /// 把数据表转换成Model的数组
        /// </summary>
        /// <param name="dt">要转化的数据表</param>
        /// <returns>与数据表等量的Model数组</returns>
        public PsnModel[] GetModel(DataTable dt)
        {
            // Returns null, not an empty array, when the table has no rows, and callers such as
            // GetModelByID test for that.
            PsnModel[] reModel = null;

            if (dt.Rows.Count > 0)
            {
                reModel = new PsnModel[dt.Rows.Count];

                #region 给模块赋值
                // Columns are read by name, so the table must contain all 26 columns. That means a
                // GetData call with a narrower field list cannot be passed here.
                DataTableReader dtr = dt.CreateDataReader();
                int i = 0;
                while (dtr.Read())
                {
                    reModel[i] = new PsnModel();
                    reModel[i].Address = dtr["Address"].ToString();
                    // A null AddTime comes back as the current time; a null birthday, registration or maturity
                    // date comes back as null, so Update leaves it as stored.
                    reModel[i].AddTime = dtr["AddTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["AddTime"]);
                    // Integer columns go through ToString and then Convert.ToInt32. A DBNull
                    // becomes "" and makes Convert.ToInt32 throw, so these columns must hold
                    // values.
                    reModel[i].AddUserID = Convert.ToInt32(dtr["AddUserID"].ToString());
                    reModel[i].AddUserName = dtr["AddUserName"].ToString();
                    reModel[i].Birthday = dtr["Birthday"] == DBNull.Value ? null : new BossDateTime(dtr["Birthday"]);
                    reModel[i].DriverCard = dtr["DriverCard"].ToString();
                    reModel[i].FName = dtr["FName"].ToString();
                    reModel[i].FNo = dtr["FNo"].ToString();
                    reModel[i].ID = Convert.ToInt32(dtr["ID"].ToString());
                    reModel[i].IDCard = dtr["IDCard"].ToString();
                    reModel[i].IsDel = Convert.ToInt32(dtr["IsDel"].ToString());
                    reModel[i].IsLock = Convert.ToInt32(dtr["IsLock"].ToString());
                    reModel[i].IsLockText = dtr["IsLockText"].ToString();
                    reModel[i].IsSystem = Convert.ToInt32(dtr["IsSystem"].ToString());
                    reModel[i].MaturityDate = dtr["MaturityDate"] == DBNull.Value ? null : new BossDateTime(dtr["MaturityDate"]);
                    reModel[i].NamePinYin = dtr["NamePinYin"].ToString();
                    reModel[i].Phone = dtr["Phone"].ToString();
                    reModel[i].PictureID = Convert.ToInt32(dtr["PictureID"].ToString());
                    reModel[i].RegisteDate = dtr["RegisteDate"] == DBNull.Value ? null : new BossDateTime(dtr["RegisteDate"]);
                    reModel[i].Remark = dtr["Remark"].ToString();
                    reModel[i].Sex = Convert.ToInt32(dtr["Sex"].ToString());
                    reModel[i].SexText = dtr["SexText"].ToString();
                    reModel[i].Tel = dtr["Tel"].ToString();
                    // Like AddTime, a null UpdateTime comes back as the current time rather than
                    // null.
                    reModel[i].UpdateTime = dtr["UpdateTime"] == DBNull.Value ? BossDateTime.Now : new BossDateTime(dtr["UpdateTime"]);
                    reModel[i].UpdateUserID = Convert.ToInt32(dtr["UpdateUserID"].ToString());
                    reModel[i].UpdateUserName = dtr["UpdateUserName"].ToString();
                    i++;
                }
                // The reader is closed and disposed only after every row is read. An exception in
                // the loop skips this.
                dtr.Close();
                dtr.Dispose();
                #endregion
            }

            return reModel;
        }


        /// <summary>
        /// 得到数据表
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetData(string sWhere)
	    {
            // A non-empty filter always queries the database and never touches the cache.
            if (!string.IsNullOrEmpty(sWhere))
            {
                return GetData(sWhere, "*");
            }

            // With no filter, the full non-deleted list is loaded once and then served from
            // DataCashe until a write clears the key.
            if (!DataCashe.IsContainsKey(this._PsnCasheKey))
            {
                DataCashe.SetDataTable(this._PsnCasheKey, GetData(sWhere, "*"));
            }
            return DataCashe.GetDataTable(this._PsnCasheKey);

        }

	    public DataTable GetData(string sWhere,  string sFields)
	    {
            // An empty order string makes the three-argument overload use its default ordering.
            return GetData(sWhere, sFields,"");
	    }
	    /// <summary>
        /// 得到数据表
        /// </summary>
        /// <returns>数据表</returns>
        public DataTable GetData(string sWhere, string sFields, string sOrder)
        {
            // Deleted rows are always excluded. A caller's filter is given without "where" and is
            // ANDed after IsDel=0.
            if (string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where IsDel=0 ";
            }
            else
            {
                // For example, " id=5" becomes " where IsDel=0 and  id=5".
                sWhere = string.Format(" where IsDel=0 and {0}", sWhere);
            }

            // "*" or an empty field list is expanded to the 26 columns that GetModel reads.
            if (sFields == "*" || string.IsNullOrEmpty(sFields))
            {
                sFields = "[Address],[AddTime],[AddUserID],[AddUserName],[Birthday],[DriverCard],[FName],[FNo],[ID],[IDCard],[IsDel],[IsLock],[IsLockText],[IsSystem],[MaturityDate],[NamePinYin],[Phone],[PictureID],[RegisteDate],[Remark],[Sex],[SexText],[Tel],[UpdateTime],[UpdateUserID],[UpdateUserName]";
            }

            if (string.IsNullOrEmpty(sOrder))
            {
                // Default order is by person number descending, then by ID descending.
                sOrder = " order by FNo desc,ID desc";
            }
            else
            {
                sOrder = string.Format(" order by {0}", sOrder);
            }
            // The fields, filter and order are spliced into the SQL text, not bound as parameters.
            return DBManager.GetDataTable(string.Format("select {0} from Psn {1} {2}", sFields, sWhere, sOrder));
        }

        /// <summary>
        /// Caches the non-deleted persons whose IsLock is 0. Because the filter is non-empty, the
        /// GetData call queries the database rather than reading the all-persons cache.
        /// </summary>
        public DataTable GetDataWithOutLock()
        {
            if (!DataCashe.IsContainsKey(this._PsnWithOutLockCasheKey))
            {
                DataCashe.SetDataTable(this._PsnWithOutLockCasheKey, GetData(" IsLock=0"));
            }
            return DataCashe.GetDataTable(this._PsnWithOutLockCasheKey);
        }

        /// <summary>
        /// 得到数据表
        /// </summary>
        /// <param name="id">主键</param>
        /// <returns>数据表</returns>
        public DataTable GetDataByID(int id)
        {
            // Uses the filtered path, so a deleted person gives an empty table.
            return GetData(string.Format(" id={0}", id));
        }

        /// <summary>
        /// 得到实例
        /// </summary>
        /// <returns>实例</returns>
        public PsnModel GetModelByID(int id)
        {
            // Returns null when the person does not exist or is deleted, and otherwise the first
            // mapped row.
            PsnModel[] psnModel = this.GetModel(this.GetDataByID(id));
            if (psnModel != null)
            {
                return psnModel[0];
            }
            return null;
        }

        /// <summary>
        /// Returns true when the person must be treated as in use. That covers an ID below 1, a
        /// system person, or any non-deleted row in the checked tables that refers to the person or
        /// their account.
        /// </summary>
        public bool IsBeUsed(int id)
        {
            // Non-positive IDs are always reported as in use, so no database lookup is done for
            // them.
            if (id < 1) return true;
            DataTable dt = this.GetDataByID(id);
            // A person flagged IsSystem = 1 counts as in use regardless of references. A missing
            // or deleted person skips this check.
            if (dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0]["IsSystem"].ToString()) == 1) return true;
            string sql = string.Format("select ID from {1} where PsnID={0} and IsDel=0", id, DBTables.Sys_Users);
            // Finds the person's non-deleted account ID. If the scalar comes back null,
            // Convert.ToInt32 yields 0, so the later checks match user ID 0.
            int uid = Convert.ToInt32(DBManager.ExecuteScalar(sql));

            // Reservation is checked on its own because it refers to the person through ManagerID
            // rather than ActPsnID.
            sql = string.Format("SELECT top 1 ManagerID FROM {1} where (ManagerID={0} or AddUserID={2} or UpdateUserID={2}) and IsDel=0", id,
                                 DBTables.Reservation, uid);
            dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }


            // Six tables are checked for the person as acting person or for the account as author
            // or editor. Each part takes at most one row, so any row at all means a reference.
            sql = string.Format("select top 1 ActPsnID from {1} where (ActPsnID={0} or AddUserID={7} or UpdateUserID={7}) and IsDel=0 union all " +
                    "select top 1 ActPsnID from {2} where (ActPsnID={0} or AddUserID={7} or UpdateUserID={7}) and IsDel=0 union all " +
                    "select top 1 ActPsnID from {3} where (ActPsnID={0} or AddUserID={7} or UpdateUserID={7}) and IsDel=0 union all " +
                    "select top 1 ActPsnID from {4} where (ActPsnID={0} or AddUserID={7} or UpdateUserID={7}) and IsDel=0 union all " +
                    "select top 1 ActPsnID from {5} where (ActPsnID={0} or AddUserID={7} or UpdateUserID={7}) and IsDel=0 union all " +
                    "select top 1 ActPsnID from {6} where (ActPsnID={0} or AddUserID={7} or UpdateUserID={7}) and IsDel=0 "
                , id, DBTables.AccessRecord, DBTables.Attendance, DBTables.Dept, DBTables.DeptWifi, DBTables.Document, DBTables.FK, uid);
            dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }

            // These six tables are checked for account references only. {0} is passed but not used
            // in this text.
            sql = string.Format("select top 1 AddUserID from {1} where (AddUserID={7} or UpdateUserID={7}) and IsDel=0 union all " +
                    "select top 1 AddUserID from {2} where (AddUserID={7} or UpdateUserID={7}) and IsDel=0 union all " +
                    "select top 1 AddUserID from {3} where (AddUserID={7} or UpdateUserID={7}) and IsDel=0 union all " +
                    "select top 1 AddUserID from {4} where (AddUserID={7} or UpdateUserID={7}) and IsDel=0 union all " +
                    "select top 1 AddUserID from {5} where (AddUserID={7} or UpdateUserID={7}) and IsDel=0 union all " +
                    "select top 1 AddUserID from {6} where (AddUserID={7} or UpdateUserID={7}) and IsDel=0 "
                    , id, DBTables.Access, DBTables.DeptBudget, DBTables.FKRecord, DBTables.DeptSchedulingItem, DBTables.AccessInterface, DBTables.AccessWifi, uid);
            dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                return true;
            }
            // False only when every check above found nothing.
            return false;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="id">要执行ID</param>
        /// <param name="delUserID">执行人 用户ID</param>
        /// <param name="delUserName"></param>
        /// <returns>执行信息</returns>
        public ExecuteInfo DeletePsn(int id, int delUserID, string delUserName)
        {
            // Deletion is by flag. The person and all of their accounts are marked deleted in one
            // command list, with the person first.
            ExecuteInfo ei; 
            OleDbCommandList sqls = new OleDbCommandList();
            sqls.Add(PublicMethods.SetDataIsDelCommand(DBTables.Psn, id, delUserID, delUserName));
            sqls.Add(PublicMethods.SetDataIsDelCommand(DBTables.Sys_Users, "PsnID=" + id, delUserID, delUserName));

            ei = DBManager.ExecuteNonQueryCmd(sqls);
            if (ei.IsSuccessed)
            {
                //清空缓存
                DataCashe.Remove(this._PsnWithOutLockCasheKey);
                DataCashe.Remove(this._PsnCasheKey);
                // This query has no IsDel filter, so the row just flagged is still found. Access's
                // iif(isnull(...)) turns a null PictureID into 0.
                DataTable dt = DBManager.GetDataTable("select iif(isnull(PictureID),0,PictureID) as PictureID from Psn where id=" + id);
                if (dt.Rows.Count > 0)
                {
                    int PictureID = Convert.ToInt32(dt.Rows[0]["PictureID"].ToString());
                    // The picture is deleted only for a positive ID. PictureBLL's result is
                    // ignored, and DeletePsn still returns the result of the flag update.
                    if (PictureID > 0)
                    {
                        PictureBLL pictureBll = new PictureBLL();
                        pictureBll.DeletePicture(PictureID, delUserID, delUserName);
                    }
                }
            }
            return ei;
        }

        public string GetPsnNameByID(int id)
        {
            // Goes through GetDataByID, so a deleted or missing person gives "" rather than null.
            DataTable dt = this.GetDataByID(id);
            if (dt.Rows.Count > 0)
            {
                return dt.Rows[0]["FName"].ToString();
            }
            return "";

        }
        public ExecuteInfo UpdatePicID(int psnID, int picID)
        {
            // Writes the picture ID directly, with no IsDel filter and no cache clearing. For
            // example, psnID 3 and picID 9 give "Update Psn set PictureID=9 where ID=3".
            string sql = string.Format("Update Psn set {1}={2} where ID={0}",psnID,"PictureID",picID);
            return DBManager.ExecuteNonQuerySql(sql);
        }
	}
}
