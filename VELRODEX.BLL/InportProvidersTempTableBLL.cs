/*
 * Imports supplier rows from an Excel sheet into a staging table, tagging every row with a batch
 * key (TempID). It then validates and resolves the rows with SQL run against that batch, and
 * either creates new Providers with an opening-balance account record each, or rewrites the
 * opening-balance records of existing suppliers. Both public paths must call InportData first,
 * because every later query reads only the staged rows of that batch. ClearData deletes the batch
 * when an import finishes and on most rejection paths. ProvidersRepit and ProviderNotExist clear
 * the batch themselves before returning a failure, so callers return their result directly.
 */
using System;
using System.Data;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core;
using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 批量导入供应商
    /// </summary>
    public class InportProvidersTempTableBLL
    {
        /// <summary>
        /// Staging columns whose Excel value has all spaces removed and becomes 0 when it is not
        /// numeric. The value is written into the insert without quotes.
        /// </summary>
        private string[] _numberFields = new string[] { "InitMoney", "AccountMoney" };
        /// <summary>
        /// Staging columns written as a #-delimited date literal. Any value that does not parse as
        /// a date is replaced with today's date.
        /// </summary>
        private string[] _dateFields = new string[] { "InitMoneyDate" };
        /// <summary>
        /// Staging columns converted to 1 or 0 before insertion. Only "0", "1" and "是" are
        /// recognised; every other value becomes 0.
        /// </summary>
        private string[] _boolFields = new string[] { "IsLock" };
        /// <summary>
        /// Maps each Excel column header to the staging column it fills when adding new suppliers.
        /// The third argument is set only on the type and name entries, the two columns the add
        /// path later requires to be non-empty.
        /// </summary>
        private InportDBField[] _addProvidersFields = new InportDBField[] { 
            new InportDBField("类别", "ProviderTypeName",true),
            new InportDBField("编号", "FNo"),
            new InportDBField("名称","FName",true),
            new InportDBField("城市","ProvincesText"),
            new InportDBField("地址","Address"),
            new InportDBField("开户银行","BankName"),
            new InportDBField("银行帐户","BankAccount"),
            new InportDBField("联系人","Contact"),
            new InportDBField("电话","Tel"),
            new InportDBField("手机","Phone"),
            new InportDBField("传真","Fax"),
            new InportDBField("邮箱","EMail"),
            new InportDBField("帐户初始金额","InitMoney"),
            new InportDBField("帐户初始日期","InitMoneyDate"),
            new InportDBField("停用","IsLock"),
            new InportDBField("备注","Remark")
        };
        /// <summary>
        /// Column map for the opening-balance update path. Only the supplier number and the amount
        /// carry the third argument.
        /// </summary>
        private InportDBField[] _initAccountMoneyFields = new InportDBField[] { 
            new InportDBField("编号", "FNo", true),
            new InportDBField("初始金额","InitMoney",true),
            new InportDBField("帐户初始日期","InitMoneyDate")
        };

        public InportProvidersTempTableBLL()
        {
        }

        /// <summary>
        /// 新增供应商字段使用
        /// </summary>
        public InportDBField[] AddProvidersFields
        {
            // Returns the field's own array rather than a copy, so a caller that changes its
            // entries changes the list this class hands out afterwards.
            get { return _addProvidersFields; }
        }

        public InportDBField[] InitAccountMoneyFields
        {
            get { return _initAccountMoneyFields; }
        }

        /// <summary>
        /// 新增供应商
        /// </summary>
        public ExecuteInfo InportByAddProviders(string filePath, string sheetName, string excelFields, string dbFields, bool addProviderType, bool autoNo, int addUserID, string addUserName)
        {
            // The staging table's current row count becomes the batch key. Every later statement
            // filters on TempID so that only this import's rows are touched.
            int tempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportProvidersTempTable"));
            ExecuteInfo result;
            result = InportData(filePath, sheetName, excelFields, dbFields,tempID);
            // InportData returns the inserted row count in Message. A failure, or zero rows, ends
            // the import here and passes that result back unchanged.
            if (!result.IsSuccessed || Convert.ToInt32(result.Message) <= 0)
            {
                return result;
            }

            string sql = "";
            //说明：类别和名称为空，则删除该行 
            sql = string.Format("delete from {0} where (ProviderTypeName='' and FName='') and {0}.TempID={1}", DBTables.InportProvidersTempTable, tempID);
            result = DBManager.ExecuteNonQuerySql(sql);
            sql = string.Format("select top 1 ID from {0} where (ProviderTypeName='' or FName='') and {0}.TempID={1}", DBTables.InportProvidersTempTable,tempID);
            DataTable dt = DBManager.GetDataTable(sql);
            if(dt.Rows.Count>0)
            {
                this.ClearData(tempID);
                return new ExecuteInfo(false, "有供应商类别或名称为空！");
            }

            // Links staged rows to live (IsDel=0) providers by number. Any staged number that
            // already exists rejects the import and lists each such number once.
            sql = string.Format("update {0},{1} set {0}.ProviderID={1}.ID where {0}.TempID = {2} and {1}.FNo = {0}.FNo and {1}.IsDel=0", DBTables.InportProvidersTempTable, DBTables.Providers, tempID);
            result = DBManager.ExecuteNonQuerySql(sql);
            sql = string.Format("select FNo from {0} where TempID={1} and ProviderID>0 group by FNo order by FNo", DBTables.InportProvidersTempTable,tempID);
            dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0 )
            {
                string str = "";
                for(int i=0;i<dt.Rows.Count;i++)
                {
                    str += "," + dt.Rows[i]["FNo"].ToString();
                }
                // Drops the leading comma. For example, ",A01,A02" becomes "A01,A02".
                str = str.Substring(1);
                this.ClearData(tempID);
                return new ExecuteInfo(false, string.Format("供应商编号已存在：{0}", str));
            }

            // Rejects numbers repeated inside the sheet itself. On failure ProvidersRepit has
            // already cleared the batch.
            result = this.ProvidersRepit(tempID);
            if (!result.IsSuccessed)
            {
                return result;
            }

            SQLList list = new SQLList();
            // Fills lookup IDs by matching names against the common-data tables. Province matching
            // runs after city matching, so a place name found as a province overwrites a city
            // match. Later queries treat an ID of 0 or less as unresolved.
            list.Add(string.Format("update {0},{1} set {0}.ProviderTypeID={1}.FValue where {0}.TempID = {2} and {1}.ProviderTypeName = {0}.ProviderTypeName", DBTables.InportProvidersTempTable, DBTables.CommonDataType_ProviderType, tempID));
            list.Add(string.Format("update {0},{1} set {0}.BankID={1}.FValue where {0}.TempID = {2} and {1}.BankName = {0}.BankName", DBTables.InportProvidersTempTable, DBTables.CommonDataType_Bank, tempID));
            list.Add(string.Format("update {0},{1} set {0}.ProvincesID={1}.FValue where {0}.TempID = {2} and {1}.CitysName = {0}.ProvincesText", DBTables.InportProvidersTempTable, DBTables.CommonDataType_Citys, tempID));
            list.Add(string.Format("update {0},{1} set {0}.ProvincesID={1}.FValue where {0}.TempID = {2} and {1}.ProvincesName = {0}.ProvincesText", DBTables.InportProvidersTempTable, DBTables.CommonDataType_Provinces, tempID));
            result = DBManager.ExecuteNonQuerySql(list);
            if (!result.IsSuccessed)
            {
                this.ClearData(tempID);
                return new ExecuteInfo(false, string.Format("查找供应商属性失败！{0}", result.Message));
            }

            // Captures rows without a number before any numbering happens. The same table is
            // reused later to assign automatic numbers, and the batch is rejected here unless
            // autoNo is set.
            sql = string.Format("select ID,ProviderTypeID from {0} where TempID={1} and (FNo='' or FNo is NULL)", DBTables.InportProvidersTempTable,tempID);
            DataTable dtEmpty = DBManager.GetDataTable(sql);
            if (dtEmpty.Rows.Count > 0 && !autoNo)
            {
                this.ClearData(tempID);
                return new ExecuteInfo(false, "有供应商编号为空！");
            }

            // Returns one row per distinct type name that found no matching type entry.
            sql = string.Format("select min(FNo) as MinFNo,ProviderTypeName from {0} where TempID={1} and ProviderTypeID<=0 group by ProviderTypeName", DBTables.InportProvidersTempTable,tempID);
            dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                if (!addProviderType)
                {
                    string str = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        str += "," + dt.Rows[i]["ProviderTypeName"].ToString();
                    }
                    str = str.Substring(1);
                    this.ClearData(tempID);
                    return new ExecuteInfo(false, string.Format("有未找到的供应商类别：{0}", str));
                }
                else
                {
                    // With addProviderType set, each unknown type name becomes a new type entry.
                    // The lookup update is then rerun so the staged rows pick up the new IDs.
                    CommonDataBLL bll = new CommonDataBLL(CommonDataTypes.ProviderType);
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        result = bll.Insert(dt.Rows[i]["ProviderTypeName"].ToString(), "", Is.No, addUserID, addUserName);
                        if (!result.IsSuccessed)
                        {
                            this.ClearData(tempID);
                            return new ExecuteInfo(false, string.Format("新增供应商类别失败！{0}", result.Message));
                        }
                    }

                    sql = string.Format("update {0},{1} set {0}.ProviderTypeID={1}.FValue where {0}.TempID = {2} and {1}.ProviderTypeName = {0}.ProviderTypeName", DBTables.InportProvidersTempTable, DBTables.CommonDataType_ProviderType, tempID);
                    result = DBManager.ExecuteNonQuerySql(sql);
                }
            }

            // First holds the automatically generated numbers, then is reassigned to the highest
            // number overall, which is recorded after the insert.
            string fNo = "";
            if (dtEmpty.Rows.Count > 0)
            {
                if (autoNo)
                {
                    CommonDataType_ProviderType attrInfo = new CommonDataType_ProviderType();
                    // Only the first automatic number comes from GetNewNo. Each later one adds 1
                    // to the last three characters, which must parse as an integer, and zero-pads
                    // to three digits. For example, "P005" becomes "P006", and "P099" becomes
                    // "P100".
                    fNo = PublicMethods.GetNewNo(DBTables.Provider);
                    int val = 0;
                    for (int i = 0; i < dtEmpty.Rows.Count; i++)
                    {
                        if (i != 0)
                        {
                            val = Convert.ToInt32(fNo.Substring(fNo.Length - 3)) + 1;
                            if (val < 10)
                            {
                                fNo = fNo.Substring(0, fNo.Length - 3) + "00" + val;
                            }
                            else if (val < 100)
                            {
                                fNo = fNo.Substring(0, fNo.Length - 3) + "0" + val;
                            }
                            else
                            {
                                fNo = fNo.Substring(0, fNo.Length - 3) + val;
                            }
                        }
                        // Writes the generated number into the staged row, addressed by its
                        // staging ID, in the order dtEmpty returned the rows.
                        sql = string.Format("update {0} set {0}.FNo='{1}' where {0}.ID = {2} ", DBTables.InportProvidersTempTable, fNo, dtEmpty.Rows[i]["ID"].ToString());
                        result = DBManager.ExecuteNonQuerySql(sql);
                        if (!result.IsSuccessed)
                        {
                            this.ClearData(tempID);
                            return new ExecuteInfo(false, string.Format("供应商自动编号失败！{0}", result.Message));
                        }
                    }

                    // Generated numbers may collide with numbers already typed in the sheet, so
                    // duplicates are checked again.
                    result = this.ProvidersRepit(tempID);
                    if (!result.IsSuccessed)
                    {
                        return result;
                    }
                }
            }

            // Takes the largest number, compared as a string, across live providers and this
            // batch. When neither has any number, the DBNull result turns into an empty string and
            // the import reports success with 0 rows.
            sql = string.Format("select max(MaxFNo) as NewNo from(select max(FNo) as MaxFNo from Providers where IsDel=0 union select max(FNo) as MaxFNo from {0} where TempID = {1})t", DBTables.InportProvidersTempTable,tempID);
            fNo = DBManager.ExecuteScalar(sql).ToString();
            if (fNo == "")
            {
                return new ExecuteInfo(true,"0");
            }

            // Creates bank and city entries for names still unresolved. Because the Citys type
            // works on the ProvincesID/ProvincesText columns, a place name that matched neither a
            // city nor a province is added as a new city. The return values are not checked.
            this.AddProvidersAttr(tempID, CommonDataTypes.Bank, addUserID, addUserName);
            this.AddProvidersAttr(tempID, CommonDataTypes.Citys, addUserID, addUserName);

            list.RemoveAll();
            // Derives the lock text from IsLock and starts AccountMoney equal to InitMoney. The
            // bank and city lookups are then rerun so rows pick up entries created just above.
            list.Add(string.Format("update {0} set IsLockText=iif(IsLock=1,'是','否') where {0}.TempID = {1} ", DBTables.InportProvidersTempTable, tempID));
            list.Add(string.Format("update {0} set AccountMoney=InitMoney where {0}.TempID = {1} ",DBTables.InportProvidersTempTable, tempID));
            list.Add(string.Format("update {0},{1} set {0}.BankID={1}.FValue where {0}.TempID = {2} and {1}.BankName = {0}.BankName", DBTables.InportProvidersTempTable, DBTables.CommonDataType_Bank, tempID));
            list.Add(string.Format("update {0},{1} set {0}.ProvincesID={1}.FValue where {0}.TempID = {2} and {1}.CitysName = {0}.ProvincesText", DBTables.InportProvidersTempTable, DBTables.CommonDataType_Citys, tempID));
            // Copies the twenty listed columns from staging into Providers; InitMoneyDate is not
            // among them. The same column list is used on both sides, so staging and Providers
            // column names must match. Single quotes in the user name are doubled.
            sql = string.Format("insert into Providers({0},AddUserID,AddUserName,UpdateUserID,UpdateUserName) select {0},'{2}' as AddUserID,'{3}' as AddUserName,'{2}' as UpdateUserID,'{3}' as UpdateUserName from InportProvidersTempTable where TempID = {1}", "[AccountMoney],[Address],[BankAccount],[BankID],[BankName],[Contact],[EMail],[Fax],[FName],[FNo],[InitMoney],[IsLock],[IsLockText],[Phone],[ProviderTypeID],[ProviderTypeName],[ProvincesID],[ProvincesText],[Remark],[Tel]", tempID, addUserID, (addUserName ?? "").Replace("'", "''"));
            list.Add(sql);

            // The four updates and the insert go to DBManager as one list. If they fail, the batch
            // is cleared and the message is prefixed.
            result = DBManager.ExecuteNonQuerySql(list);
            if (!result.IsSuccessed)
            {
                this.ClearData(tempID);
                return new ExecuteInfo(false, string.Format("供应商导入失败！{0}", result.Message));
            }

            // Links each staged row to its newly inserted provider by number. Rows with ProviderID
            // above 0 are the ones that now exist, and each gets an account record below.
            sql = string.Format("update {0},{1} set {0}.ProviderID={1}.ID where {0}.TempID = {2} and {1}.FNo = {0}.FNo and {1}.IsDel=0", DBTables.InportProvidersTempTable, DBTables.Providers, tempID);
            result = DBManager.ExecuteNonQuerySql(sql);
            sql = string.Format("select {2} from {0} where TempID={1} and ProviderID>0 order by ProviderID", DBTables.InportProvidersTempTable, tempID, "[AccountMoney],[Address],[BankAccount],[BankID],[BankName],[Contact],[EMail],[Fax],[FName],[FNo],[ID],[InitMoney],[InitMoneyDate],[IsLock],[IsLockText],[Phone],[ProviderID],[ProviderTypeID],[ProviderTypeName],[ProvincesID],[ProvincesText],[Remark],[Tel],[TempID]");
            dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                // Records the overall maximum computed before the insert as the last used provider
                // number. This covers every automatically generated number.
                PublicMethods.RecordMaxNo(DBTables.Provider, fNo);

                // A single model is reused for every provider. Shared audit and empty payment
                // fields are set once, and the per-provider fields are overwritten on each pass.
                ProviderAccountBLL pabll = new ProviderAccountBLL();
                ProviderAccountModel pam = new ProviderAccountModel();
                pam.ActDate = BossDateTime.NowDate;
                pam.AddTime = BossDateTime.Now;
                pam.AddUserID = addUserID;
                pam.AddUserName = addUserName;
                pam.UpdateUserID = pam.AddUserID;
                pam.UpdateUserName = pam.AddUserName;
                pam.UpdateTime = pam.AddTime;
                pam.ActPsnID = addUserID;
                pam.ActPsnName = addUserName;
                pam.BankAccount = "";
                pam.BankID = 0;
                pam.BankName = "";
                pam.PayTypeID = 0;
                pam.PayTypeName = "";
                pam.BillType = ProviderAccountBillTypes.InitMoney.ToString();
                pam.IsDel = 0;

                decimal money = 0;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // Each opening-balance record draws its own account number.
                    pam.FNo = PublicMethods.GetNewNo(DBTables.ProviderAccount);
                    pam.ProviderID = Convert.ToInt32(dt.Rows[i]["ProviderID"].ToString());
                    pam.ProviderName = dt.Rows[i]["FName"].ToString();
                    pam.ProviderNo = dt.Rows[i]["FNo"].ToString();
                    pam.ProviderTypeID = Convert.ToInt32(dt.Rows[i]["ProviderTypeID"].ToString());
                    pam.ProviderTypeText = dt.Rows[i]["ProviderTypeName"].ToString();
                    // The row's InitMoneyDate replaces the NowDate set above as the record's date.
                    pam.ActDate = new BossDateTime(dt.Rows[i]["InitMoneyDate"].ToString());
                    money = Convert.ToDecimal(dt.Rows[i]["InitMoney"]);
                    pam.AddMoney = 0;
                    pam.MinusMoney = 0;
                    pam.MoneyAmount = money;
                    pam.Remark = "初始帐户金额";
                    // A positive amount goes to AddMoney; zero or a negative amount goes to
                    // MinusMoney as a non-negative value. For example, InitMoney -300 gives
                    // ActMoney -300, MinusMoney 300 and AddMoney 0.
                    if (money > 0)
                    {
                        pam.ActMoney = money;
                        pam.AddMoney = money;
                    }
                    else
                    {
                        pam.ActMoney = money;
                        pam.MinusMoney = -money;
                    }
                    pabll.Insert(pam);
                }
            }
            this.ClearData(tempID);
            // Message carries the number of providers inserted and given an opening record.
            // Callers of the add path read this count.
            return new ExecuteInfo(true, dt.Rows.Count.ToString());
        }

        /// <summary>
        /// 更新供应商初始金额
        /// </summary>
        public ExecuteInfo InportProviderInitMoney(string filePath, string sheetName, string excelFields, string dbFields, int addUserID, string addUserName)
        {
            // Uses the same row-count batch key as the add path.
            int tempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportProvidersTempTable"));

            ExecuteInfo result = this.InportData(filePath, sheetName, excelFields, dbFields, tempID);
            if (!result.IsSuccessed || Convert.ToInt32(result.Message) <= 0)
            {
                return result;
            }

            string sql = "";
            // Unlike the add path, rows without a supplier number are dropped silently here
            // instead of rejecting the batch.
            sql = string.Format("delete from {0} where (FNo='' or FNo is null) and {0}.TempID={1}", DBTables.InportProvidersTempTable, tempID);
            result = DBManager.ExecuteNonQuerySql(sql);

            // Resolves ProviderID by number and rejects any number with no live provider.
            // ProviderNotExist clears the batch itself on failure.
            result = this.ProviderNotExist(tempID);
            if (!result.IsSuccessed)
            {
                return result;
            }
            result = this.ProvidersRepit(tempID);
            if (!result.IsSuccessed)
            {
                return result;
            }

            // Joins staged rows to each provider's existing, non-deleted InitMoney account record.
            // A provider without such a record yields no row and is skipped.
            sql = "SELECT {1}.ID,{1}.ProviderID, {1}.ProviderNo, {1}.ProviderName, {0}.InitMoneyDate as ActDate, {0}.InitMoney FROM {0} INNER JOIN {1} ON {0}.ProviderID = {1}.ProviderID where {1}.BillType='{3}' and {0}.TempID={2} and {1}.IsDel=0";
            sql = string.Format(sql, DBTables.InportProvidersTempTable, DBTables.ProviderAccount, tempID, ProviderAccountBillTypes.InitMoney);
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                ProvidersBLL pbll = new ProvidersBLL();
                ProviderAccountBLL pabll = new ProviderAccountBLL();

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // The first pass checks every row before anything is updated, so one rejection
                    // leaves all account records unchanged. HaveBeforePrice receives the record
                    // ID, the provider and the new opening date.
                    if (pabll.HaveBeforePrice(Convert.ToInt32(dt.Rows[i]["ID"].ToString()),Convert.ToInt32(dt.Rows[i]["ProviderID"].ToString()), new BossDateTime(dt.Rows[i]["ActDate"].ToString())))//如果有业务记录
                    {
                        return new ExecuteInfo(false, "供应商：" + dt.Rows[i]["ProviderNo"].ToString() + " " + dt.Rows[i]["ProviderName"].ToString() + "在 " + dt.Rows[i]["ActDate"].ToString() + " 前 已有业务记录");
                    }
                }

                ProviderAccountModel model = null;
                int id = 0;
                decimal act = 0;
                // The second pass reloads each record and overwrites its amount and date. A
                // negative amount goes to MinusMoney as a positive value; zero or a positive
                // amount goes to AddMoney. For example, 500 gives AddMoney 500 and MinusMoney 0.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    id = Convert.ToInt32(dt.Rows[i]["ID"].ToString());
                    model = pabll.GetModelByID(id);
                    act = Convert.ToDecimal(dt.Rows[i]["InitMoney"].ToString());
                    model.ActMoney = act;
                    model.MoneyAmount = act;
                    model.ActDate = new BossDateTime(dt.Rows[i]["ActDate"].ToString());
                    if (act < 0)
                    {
                        model.AddMoney = 0;
                        model.MinusMoney = -act;
                    }
                    else
                    {
                        model.AddMoney = act;
                        model.MinusMoney = 0;
                    }
                    model.UpdateTime = BossDateTime.Now;
                    model.UpdateUserID = addUserID;
                    model.UpdateUserName = addUserName;
                    pabll.UpdateByID(model);

                    // Keeps the provider's own initial amount equal to the account record's
                    // ActMoney.
                    pbll.UpdateInitMoney(model.ProviderID, model.ActMoney);
                }
            }

            this.ClearData(tempID);
            // Message is the number of opening-balance records rewritten.
            return new ExecuteInfo(true, dt.Rows.Count.ToString());
        }

        /// <summary>
        /// 清除临时数据
        /// </summary>
        private void ClearData(int tempID)
        {
            DBManager.ExecuteNonQuerySql("delete from InportProvidersTempTable where TempID=" + tempID);
        }

        /// <summary>
        /// 导入数据
        /// </summary>
        private ExecuteInfo InportData(string filePath, string sheetName, string excelFields, string dbFields, int tempID)
        {
            // excelFields and dbFields must list the same number of columns in the same order: the
            // j-th Excel column fills the j-th staging column. For example, "[编号],[初始金额]" pairs
            // with "FNo,InitMoney". Brackets are stripped only for looking columns up in the
            // DataTable.
            DataTable dt = DBManager.GetExcelData(filePath, sheetName, excelFields);

            string excelF = excelFields.Replace("[", "").Replace("]", "");
            string[] ex = excelF.Split(',');
            string[] dbf = dbFields.Split(',');

            string val = "";
            string sql = "";
            SQLList list = new SQLList();
            // Every row's insert starts with this prefix, which already opens VALUES with the
            // batch key. Each column's value is appended to it and the statement is closed with
            // ")".
            string sqlHead = string.Format("insert into InportProvidersTempTable(TempID,{0}) values({1}", dbFields, tempID);
            string today = BossDateTime.Today;
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                //生成SQL语句

                sql = sqlHead;
                for (int j = 0; j < ex.Length; j++)
                {
                    // Single quotes are swapped for a full-width quote so that a cell value cannot
                    // end the string literal it is placed in.
                    val = dt.Rows[i][ex[j]].ToString().Replace("'", "‘");
                    if (Array.IndexOf(_boolFields, dbf[j]) != -1)//bool字段
                    {
                        // Removes ASCII and full-width spaces first. For example, " 是 " becomes
                        // "是" and then 1, while "否" or an empty cell becomes 0.
                        val = val.Replace(" ", "").Replace("　", "");
                        if (val != "0" && val != "1")
                        {
                            if (val == "是")
                            {
                                val = "1";
                            }
                            else
                            {
                                val = "0";
                            }
                        }
                        sql += "," + val;
                    }
                    else if (Array.IndexOf(_numberFields, dbf[j]) != -1)
                    {
                        val = val.Replace(" ", "").Replace("　", "");
                        if (!DataManager.IsNumber(val))
                        {
                            val = "0";
                        }
                        sql += "," + val;
                    }
                    else if (Array.IndexOf(_dateFields, dbf[j]) != -1)//日期字段
                    {
                        // Date cells keep their spaces. An unparsable value, including an empty
                        // cell, falls back to today's date.
                        if (!DataManager.IsDateTime(val))
                        {
                            val = today;
                        }
                        sql += ",#" + val + "#";
                    }
                    else
                    {
                        // Text columns lose every space, including inner ones. For example, "Room
                        // 12" is stored as "Room12".
                        val = val.Replace(" ", "").Replace("　", "");
                        sql += ",'" + val + "'";
                    }
                }
                sql += ")";
                list.Add(sql);
            }
            // All row inserts run as one list. An empty sheet skips the database and reports "0".
            if (list.Length > 0)
            {
                ExecuteInfo result = DBManager.ExecuteNonQuerySql(list);
                if (!result.IsSuccessed)
                {
                    return new ExecuteInfo(false, string.Format("供应商导入失败！{0}", result.Message));
                }
            }
            // Callers parse this Message with Convert.ToInt32 to learn how many rows were staged.
            return new ExecuteInfo(true, list.Length.ToString());
        }
        /// <summary>
        /// 判断是否有重复的
        /// </summary>
        private ExecuteInfo ProvidersRepit(int tempID)
        {
            // Lists each non-empty number that occurs more than once in the batch. On a hit the
            // batch is cleared and every such number is reported.
            string sql = string.Format("select FNo from {0} where TempID={1} and FNo<>'' group by FNo having count(*)>1 order by FNo", DBTables.InportProvidersTempTable,tempID);
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0 && dt.Rows[0]["FNo"].ToString() != "")
            {
                string str = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    str += "," + dt.Rows[i]["FNo"].ToString();
                }
                str = str.Substring(1);
                this.ClearData(tempID);
                return new ExecuteInfo(false, string.Format("有供应商编号重复：{0}", str));
            }
            return new ExecuteInfo(true, "");
        }

        /// <summary>
        /// 增加供应商属性
        /// </summary>
        private ExecuteInfo AddProvidersAttr(int tempID, CommonDataTypes commonDataType, int addUserID, string addUserName)
        {
            string sql = null;
            // Column names are built from the enum name; for example, ProviderType yields
            // ProviderTypeID and ProviderTypeName. City, province and bank are then mapped to the
            // staging columns they actually use.
            string ID = commonDataType + "ID";
            string Name = commonDataType + "Name";
            if (commonDataType == CommonDataTypes.Provinces || commonDataType == CommonDataTypes.Citys)
            {
                ID = "ProvincesID";
                Name = "ProvincesText";
            }
            else if (commonDataType == CommonDataTypes.Bank)
            {
                ID = "BankID";
                Name = "BankName";
            }

            ExecuteInfo result = null;
            CommonDataBLL bll = new CommonDataBLL(commonDataType);

            // Selects each distinct non-empty name whose ID is still unresolved (0 or less).
            sql = "select {3} from {0} where TempID={1} and {2}<=0 and {3}<>'' and {3} is not NULL group by {3}";
            sql = string.Format(sql, DBTables.InportProvidersTempTable, tempID, ID, Name);
            DataTable dt = DBManager.GetDataTable(sql);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Each insert overwrites result, so the method returns the last insert's outcome,
                // or null when no name needed adding.
                result = bll.Insert(dt.Rows[i][Name].ToString(), "", Is.No, addUserID, addUserName);
            }

            return result;
        }

        /// <summary>
        /// 查看是否有系统中不存在的供应商
        /// </summary>
        private ExecuteInfo ProviderNotExist(int tempID)
        {
            // Links staged rows to live providers by number. Any number left with ProviderID 0 or
            // less is reported as missing, and the batch is cleared.
            string sql = string.Format("update {0},{1} set {0}.ProviderID={1}.ID where {0}.TempID = {2} and {1}.FNo = {0}.FNo and {1}.IsDel=0", DBTables.InportProvidersTempTable, DBTables.Providers, tempID);
            DBManager.ExecuteNonQuerySql(sql);
            sql = string.Format("select FNo from {0} where TempID={1} and ProviderID<=0 group by FNo order by FNo", DBTables.InportProvidersTempTable,tempID);
            DataTable dt = DBManager.GetDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                string str = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    str += "," + dt.Rows[i]["FNo"].ToString();
                }
                str = str.Substring(1);
                this.ClearData(tempID);
                return new ExecuteInfo(false, string.Format("供应商编号不存在：{0}", str));
            }
            return new ExecuteInfo(true, "");
        }
    }
}
