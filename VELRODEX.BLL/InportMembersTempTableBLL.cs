/*
 * Imports member data from an Excel sheet into InportMembersTempTable, validates it there with
 * SQL, and then writes the results to the member tables. Every import first takes a batch key
 * (TempID), which is the temp table's current row count. InportData then copies each sheet row
 * into the temp table under that key. Next come cleanup deletes and the shared checks MembersRepit
 * and MemberNotExist; both clear the batch themselves when a check fails. After that, one of four
 * flows runs: it creates new members with initial point and account entries, rewrites existing
 * Init money or point entries, or returns recharge rows to the caller. ClearData deletes the batch
 * once the work is done.
 */
using System;
using System.Windows.Forms;
using System.Data;

using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.DAL;
using VELRODEX.Core.ControlLib;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 会员导入
    /// </summary>
    public class InportMembersTempTableBLL
    {
        //数值型
        private string[] _numberFields = new string[] { "CAccountMoney", "CPoints" };
        //布尔型
        private string[] _boolFields = new string[] { "IsLock", "Sex" };
        //日期型
        private string[] _dateFields = new string[] { "Birthday", "RegisteDate", "MaturityDate" };
        //会员资料字段
        private InportDBField[] _addMembersFields=new InportDBField[]{
            new InportDBField("会员等级","MemberTypeName",true)
            ,new InportDBField("编号","FNo")
            ,new InportDBField("名称","FName",true)
            ,new InportDBField("性别","Sex")
            ,new InportDBField("出生日期","Birthday")
            ,new InportDBField("身份证","IDCard")
            ,new InportDBField("驾驶证","DriverCard")
            ,new InportDBField("电话","Tel")
            ,new InportDBField("手机","Phone")
            ,new InportDBField("注册日期","RegisteDate")
            ,new InportDBField("有效日期","MaturityDate")
            ,new InportDBField("初始积分","CPoints")
            ,new InportDBField("帐户初始金额","CAccountMoney")
            ,new InportDBField("住址","Address")
            ,new InportDBField("停用","IsLock")
            ,new InportDBField("备注","Remark")
        };
        //初始化金额
        private InportDBField[] _initMoneyFields = new InportDBField[]{
            new InportDBField("会员编号","FNo",true)                
            ,new InportDBField("初始金额","CAccountMoney",true)
            ,new InportDBField("初始日期","RegisteDate")
        };

        //初始化积分
        private InportDBField[] _initPointFields = new InportDBField[]{
            new InportDBField("会员编号","FNo",true)                
            ,new InportDBField("初始积分","CPoints",true)
            ,new InportDBField("初始日期","RegisteDate")
        };

        //充值资料
        private InportDBField[] _inMoneyFields=new InportDBField[]{
            new InportDBField("会员编号","FNo",true)
            ,new InportDBField("充值金额","CAccountMoney")
            ,new InportDBField("赠送金额","CPoints")
        };

        /// <summary>
        /// 构造
        /// </summary>
        public InportMembersTempTableBLL()
        {
        }

        /// <summary>
        /// 会员资料字段
        /// </summary>
        public InportDBField[] AddMembersFields
        {
            // Returns the array instance itself, not a copy, so a caller that changes an element
            // changes it for this object too.
            get { return _addMembersFields; }
        }

        /// <summary>
        /// 初始化金额
        /// </summary>
        public InportDBField[] InitMoneyFields
        {
            // Same pattern: the stored array is returned directly.
            get { return _initMoneyFields; }
        }

        /// <summary>
        /// 初始化积分
        /// </summary>
        public InportDBField[] InitPointFields
        {
            // Same pattern: the stored array is returned directly.
            get { return _initPointFields; }
        }

        /// <summary>
        /// 充值资料
        /// </summary>
        public InportDBField[] InMoneyFields
        {
            // In this map the recharge amount goes into the CAccountMoney column and the gift
            // amount into CPoints; InportInMoney renames them InMoney and GiveMoney when it reads
            // them back.
            get { return _inMoneyFields; }
        }


        /// <summary>
        /// 附加会员导入
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="addMemberType">自动会员等级</param>
        /// <param name="autoNo">自动会员编号</param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <returns></returns>
        public ExecuteInfo InportByAddMembers(string filePath,string sheetName, string excelFields, string dbFields,bool addMemberType,bool autoNo, int addUserID, string addUserName)
        {

            // The batch key is the temp table's current row count. For example, 5 leftover rows
            // give TempID 5 and an empty table gives 0. Every later statement filters on this key,
            // so only this import's rows are touched.
            int tempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportMembersTempTable"));

            // On success, InportData's Message holds the number of sheet rows turned into insert
            // statements, not an error text.
            ExecuteInfo e = this.InportData(filePath, sheetName, excelFields, dbFields, tempID);

            // The || short-circuits, so a failed load's error message is never parsed as a number;
            // a load of zero rows also returns here unchanged.
            if (!e.IsSuccessed || Convert.ToInt32(e.Message) <= 0)
            {
                return e;
            }

            string sql = "";
            //清除空数据
            sql = string.Format("delete from {0} where (MemberTypeName='' and FName='') and {0}.TempID={1}"
                , DBTables.InportMembersTempTable
                , tempID);
            // Drops blank spreadsheet lines, meaning rows where both the level and the name are
            // empty; the result is not checked before e is reused.
            e = DBManager.ExecuteNonQuerySql(sql);


            // Once fully blank rows are gone, any remaining row with only one of level or name
            // empty fails the whole batch.
            sql = string.Format("select top 1 ID from {0} where (MemberTypeName='' or FName='') and {0}.TempID={1}"
                , DBTables.InportMembersTempTable
                , tempID);
            DataTable data = DBManager.GetDataTable(sql);
            if (data.Rows.Count > 0)
            {
                ClearData(tempID);
                return new ExecuteInfo(false, "有会员等级或名称为空！");
            }




            // Multi-table UPDATE that links each batch row to a non-deleted member with the same
            // FNo by copying that member's ID into MemberID.
            sql = string.Format("update {0},{1} set {0}.MemberID={1}.ID where {0}.TempID = {2} and {1}.FNo = {0}.FNo and {1}.IsDel=0"
                    , DBTables.InportMembersTempTable
                    , DBTables.Members
                    , tempID);
            e = DBManager.ExecuteNonQuerySql(sql);
            // Any linked row means its number is already in use, so those numbers are collected,
            // once each and in order, for the error text.
            sql = string.Format("select FNo from {0} where TempID={1} and MemberID>0 group by FNo order by FNo"
                , DBTables.InportMembersTempTable
                , tempID);
            data = DBManager.GetDataTable(sql);
            if (data.Rows.Count > 0)
            {
                // Builds ",A01,A02"; the Substring(1) below strips the leading comma. The
                // Rows.Count > 0 guard keeps the string from being empty at that point.
                string no = "";
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    no += "," + data.Rows[i]["FNo"].ToString();
                }
                no = no.Substring(1);
                // Clears the batch before reporting so its rows do not linger under this TempID.
                ClearData(tempID);
                return new ExecuteInfo(false, string.Format("会员编号已存在：{0}", no));
            }






            // MembersRepit already cleared the batch when it fails, so the error is returned as
            // is.
            e = MembersRepit(tempID);
            if (!e.IsSuccessed)
            {
                return e;
            }

            //修正会员等级
            SQLList sqlList = new SQLList();




            // Resolves each row's MemberTypeID by matching the level name against
            // CommonData_MemberType and taking its FValue.
            sqlList.Add(string.Format("update {0},{1} set {0}.MemberTypeID={1}.FValue where {0}.TempID = {2} and {1}.MemberTypeName = {0}.MemberTypeName"
                , DBTables.InportMembersTempTable
                , DBTables.CommonData_MemberType
                , tempID
                ));

            e = DBManager.ExecuteNonQuerySql(sqlList);
            if (!e.IsSuccessed)
            {
                ClearData(tempID);
                return new ExecuteInfo(false, string.Format("查找会员等级失败！{0}", e.Message));
            }



            sql = string.Format("select ID,MemberTypeID from {0} where TempID={1} and (FNo='' or FNo is NULL)"
                , DBTables.InportMembersTempTable
                , tempID
                );
            // Rows without a number are captured now, before any levels are added, because the
            // auto-numbering step below assigns numbers by these temp-row IDs.
            DataTable dtNoAutoNo = DBManager.GetDataTable(sql);
            // Blank numbers are allowed only when autoNo is set; otherwise the batch is rejected.
            if (dtNoAutoNo.Rows.Count > 0 && !autoNo)
            {
                ClearData(tempID);
                return new ExecuteInfo(false, "有会员编号为空！");
            }




            // Lists each level name, once, that the lookup left with MemberTypeID zero or less.
            sql = string.Format("select min(FNo) as MinFNo,MemberTypeName from {0} where TempID={1} and MemberTypeID<=0 group by MemberTypeName"
                , DBTables.InportMembersTempTable
                , tempID
                );
            data = DBManager.GetDataTable(sql);
            if (data.Rows.Count > 0)
            {
                // Without addMemberType, unknown levels reject the batch and are listed
                // comma-separated.
                if (!addMemberType)
                {
                    string memberType = "";
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        memberType += "," + data.Rows[i]["MemberTypeName"].ToString();
                    }
                    memberType = memberType.Substring(1);
                    ClearData(tempID);
                    return new ExecuteInfo(false, string.Format("有未找到的会员等级：{0}", memberType));
                }
                else
                {
                    // Each missing level is inserted through CommonDataBLL under the importing
                    // user; the first failure clears the batch and stops.
                    CommonDataBLL memberTypeBLL = new CommonDataBLL(CommonDataTypes.MemberType);
                    for (int i = 0; i < data.Rows.Count; i++)
                    {
                        e = memberTypeBLL.Insert(data.Rows[i]["MemberTypeName"].ToString(), "", Is.No, addUserID, addUserName);
                        if (!e.IsSuccessed)
                        {
                            ClearData(tempID);
                            return new ExecuteInfo(false, string.Format("新增会员等级失败！{0}", e.Message));
                        }

                    }
                    //修正会员等级
                    sql = string.Format("update {0},{1} set {0}.MemberTypeID={1}.FValue where {0}.TempID = {2} and {1}.MemberTypeName = {0}.MemberTypeName"
                        , DBTables.InportMembersTempTable
                        , DBTables.CommonData_MemberType
                        , tempID
                        );
                    // Re-runs the level lookup so rows whose levels were just created get their
                    // new IDs; the result is not checked.
                    e = DBManager.ExecuteNonQuerySql(sql);
                }
            }


            string newNo = "";
            if (dtNoAutoNo.Rows.Count > 0)
            {
                if (autoNo)
                {
                    CommonDataType_MemberType autoType = new CommonDataType_MemberType();

                    // The first blank row takes the number from GetNewNo as is. Each later row
                    // adds 1 to the last three characters and zero-pads them back to three digits.
                    newNo = PublicMethods.GetNewNo(DBTables.Members);
                    int newNoTail = 0;
                    for (int i = 0; i < dtNoAutoNo.Rows.Count; i++)
                    {
                        if (i != 0)
                        {
                            // Requires the last three characters to be digits, because
                            // Convert.ToInt32 throws otherwise. Example: "M0098" keeps the prefix
                            // "M0", and 98+1=99 gives "M0099"; the next step gives 100 and
                            // "M0100".
                            newNoTail = Convert.ToInt32(newNo.Substring(newNo.Length - 3)) + 1;
                            if (newNoTail < 10)
                            {
                                newNo = newNo.Substring(0, newNo.Length - 3) + "00" + newNoTail;
                            }
                            else if (newNoTail < 100)
                            {
                                newNo = newNo.Substring(0, newNo.Length - 3) + "0" + newNoTail;
                            }
                            else
                            {
                                newNo = newNo.Substring(0, newNo.Length - 3) + newNoTail;
                            }
                        }

                        // Writes the generated number onto the specific temp row by its ID; a
                        // failure clears the batch.
                        sql = string.Format("update {0} set {0}.FNo='{1}' where {0}.ID = {2} "
                            , DBTables.InportMembersTempTable
                            , newNo
                            , dtNoAutoNo.Rows[i]["ID"].ToString()
                            );
                        e = DBManager.ExecuteNonQuerySql(sql);
                        if (!e.IsSuccessed)
                        {
                            ClearData(tempID);
                            return new ExecuteInfo(false, string.Format("会员自动编号失败！{0}", e.Message));
                        }
                    }

                    // Runs the duplicate check again, because a generated number can collide with
                    // a number typed into another row of the same batch.
                    e = MembersRepit(tempID);
                    if (!e.IsSuccessed)
                    {
                        return e;
                    }




                }
            }


            // Takes the highest FNo across non-deleted members and this batch, compared as text.
            // It is later passed to RecordMaxNo.
            sql = string.Format("select max(MaxFNo) as NewNo from(select max(FNo) as MaxFNo from Members where IsDel=0 union select max(FNo) as MaxFNo from {0} where TempID = {1})t"
                , DBTables.InportMembersTempTable
                , tempID
                );
            newNo = DBManager.ExecuteScalar(sql).ToString();
            //表中无数据
            if (newNo == "")
            {
                return new ExecuteInfo(true, "0");
            }


            // Empties the list so the earlier level-lookup statement is not executed a second time
            // with the inserts.
            sqlList.RemoveAll();

            // Fills the display text from the 0/1 values that InportData normalized: 1 becomes 是,
            // and anything else becomes 否.
            sqlList.Add(
                string.Format("update {0} set IsLockText=iif(IsLock=1,'是','否') where {0}.TempID = {1} "
                , DBTables.InportMembersTempTable
                , tempID
                ));

            // Sex 1 becomes 男, and any other value becomes 女.
            sqlList.Add(
                string.Format("update {0} set SexText=iif(Sex=1,'男','女') where {0}.TempID = {1} "
                , DBTables.InportMembersTempTable
                , tempID
                ));


            // Insert-select that copies the listed columns of this batch into Members. The user ID
            // and name are written into both the Add and Update audit columns.
            string strSql = "insert into Members({0},AddUserID,AddUserName,UpdateUserID,UpdateUserName) select {0},'{2}' as AddUserID,'{3}' as AddUserName,'{2}' as UpdateUserID,'{3}' as UpdateUserName from InportMembersTempTable where TempID = {1}";
            // Single quotes in the user name are doubled so the name stays inside its SQL string
            // literal.
            sql = string.Format(strSql
                , "[Address],[Birthday],[CAccountMoney],[CPoints],[DriverCard],[FName],[FNo],[IDCard],[IsLock],[IsLockText],[MaturityDate],[MemberTypeID],[MemberTypeName],[Phone],[PicturePath],[RegisteDate],[Remark],[Sex],[SexText],[Tel]"
                , tempID
                , addUserID
                , (addUserName ?? "").Replace("'", "''")
                );
            sqlList.Add(sql);



            // The two text updates and the insert run as one list; a failure clears the batch and
            // reports the error.
            e = DBManager.ExecuteNonQuerySql(sqlList);
            if (!e.IsSuccessed)
            {
                ClearData(tempID);
                return new ExecuteInfo(false, string.Format("会员导入失败！{0}", e.Message));
            }

            // Links the temp rows to the members just inserted, using FNo, so the read-back below
            // can use the new MemberIDs.
            sql = string.Format("update {0},{1} set {0}.MemberID={1}.ID where {0}.TempID = {2} and {1}.FNo = {0}.FNo and {1}.IsDel=0"
                   , DBTables.InportMembersTempTable
                   , DBTables.Members
                   , tempID
                   );
            e = DBManager.ExecuteNonQuerySql(sql);

            // Reads back only the rows that were linked, in member ID order, as the source for the
            // ledger entries.
            sql = string.Format("select {2} from {0} where TempID={1} and MemberID>0 order by MemberID"
                , DBTables.InportMembersTempTable
                , tempID
                , "[Address],[Birthday],[CAccountMoney],[CPoints],[DriverCard],[FName],[FNo],[ID],[IDCard],[IsLock],[IsLockText],[MaturityDate],[MemberID],[MemberTypeID],[MemberTypeName],[Phone],[PicturePath],[RegisteDate],[Remark],[Sex],[SexText],[Tel],[TempID]"
                );
            data = DBManager.GetDataTable(sql);

            if (data.Rows.Count > 0)
            {
                //更改编号
                PublicMethods.RecordMaxNo(DBTables.Members, newNo);


                // One point model is reused for every row: fields shared by all rows are set once
                // here, and the per-member fields are overwritten inside the loop.
                MemberPointBLL memberPointBLL = new MemberPointBLL();
                MemberPointModel pointModel = new MemberPointModel();
                // Every entry in this import shares the same action date and add time.
                pointModel.ActDate = BossDateTime.NowDate;
                pointModel.AddTime = BossDateTime.Now;
                pointModel.AddUserID = addUserID;
                pointModel.AddUserName = addUserName;
                pointModel.UpdateUserID = pointModel.AddUserID;
                pointModel.UpdateUserName = pointModel.AddUserName;
                pointModel.UpdateTime = pointModel.AddTime;
                pointModel.BillType = MemberPointTypes.Init.ToString();
                pointModel.BillTypeText = new MemberPointTypeBLL().GetTextByValue(pointModel.BillType);
                pointModel.IsDel = 0;



                // The account model mirrors the point model and copies its dates, so each member's
                // two Init entries carry matching timestamps.
                MemberAccountBLL memberAccountBLL = new MemberAccountBLL();
                MemberAccountModel accountModel = new MemberAccountModel();
                accountModel.ActDate = pointModel.ActDate;
                accountModel.AddTime = pointModel.AddTime;
                accountModel.AddUserID = addUserID;
                accountModel.AddUserName = addUserName;
                accountModel.UpdateUserID = accountModel.AddUserID;
                accountModel.UpdateUserName = accountModel.AddUserName;
                accountModel.UpdateTime = accountModel.AddTime;
                accountModel.BillType = MemberAccountBillTypes.Init.ToString();
                accountModel.BillTypeText = new MemberAccountDataTypeBLL().GetTextByValue(accountModel.BillType);
                accountModel.IsDel = 0;

                decimal point = 0;//积分
                decimal accountMoney = 0;//帐户金额
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    //会员表初始积分
                    pointModel.FNo = PublicMethods.GetNewNo(DBTables.MemberPoint);
                    // Member fields come from the read-back row; the account model below copies
                    // them from the point model.
                    pointModel.MemberID = Convert.ToInt32(data.Rows[i]["MemberID"].ToString());
                    pointModel.MemberName = data.Rows[i]["FName"].ToString();
                    pointModel.MemberNo = data.Rows[i]["FNo"].ToString();
                    pointModel.MemberTypeID = Convert.ToInt32(data.Rows[i]["MemberTypeID"].ToString());
                    pointModel.MemberTypeName = data.Rows[i]["MemberTypeName"].ToString();

                    // CPoints was already clamped to zero or more by InportData, so this value is
                    // never negative.
                    point = Convert.ToDecimal(data.Rows[i]["CPoints"]);
                    pointModel.AddPoints = 0;
                    pointModel.MinusPoints = 0;
                    pointModel.PointsAmount = point;
                    pointModel.Remark = "初始积分";
                    // A zero value falls to the else branch, which leaves ActPoints, AddPoints and
                    // MinusPoints all at 0.
                    if (point > 0)
                    {
                        pointModel.ActPoints = point;
                        pointModel.AddPoints = point;
                    }
                    else
                    {
                        pointModel.ActPoints = -point;
                        pointModel.MinusPoints = -point;
                    }
                    // The Insert result is not checked, and the loop continues with the next row.
                    memberPointBLL.Insert(pointModel);

                    //会员帐户初始余额
                    accountModel.FNo = PublicMethods.GetNewNo(DBTables.MemberAccount);
                    accountModel.MemberID = pointModel.MemberID;
                    accountModel.MemberName = pointModel.MemberName;
                    accountModel.MemberNo = pointModel.MemberNo;
                    accountModel.MemberTypeID = pointModel.MemberTypeID;
                    accountModel.MemberTypeName = pointModel.MemberTypeName;

                    // CAccountMoney is not clamped, so negative balances reach this point.
                    accountMoney = Convert.ToDecimal(data.Rows[i]["CAccountMoney"]);
                    accountModel.AddMoney = 0;
                    accountModel.MinusMoney = 0;
                    accountModel.MoneyAmount = accountMoney;
                    accountModel.Remark = "初始帐户金额";
                    // Example: -50 gives ActMoney 50, MinusMoney 50 and MoneyAmount -50, so the
                    // sign is kept only in MoneyAmount.
                    if (accountMoney > 0)
                    {
                        accountModel.ActMoney = accountMoney;
                        accountModel.AddMoney = accountMoney;
                    }
                    else
                    {
                        accountModel.ActMoney = -accountMoney;
                        accountModel.MinusMoney = -accountMoney;
                    }
                    memberAccountBLL.Insert(accountModel);
                }
            }


            // Clears the batch; the count returned is the number of members read back, not the
            // number of sheet rows.
            ClearData(tempID);
            return new ExecuteInfo(true, data.Rows.Count.ToString());
        }


        /// <summary>
        /// 会员初始金额导入
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <returns></returns>
        public ExecuteInfo InportMemberInitMoney(string filePath, string sheetName, string excelFields, string dbFields, int addUserID, string addUserName)
        {

            #region 导入数据校验
            // Batch key and load work as in InportByAddMembers.
            int tempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportMembersTempTable"));

            ExecuteInfo e = this.InportData(filePath, sheetName, excelFields, dbFields, tempID);

            if (!e.IsSuccessed || Convert.ToInt32(e.Message) <= 0)
            {
                return e;
            }

            string sql = "";
            //清除空数据
            sql = string.Format("delete from {0} where (FNo='' or FNo is NULL) and TempID={1}"
                , DBTables.InportMembersTempTable
                , tempID
                );
            // Rows without a member number are dropped instead of rejected.
            e = DBManager.ExecuteNonQuerySql(sql);

            // Links every row to an existing member and fails, clearing the batch, if any number
            // is unknown.
            e = this.MemberNotExist(tempID);
            if (!e.IsSuccessed)
            {
                return e;
            }

            //会员编号是否重复
            e = this.MembersRepit(tempID);
            if (!e.IsSuccessed)
            {
                return e;
            }


            //检验之前是否有记录，有则不允许初始化
            sql = string.Format("SELECT {1}.ID, {1}.MemberID,{1}.MemberNo,{1}.MemberName,{0}.RegisteDate as ActDate,{0}.CAccountMoney FROM {1} INNER JOIN {0} ON {1}.MemberID = {0}.MemberID where {1}.BillType='{3}' and {1}.IsDel=0 and {0}.TempID={2}"
                , DBTables.InportMembersTempTable
                , DBTables.MemberAccount
                , tempID
                , MemberAccountBillTypes.Init
                );
            // Joins each batch row to its member's non-deleted Init account entry. The new date
            // comes from the sheet's RegisteDate, which InportData sets to today when that column
            // is mapped but invalid. Members without an Init entry produce no row and are not
            // updated.
            DataTable data = DBManager.GetDataTable(sql);

            MemberAccountBLL memberAccountBLL = new MemberAccountBLL();
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // HaveBeforeRecord receives the Init entry ID, the member and the new date. The
                // first member that already has earlier records stops the import.
                if (memberAccountBLL.HaveBeforeRecord(Convert.ToInt32(data.Rows[i]["ID"].ToString()), Convert.ToInt32(data.Rows[i]["MemberID"].ToString())
                    , new BossDateTime(data.Rows[i]["ActDate"].ToString())))
                {
                    return new ExecuteInfo(false, "会员：" + data.Rows[i]["MemberNo"].ToString() + " " + data.Rows[i]["MemberName"].ToString() + "在 " + data.Rows[i]["ActDate"].ToString() + " 前 已有购买记录");
                }
            }




            #endregion

            MembersBLL membersBLL = new MembersBLL();

            int id = 0;
            decimal point = 0;
            MemberAccountModel model = null;
            for (int i = 0; i < data.Rows.Count; i++)
            {
                id = Convert.ToInt32(data.Rows[i]["ID"].ToString());
                // Loads the existing Init entry by its ledger ID and edits it in place instead of
                // inserting a new one.
                model = memberAccountBLL.GetModelByID(id);
                point = Convert.ToDecimal(data.Rows[i]["CAccountMoney"].ToString());
                model.ActMoney = point;
                model.MoneyAmount = point;
                model.ActDate = new BossDateTime(data.Rows[i]["ActDate"].ToString());
                // Here ActMoney and MoneyAmount both keep the sign. Example: -30 gives ActMoney
                // -30, MoneyAmount -30 and MinusMoney 30.
                if (point < 0)
                {
                    model.AddMoney = 0;
                    model.MinusMoney = -point;
                }
                else
                {
                    model.AddMoney = point;
                    model.MinusMoney = 0;
                }
                model.UpdateTime = BossDateTime.Now;
                model.UpdateUserID = addUserID;
                model.UpdateUserName = addUserName;

                memberAccountBLL.Update(model);
                // Passes the ledger entry ID, the same value given to GetModelByID above.
                membersBLL.UpdateInAcountMoneyAmount(id);
            }

            // The count returned is the number of Init entries rewritten.
            this.ClearData(tempID);
            return new ExecuteInfo(true, data.Rows.Count.ToString());
        }


        /// <summary>
        /// 会员初始积分导入
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="addUserID"></param>
        /// <param name="addUserName"></param>
        /// <returns></returns>
        public ExecuteInfo InportMemberInitPoint(string filePath, string sheetName, string excelFields, string dbFields, int addUserID, string addUserName)
        {

            #region 导入数据校验
            // Batch key, load, blank-number removal and member checks follow the same order as the
            // money import.
            int tempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportMembersTempTable"));

            ExecuteInfo e = this.InportData(filePath, sheetName, excelFields, dbFields, tempID);

            if (!e.IsSuccessed || Convert.ToInt32(e.Message) <= 0)
            {
                return e;
            }

            string sql = "";
            //清除空数据
            sql = string.Format("delete from {0} where (FNo='' or FNo is NULL) and TempID={1}"
                , DBTables.InportMembersTempTable
                , tempID
                );
            e = DBManager.ExecuteNonQuerySql(sql);

            e = this.MemberNotExist(tempID);
            if (!e.IsSuccessed)
            {
                return e;
            }

            //会员编号是否重复
            e = this.MembersRepit(tempID);
            if (!e.IsSuccessed)
            {
                return e;
            }


            //检验之前是否有记录，有则不允许初始化
            sql = string.Format("SELECT {1}.ID, {1}.MemberID,{1}.MemberNo,{1}.MemberName,{0}.RegisteDate as ActDate,{0}.CPoints FROM {1} INNER JOIN {0} ON {1}.MemberID = {0}.MemberID where {1}.BillType='Init' and {1}.IsDel=0 and {0}.TempID={2}"
                , DBTables.InportMembersTempTable
                , DBTables.MemberPoint
                , tempID
                );
            // Same join as the money import, but against MemberPoint, with the Init bill type
            // written as a literal.
            DataTable data = DBManager.GetDataTable(sql);

            MemberPointBLL memberPointBLL = new MemberPointBLL();
            MemberPointModel model = null;
            for (int i = 0; i < data.Rows.Count; i++)
            {
                // The first member whose earlier non-Init point records conflict with the new date
                // stops the import.
                if (memberPointBLL.HaveBeforePoint(Convert.ToInt32(data.Rows[i]["ID"].ToString()), Convert.ToInt32(data.Rows[i]["MemberID"].ToString())
                       , new BossDateTime(data.Rows[i]["ActDate"].ToString())))
                {
                    return new ExecuteInfo(false, "会员：" + data.Rows[i]["MemberNo"].ToString() + " " + data.Rows[i]["MemberName"].ToString() + "在 " + data.Rows[i]["ActDate"].ToString() + " 前已有非初始化的积分记录");
                }
            }

            #endregion

            int id = 0;
            decimal point = 0;
            for (int i = 0; i < data.Rows.Count; i++)
            {
                //会员初始积分
                id = Convert.ToInt32(data.Rows[i]["ID"].ToString());
                // Loads the existing Init point entry by ID and edits it in place.
                model = memberPointBLL.GetModelByID(id);
                point = Convert.ToDecimal(data.Rows[i]["CPoints"].ToString());
                model.ActPoints = point;
                model.ActDate = new BossDateTime(data.Rows[i]["ActDate"].ToString());
                // PointsAmount takes the absolute value; because InportData clamps CPoints, point
                // is zero or more here, so the else branch is the one normally taken.
                if (point < 0)
                {
                    model.AddPoints = 0;
                    model.MinusPoints = -point;
                    model.PointsAmount = -point;
                }
                else
                {
                    model.AddPoints = point;
                    model.MinusPoints = 0;
                    model.PointsAmount = point;
                }
                model.UpdateTime = BossDateTime.Now;
                model.UpdateUserID = addUserID;
                model.UpdateUserName = addUserName;

                // The Update result is not checked.
                memberPointBLL.Update(model);
            }

            this.ClearData(tempID);
            return new ExecuteInfo(true, data.Rows.Count.ToString());
        }


        /// <summary>
        /// 会员充值导入已经导入的数据
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <returns></returns>
        public ExecuteInfo InportInMoney(string filePath, string sheetName, string excelFields, string dbFields, ref DataTable inportData)
        {
            // Reset first so the caller gets null on every early return.
            inportData = null;
            #region 导入数据校验
            int tempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportMembersTempTable"));

            ExecuteInfo e = this.InportData(filePath, sheetName, excelFields, dbFields, tempID);

            if (!e.IsSuccessed || Convert.ToInt32(e.Message) <= 0)
            {
                return e;
            }

            string sql = "";
            //清除空数据
            sql = string.Format("delete from {0} where (FNo='' or FNo is NULL) and TempID={1}"
                , DBTables.InportMembersTempTable
                , tempID
                );
            e = DBManager.ExecuteNonQuerySql(sql);

            // Same blank-number removal, member-existence check and duplicate check as the init
            // imports.
            e = this.MemberNotExist(tempID);
            if (!e.IsSuccessed)
            {
                return e;
            }

            //会员编号是否重复
            e = this.MembersRepit(tempID);
            if (!e.IsSuccessed)
            {
                return e;
            }

            #endregion

            // Returns each member's recharge and gift amounts; GiveMoney comes from CPoints, which
            // InportData set to zero if negative.
            sql = string.Format("select MemberID,CAccountMoney as InMoney,CPoints as GiveMoney from {0} where TempID={1}"
                , DBTables.InportMembersTempTable
                , tempID
                );
            inportData = DBManager.GetDataTable(sql);

            // The rows are already in memory, so the batch can be cleared before the caller uses
            // inportData.
            this.ClearData(tempID);
            // Unlike the other imports, success carries an empty message rather than a count.
            return new ExecuteInfo(true, "");
        }
        #region 公共方法


        /// <summary>
        /// 清除数据
        /// </summary>
        /// <param name="tempID"></param>
        private void ClearData(int tempID)
        {
            // Deletes every temp row under this batch key; the helpers call it themselves on
            // failure.
            DBManager.ExecuteNonQuerySql("delete from InportMembersTempTable where TempID=" + tempID);
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="tempID">临时表ID</param>
        /// <returns></returns>
        private ExecuteInfo InportData(string filePath,string sheetName, string excelFields, string dbFields, int tempID)
        {
            // Reads only the requested columns from the named sheet.
            DataTable data = DBManager.GetExcelData(filePath,sheetName, excelFields);

            // Brackets are stripped so the names match DataTable columns. Excel and DB field names
            // pair up by position, so both lists must have the same count and order.
            string strExcelFields = excelFields.Replace("[", "").Replace("]", "");
            string[] excelField = strExcelFields.Split(',');
            string[] dbField = dbFields.Split(',');
            string value = "";
            string valueList = "";
            SQLList sqlList = new SQLList();

            // Each statement starts with TempID and then receives one value per mapped column in
            // the loop below.
            string strSql = string.Format("insert into InportMembersTempTable(TempID,{0}) values({1}"
                , dbFields
                , tempID
                );
            // Default for an unparsable RegisteDate in this run.
            string registDate = BossDateTime.Today;//当前日期
            for (int i = 0; i < data.Rows.Count; i++)
            {
                valueList = strSql;
                for (int j = 0; j < excelField.Length; j++)
                {
                    // A straight single quote becomes a full-width quote so it cannot close a SQL
                    // literal.
                    value = data.Rows[i][excelField[j]].ToString().Replace("'", "‘");//'替换为‘



                    if (Array.IndexOf(_boolFields, dbField[j]) != -1)//布尔型
                    {
                        // Removes half-width and full-width spaces. "0" and "1" are kept, 男 and 是
                        // become 1, and anything else, including empty, becomes 0.
                        value = value.Replace(" ", "").Replace("　", "");
                        if (value != "0" && value != "1")
                        {
                            if (value == "男" || value == "是")
                            {
                                value = "1";//男
                            }
                            else
                            {
                                value = "0";//女
                            }
                        }
                        valueList += "," + value;
                    }
                    else if (Array.IndexOf(_numberFields, dbField[j]) != -1)//数值型
                    {
                        value = value.Replace(" ", "").Replace("　", "");
                        // Values that are not numeric, such as an empty cell, become 0; "12.5"
                        // stays as written.
                        if (!DataManager.IsNumber(value))
                        {
                            value = "0";
                        }
                        valueList += "," + value;
                    }
                    else if (Array.IndexOf(_dateFields, dbField[j]) != -1)//日期型
                    {
                        // An invalid date becomes a fixed Birthday default, today for RegisteDate,
                        // or a fixed MaturityDate default. Dates are wrapped in # as date literals
                        // and, unlike the other types, are not stripped of spaces.
                        if (!DataManager.IsDateTime(value))
                        {
                            if (dbField[j] == "Birthday")
                            {
                                value = "2000-01-01";
                            }
                            else if (dbField[j] == "RegisteDate")
                            {
                                value = registDate;
                            }
                            else
                            {
                                value = "2030-01-01";
                            }
                        }
                        valueList += ",#" + value + "#";
                    }
                    else
                    {
                        // Text fields lose every space, including inner ones, so "No. 5 Road" is
                        // stored as "No.5Road".
                        value = value.Replace(" ", "").Replace("　", "");
                        valueList += ",'" + value + "'";
                    }

                }
                valueList += ")";
                sqlList.Add(valueList);
            }
            // An empty sheet executes nothing and falls through to a success with count 0.
            if (sqlList.Length > 0)
            {
                ExecuteInfo e = DBManager.ExecuteNonQuerySql(sqlList);
                if (!e.IsSuccessed)
                {
                    return new ExecuteInfo(false, string.Format("会员导入失败！{0}", e.Message));
                }
                else//且将负数设为0
                {
                    // Only CPoints is clamped to zero; CAccountMoney keeps negative values. This
                    // update's result is not checked.
                    DBManager.ExecuteNonQuerySql(string.Format("update {0} set {2}=0 where TempID = {1} and {2}<0 "
                    , DBTables.InportMembersTempTable
                    , tempID
                    , "CPoints"
                    ));
                }
            }

            // The count includes blank lines that the callers delete afterwards.
            return new ExecuteInfo(true, sqlList.Length.ToString());
        }



        /// <summary>
        /// 会员编号重复
        /// </summary>
        /// <param name="tempID"></param>
        /// <returns></returns>
        private ExecuteInfo MembersRepit(int tempID)
        {
            //是否重复
            string sql = string.Format("select FNo from {0} where TempID={1} and FNo<>'' group by FNo having count(*)>1 order by FNo"
                , DBTables.InportMembersTempTable
                , tempID
                );
            DataTable data = DBManager.GetDataTable(sql);
            // Any duplicate clears the batch and is reported comma-separated, for example
            // "A01,A03".
            if (data.Rows.Count > 0 && data.Rows[0]["FNo"].ToString() != "")
            {
                string no = "";
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    no += "," + data.Rows[i]["FNo"].ToString();
                }
                no = no.Substring(1);
                this.ClearData(tempID);
                return new ExecuteInfo(false, String.Format("有会员编号重复：{0}", no));
            }
            return new ExecuteInfo(true, "");
        }


        /// <summary>
        /// 会员是否不存在
        /// </summary>
        /// <param name="tempID"></param>
        /// <returns></returns>
        private ExecuteInfo MemberNotExist(int tempID)
        {
            // Same link-by-FNo update as in the member import, restricted to non-deleted members.
            string sql = string.Format("update {0},{1} set {0}.MemberID={1}.ID where {0}.TempID = {2} and {1}.FNo = {0}.FNo and {1}.IsDel=0"
                       , DBTables.InportMembersTempTable
                       , DBTables.Members
                       , tempID
                       );
            DBManager.ExecuteNonQuerySql(sql);
            // Lists each number whose rows still have MemberID of zero or less after the link.
            sql = string.Format("select FNo from {0} where TempID={1} and MemberID<=0 group by FNo order by FNo"
                , DBTables.InportMembersTempTable
                , tempID
                );
            DataTable data = DBManager.GetDataTable(sql);
            if (data.Rows.Count > 0)
            {
                string no = "";
                for (int i = 0; i < data.Rows.Count; i++)
                {
                    no += "," + data.Rows[i]["FNo"].ToString();
                }
                no = no.Substring(1);
                // Clears the batch before reporting the unknown numbers, so callers return the
                // result directly.
                this.ClearData(tempID);
                return new ExecuteInfo(false, string.Format("会员编号不存在：{0}", no));
            }
            return new ExecuteInfo(true, "");
        }
        #endregion
    }
}
