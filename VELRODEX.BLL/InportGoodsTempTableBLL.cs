/*
 * Imports goods-related rows from an Excel sheet into the staging table InportGoodsTempTable and
 * checks and resolves them with SQL against the goods and common-data tables. It then either
 * inserts new goods or hands the resolved rows back to the caller. Every public Inport method
 * takes the same path: take a batch number from the staging table's current row count, copy the
 * sheet in through InportData, delete rows lacking key values, run lookup updates and checks, and
 * finally delete the batch with ClearData. Each check helper clears the batch itself before
 * returning a failure, so callers only pass that failure on. The field arrays pair Excel captions
 * with staging columns, and _numberFields and _boolFields decide how InportData writes each value
 * into its insert SQL.
 */
using System;
using System.Data;
using System.Data.OleDb;
using VELRODEX.Core;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 物品导入处理类
    /// </summary>
    public class InportGoodsTempTableBLL
    {
        #region 返回数字类型的列,用于转换

        /// <summary>
        /// Staging columns that InportData writes unquoted into the insert SQL; a cell that
        /// DataManager.IsNumber rejects is written as 0 instead.
        /// </summary>
        private string[] _numberFields = new string[] { "BuyInReferPrice", 
        "SaleOutReferPrice", "InRoadDay", "HighStockNum", "LowStockNum", "StockNum", "StockMoney","CurNum","CurMoney"};

        #endregion
        #region 返回布尔类型的列,用于转换

        /// <summary>
        /// 返回布尔类型的列,用于转换
        /// </summary>
        private string[] _boolFields = new string[] { "HighStockWarning", "LowStockWarning", 
        "InRoadDayWarning", "IsLock" };

        #endregion
        #region 导入物品属性

        /// <summary>
        /// Maps each Excel caption to the staging column that InportByAddGoods reads; only the 类别
        /// and 名称 entries pass a third argument of true, and those are the two columns the import
        /// refuses to leave empty.
        /// </summary>
        private InportDBField[] _addGoodsFields = new InportDBField[] {
        new InportDBField("类别", "GoodsTypeName",true),
        new InportDBField("编号","FNo"),
        new InportDBField("名称", "FName", true),
        new InportDBField("单位","UnitName"),
        new InportDBField("品牌","BrandName"),
        new InportDBField("系列","SerialNumberName"),
        new InportDBField("条码","Barcode"),
        new InportDBField("货号","ItemNo"),
        new InportDBField("颜色","ColorName"),
        new InportDBField("产地","OriginText"),
        new InportDBField("规格","Specifications"),
        new InportDBField("型号","FModel"),
        new InportDBField("材料","Materials"),
        new InportDBField("版本","FVersion"),
        new InportDBField("进货参考价", "BuyInReferPrice"),
        new InportDBField("销售参考价", "SaleOutReferPrice"),
        new InportDBField("进货周期", "InRoadDay"),
        new InportDBField("最高库存", "HighStockNum"),
        new InportDBField("最高库存预警", "HighStockWarning"),
        new InportDBField("最低库存", "LowStockNum"),
        new InportDBField("最低库存预警", "LowStockWarning"),
        new InportDBField("默认存放位置", "DefaultPlace"),
        new InportDBField("停用物品", "IsLock"),
        new InportDBField("备注", "Remark")};

        /// <summary>
        /// The same array instance is returned on each call, so a caller that changes an element
        /// changes it for later imports through this object.
        /// </summary>
        public InportDBField[] AddGoodsFields
        {
            get { return _addGoodsFields; }
        }

        /// <summary>
        /// Creates new goods from a sheet. Order matters: empty rows are dropped, existing codes
        /// and barcodes are rejected, duplicates within the sheet are rejected, type and attribute
        /// names are resolved to IDs, missing types and attributes are added, missing codes are
        /// filled in, and only then is the Goods insert run. On success the message holds the
        /// number of goods inserted; on any failure the message holds the reason text.
        /// </summary>
        public ExecuteInfo InportByAddGoods(string filePath,string sheetName, string excelFields, string dbFields,
            bool addGoodsType, bool autoNo, int addUserID, string addUserName)
        {
            //开始导入
            int TempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportGoodsTempTable"));
            // TempID is the current row count of the staging table, and every later statement
            // filters on it so that only this batch is touched.
            ExecuteInfo eInfo = InportData(filePath, sheetName, excelFields, dbFields, TempID);
            // A failed read, or a sheet with no rows (message "0"), is returned unchanged; the
            // zero-row case therefore reports success with a count of 0.
            if (!eInfo.IsSuccessed || Convert.ToInt32(eInfo.Message) <= 0)
            {
                return eInfo;
            }

            // Rows with both type and name empty are treated as blank lines and silently removed
            // before the stricter check below.
            string strSql = "";
            //过滤掉没有类别名称和没有名称的数据
            strSql =
                string.Format(
                    "delete from {0} where (GoodsTypeName='' and FName='') and {0}.TempID={1}", DBTables.InportGoodsTempTable,
                    TempID);
            eInfo = DBManager.ExecuteNonQuerySql(strSql);

            //检查数据有效
            strSql =
                string.Format(
                    "select top 1 ID from {0} where (GoodsTypeName='' or FName='') and {0}.TempID={1}", DBTables.InportGoodsTempTable,
                    TempID);
            // After the delete, any row still missing either value fails the whole import; for
            // example, a row with type "" and name "螺丝" is rejected, while a row with both fields
            // empty was already dropped.
            DataTable dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                ClearData(TempID);
                return new ExecuteInfo(false, "有物品类别或名称为空！");
            }
            
            //比较物品编号是否存在
            strSql =
                string.Format(
                    "update {0},{1} set {0}.GoodsID={1}.ID where {0}.TempID = {2} and {1}.FNo = {0}.FNo and {1}.IsDel=0",
                    DBTables.InportGoodsTempTable, DBTables.Goods, TempID);
            // Copies the ID of a live (IsDel=0) goods row that has the same FNo into GoodsID, so
            // GoodsID>0 below means the code is already taken.
            eInfo = DBManager.ExecuteNonQuerySql(strSql);
            //检查已存在的物品编号
            strSql =
                string.Format(
                    "select FNo from {0} where TempID={1} and GoodsID>0 group by FNo order by FNo",
                    DBTables.InportGoodsTempTable,
                    TempID);
            // Each taken code is listed once and sorted, joined by commas, e.g. "物品编号已存在：A01,A02".
            dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string FNoStr = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    FNoStr += "," + dt.Rows[i]["FNo"].ToString();
                }
                // Drops the leading comma added by the loop; the list is never empty here because
                // Rows.Count > 0.
                FNoStr = FNoStr.Substring(1);
                ClearData(TempID);
                return new ExecuteInfo(false, string.Format("物品编号已存在：{0}", FNoStr));

            }

            //比较条码是否存在
            strSql =
                string.Format(
                    "update {0},{1} set {0}.GoodsID={1}.ID where {0}.TempID = {2} and ({0}.Barcode<>'' or {0}.Barcode is not null) and {1}.Barcode = {0}.Barcode and {1}.IsDel=0",
                    DBTables.InportGoodsTempTable, DBTables.Goods, TempID);
            // Reuses GoodsID to mark barcode clashes; this is valid because the code check above
            // returned on any match, so any GoodsID>0 from here on comes from a barcode.
            eInfo = DBManager.ExecuteNonQuerySql(strSql);
            //检查已存在的物品条码
            strSql =
                string.Format(
                    "select Barcode from {0} where TempID={1} and GoodsID>0 and Barcode<>'' group by Barcode order by Barcode",
                    DBTables.InportGoodsTempTable,
                    TempID);
            // Empty barcodes are excluded from the report, so only real duplicate barcodes are
            // named in the error.
            dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string BarcodeStr = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    BarcodeStr += "," + dt.Rows[i]["Barcode"].ToString();
                }
                BarcodeStr = BarcodeStr.Substring(1);
                ClearData(TempID);
                return new ExecuteInfo(false, string.Format("物品条码已存在：{0}", BarcodeStr));
            
            }

            //检查物品编号是否重复
            eInfo = GoodsRepit(TempID);
            // GoodsRepit has already cleared the batch when it fails, so the result is returned
            // directly.
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }
            #region 查找物品类型,品牌等 的没有设置时返回
            SQLList sList = new SQLList();
            sList.Add(
                string.Format(
                    "update {0},{1} set {0}.GoodsTypeID={1}.FValue where {0}.TempID = {2} and {1}.GoodsTypeName = {0}.GoodsTypeName",
                    DBTables.InportGoodsTempTable, DBTables.CommonDataType_GoodsType, TempID));
            sList.Add(
                string.Format(
                    "update {0},{1} set {0}.BrandID={1}.FValue where {0}.TempID = {2} and {1}.BrandName = {0}.BrandName",
                    DBTables.InportGoodsTempTable, DBTables.CommonDataType_Brand, TempID));
            sList.Add(
              string.Format(
                  "update {0},{1} set {0}.SerialNumberID={1}.FValue where {0}.TempID = {2} and {1}.SerialNumberName = {0}.SerialNumberName",
                  DBTables.InportGoodsTempTable, DBTables.CommonDataType_Serial, TempID));

            sList.Add(
              string.Format(
                  "update {0},{1} set {0}.UnitID={1}.FValue where {0}.TempID = {2} and {1}.UnitName = {0}.UnitName",
                  DBTables.InportGoodsTempTable, DBTables.CommonDataType_Unit, TempID));
            sList.Add(
              string.Format(
                  "update {0},{1} set {0}.ColorID={1}.FValue where {0}.TempID = {2} and {1}.ColorName = {0}.ColorName",
                  DBTables.InportGoodsTempTable, DBTables.CommonDataType_Color, TempID));

            // Origin text is matched against city names first and then against province names, so
            // a text found in both ends with the province's FValue, because that update runs
            // later.
            sList.Add(
              string.Format(
                  "update {0},{1} set {0}.OriginID={1}.FValue where {0}.TempID = {2} and {1}.CitysName = {0}.OriginText",
                  DBTables.InportGoodsTempTable, DBTables.CommonDataType_Citys, TempID));
            sList.Add(
              string.Format(
                  "update {0},{1} set {0}.OriginID={1}.FValue where {0}.TempID = {2} and {1}.ProvincesName = {0}.OriginText",
                  DBTables.InportGoodsTempTable, DBTables.CommonDataType_Provinces, TempID));

            eInfo = DBManager.ExecuteNonQuerySql(sList);

            // A failed lookup batch clears the staging rows and wraps the database message after
            // "查找物品属性失败！".
            if (!eInfo.IsSuccessed)
            {
                ClearData(TempID);
                return new ExecuteInfo(false
                    , string.Format("查找物品属性失败！{0}"
                    , eInfo.Message));
            }
            #endregion
            #region 查找物品没有编号时，按类型自动编号
            strSql =
                string.Format(
                    "select ID,GoodsTypeID from {0} where TempID={1} and (FNo='' or FNo is NULL)",
                    DBTables.InportGoodsTempTable,
                    TempID);
            DataTable dtNoFNo = DBManager.GetDataTable(strSql);
            // Without autoNo, a single code-less row rejects the whole sheet.
            if (dtNoFNo.Rows.Count > 0 && !autoNo)
            {
                 ClearData(TempID);
                 return new ExecuteInfo(false, "有物品编号为空！");
            }

            #endregion
            #region 新增未找到的物品类型
            // Groups the rows whose type name found no match, keeping the smallest FNo in each
            // group; that value feeds the Insert overload below.
            strSql =
                string.Format(
                    "select min(FNo) as MinFNo,GoodsTypeName from {0} where TempID={1} and GoodsTypeID<=0 group by GoodsTypeName",
                    DBTables.InportGoodsTempTable,TempID);
            dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                // When adding types is not allowed, every unknown type name is listed in the error
                // instead.
                if (!addGoodsType)
                {
                    string GoodsTypeStr = "";
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        GoodsTypeStr += "," + dt.Rows[i]["GoodsTypeName"].ToString();
                    }
                    GoodsTypeStr = GoodsTypeStr.Substring(1);
                    ClearData(TempID);
                    return new ExecuteInfo(false, string.Format("有未找到的物品类型：{0}", GoodsTypeStr));
                }
                
                CommonDataBLL CommonDataBll = new CommonDataBLL(CommonDataTypes.CommonDataType_GoodsType);
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    // If the smallest code has more than two characters, its first two characters
                    // are passed as an extra leading argument; for example, MinFNo "AB1003" passes
                    // "AB". Shorter codes use the overload without it.
                    if (dt.Rows[i]["MinFNo"].ToString().Length >2)
                    {
                        eInfo =
                            CommonDataBll.Insert(dt.Rows[i]["MinFNo"].ToString().Substring(0, 2),
                            dt.Rows[i]["GoodsTypeName"].ToString(), "", Is.否, addUserID,
                            addUserName);
                    }
                    else
                    {
                        eInfo =
                            CommonDataBll.Insert(
                            dt.Rows[i]["GoodsTypeName"].ToString(), "", Is.否, addUserID,
                            addUserName);
                    }
                    
                    // The first failed type insert stops the loop and clears the batch; types
                    // inserted before it remain in the common-data table.
                    if (!eInfo.IsSuccessed)
                    {
                        ClearData(TempID);
                        return new ExecuteInfo(false
                            , string.Format("新增物品类别失败！{0}", eInfo.Message));
                    }
                }
                // Looks the type IDs up again so that rows of the newly added types get their
                // GoodsTypeID before the final insert.
                strSql =
                    string.Format(
                        "update {0},{1} set {0}.GoodsTypeID={1}.FValue where {0}.TempID = {2} and {1}.GoodsTypeName = {0}.GoodsTypeName",
                        DBTables.InportGoodsTempTable, DBTables.CommonDataType_GoodsType, TempID);
                eInfo = DBManager.ExecuteNonQuerySql(strSql);

            }
            #endregion
            #region 物品自动编号
            if (dtNoFNo.Rows.Count > 0)
            {
                if (autoNo)
                {
                    //获得系统自动编号
                    CommonDataType_GoodsType CdtGoodsType = new CommonDataType_GoodsType();
                    string strAutoNo;
                    for (int i = 0; i < dtNoFNo.Rows.Count; i++)
                    {
                        // Asks CommonDataType_GoodsType for a code based on the row's GoodsTypeID
                        // and writes it to that single staging row by ID, one row at a time.
                        strAutoNo = CdtGoodsType.GetDefaultNoByInport(Convert.ToInt32(dtNoFNo.Rows[i]["GoodsTypeID"].ToString()));
                        strSql =
                            string.Format("update {0} set {0}.FNo='{1}' where {0}.ID = {2} ", DBTables.InportGoodsTempTable, strAutoNo, dtNoFNo.Rows[i]["ID"].ToString());
                        eInfo = DBManager.ExecuteNonQuerySql(strSql);

                        // A failure in any one row clears the whole batch; codes already written
                        // to staging rows are deleted along with them.
                        if (!eInfo.IsSuccessed)
                        {
                            ClearData(TempID);
                            return new ExecuteInfo(false, string.Format("物品自动编号失败！{0}", eInfo.Message));
                        }
                    }
                }
            }

            #endregion

            //增加商品属性
            AddGoodsAttr(TempID, CommonDataTypes.CommonDataType_Brand, addUserID, addUserName);
            // The AddGoodsAttr results are not checked. Passing Citys means origin texts that
            // matched no city or province are added as city entries.
            AddGoodsAttr(TempID, CommonDataTypes.CommonDataType_Color, addUserID, addUserName);
            AddGoodsAttr(TempID, CommonDataTypes.CommonDataType_Unit, addUserID, addUserName);
            AddGoodsAttr(TempID, CommonDataTypes.CommonDataType_Serial, addUserID, addUserName);
            AddGoodsAttr(TempID, CommonDataTypes.CommonDataType_Citys, addUserID, addUserName);

            //重新查找物品类型,品牌等
            sList.RemoveAll();
            sList.Add(
                string.Format(
                    "update {0},{1} set {0}.BrandID={1}.FValue where {0}.TempID = {2} and {1}.BrandName = {0}.BrandName",
                    DBTables.InportGoodsTempTable, DBTables.CommonDataType_Brand, TempID));
            sList.Add(
              string.Format(
                  "update {0},{1} set {0}.SerialNumberID={1}.FValue where {0}.TempID = {2} and {1}.SerialNumberName = {0}.SerialNumberName",
                  DBTables.InportGoodsTempTable, DBTables.CommonDataType_Serial, TempID));

            sList.Add(
              string.Format(
                  "update {0},{1} set {0}.UnitID={1}.FValue where {0}.TempID = {2} and {1}.UnitName = {0}.UnitName",
                  DBTables.InportGoodsTempTable, DBTables.CommonDataType_Unit, TempID));
            sList.Add(
              string.Format(
                  "update {0},{1} set {0}.ColorID={1}.FValue where {0}.TempID = {2} and {1}.ColorName = {0}.ColorName",
                  DBTables.InportGoodsTempTable, DBTables.CommonDataType_Color, TempID));

            sList.Add(
              string.Format(
                  "update {0},{1} set {0}.OriginID={1}.FValue where {0}.TempID = {2} and {1}.CitysName = {0}.OriginText",
                  DBTables.InportGoodsTempTable, DBTables.CommonDataType_Citys, TempID));
            // Fills IsLockText from IsLock as 是 or 否, because the Goods insert copies both
            // columns.
            sList.Add(
                string.Format("update {0} set IsLockText=iif(IsLock=1,'是','否') where {0}.TempID = {1} ",
                  DBTables.InportGoodsTempTable, TempID));

            // Placeholders: {0} is the shared column list, used both for the insert and the
            // select, {1} is the batch TempID, {2} is the user ID, and {3} is the user name,
            // written as both the add and the update user.
            string strInsert = "insert into Goods({0},AddUserID,AddUserName, UpdateUserID, UpdateUserName) select {0},'{2}' as AddUserID,'{3}' as AddUserName,'{2}' as UpdateUserID,'{3}' as UpdateUserName from InportGoodsTempTable where TempID = {1}";

            // Doubles single quotes, because the name is placed inside a quoted SQL literal.
            string safeUserName = addUserName == null ? null : addUserName.Replace("'", "''");
            strSql = string.Format(strInsert, " FNo, " +
                "FName, GoodsTypeID, GoodsTypeName, BrandID, BrandName, FModel, Specifications, ItemNo, Barcode, " +
                "SerialNumberID, SerialNumberName, Materials, FVersion, UnitID, UnitName, ColorID, ColorName, BuyInReferPrice, " +
                "SaleOutReferPrice, InRoadDay, StockDay, LowStockNum, HighStockNum, LowStockWarning, HighStockWarning, InRoadDayWarning, OriginID, " +
                "OriginText, DefaultPlace, Remark, IsLock, IsLockText", TempID, addUserID, safeUserName);
            // The insert is appended after the lookup updates in the same list, so it runs after
            // them and copies the resolved IDs.
            sList.Add(strSql);

            eInfo = DBManager.ExecuteNonQuerySql(sList);
            if (!eInfo.IsSuccessed)
            {
                ClearData(TempID);
                return new ExecuteInfo(false
                    , string.Format("物品导入失败！{0}", eInfo.Message));
            }

            // Counts the batch rows before ClearData removes them; that count is reported as the
            // number imported.
            int InportNum = Convert.ToInt32(DBManager.ExecuteScalar(
            "select count(*) from InportGoodsTempTable where TempID=" + TempID));
            ClearData(TempID);
            return new ExecuteInfo(true, InportNum.ToString());

        }
        #endregion

        #region 返库物品导入处理

        #region 返线单期初库存导入属性

        /// <summary>
        /// Columns for opening stock; all four entries pass true as the third argument.
        /// </summary>
        private InportDBField[] _initStockFields = new InportDBField[] { 
        new InportDBField("物品编号", "FNo",true), 
        new InportDBField("物品质量", "QualityName",true), 
        new InportDBField("初始库存数", "CurNum",true), 
        new InportDBField("库存总金额", "CurMoney",true) };

        public InportDBField[] InitStockFields
        {
            get { return _initStockFields; }
        }

        /// <summary>
        /// Checks an opening-stock sheet and returns GoodsID, QualityName, CurNum and CurMoney per
        /// row through inportData, leaving the writes to the caller. inportData stays null unless
        /// every check passes.
        /// </summary>
        public ExecuteInfo InportByInitStock(string filePath,string sheetName, string excelFields, string dbFields,
                                             ref DataTable inportData)
        {
            inportData = null;
            //开始导入
            int TempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportGoodsTempTable"));
            ExecuteInfo eInfo = InportData(filePath, sheetName, excelFields, dbFields, TempID);
            if (!eInfo.IsSuccessed || Convert.ToInt32(eInfo.Message) <= 0)
            {
                return eInfo;
            }

            string strSql = "";
            //过滤掉没有物品编号的数据
            strSql =
                string.Format(
                    "delete from {0} where FNo='' and TempID={1}", DBTables.InportGoodsTempTable,
                    TempID);
            // Rows without a code are dropped without any error; only the remaining rows are
            // checked.
            eInfo = DBManager.ExecuteNonQuerySql(strSql);

            //检查物品编号是否存在
            eInfo = GoodsNotFindCheck(TempID);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }
            //检查物品编号是否重复
            eInfo = GoodsRepit(TempID);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }

            strSql =
               string.Format(
                   "select GoodsID,QualityName,CurNum,CurMoney from {0} where TempID={1}", DBTables.InportGoodsTempTable, TempID);
            // The result is read before ClearData, because the staging rows are the only copy of
            // the resolved GoodsID values.
            inportData = DBManager.GetDataTable(strSql);

            ClearData(TempID);
            return new ExecuteInfo(true, "");
        }
        #endregion
        #region 返线单库存转移导入属性
        /// <summary>
        /// Columns for a stock transfer; CurNum carries the transfer quantity.
        /// </summary>
        private InportDBField[] _changeStockFields = new InportDBField[] { 
        new InportDBField("物品编号", "FNo",true), 
        new InportDBField("物品质量", "QualityName",true), 
        new InportDBField("转移数", "CurNum",true)};

        public InportDBField[] ChangeStockFields
        {
            get { return _changeStockFields; }
        }

        /// <summary>
        /// Like InportByInitStock, but it also resolves QualityName into QualityID and fails on
        /// unknown quality names before checking the goods codes.
        /// </summary>
        public ExecuteInfo InportByChangeStock(string filePath,string sheetName, string excelFields, string dbFields,
                                       ref DataTable inportData)
        {
            inportData = null;
            //开始导入
            int TempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportGoodsTempTable"));
            ExecuteInfo eInfo = InportData(filePath, sheetName, excelFields, dbFields, TempID);
            if (!eInfo.IsSuccessed || Convert.ToInt32(eInfo.Message) <= 0)
            {
                return eInfo;
            }

            string strSql = "";
            //过滤掉没有物品编号的数据
            strSql =
                string.Format(
                    "delete from {0} where FNo='' and TempID={1}", DBTables.InportGoodsTempTable,
                    TempID);
            eInfo = DBManager.ExecuteNonQuerySql(strSql);

            eInfo = GoodsQualityNotFindCheck(TempID, false);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }

            //检查物品编号是否存在
            eInfo = GoodsNotFindCheck(TempID);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }
            //检查物品编号是否重复
            eInfo = GoodsRepit(TempID);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }

            // Returns FNo and QualityID along with the transfer quantity, so the caller gets both
            // the names and the resolved IDs.
            strSql =
               string.Format(
                   "select GoodsID,FNo,QualityName,QualityID,CurNum from {0} where TempID={1}", DBTables.InportGoodsTempTable, TempID);
            inportData = DBManager.GetDataTable(strSql);

            ClearData(TempID);
            return new ExecuteInfo(true, "");
        }
        #endregion
        #region 导入盘点表
        private InportDBField[] _inventoryStockFields = new InportDBField[] { 
        new InportDBField("物品编号", "FNo",true), 
        new InportDBField("物品质量", "QualityName",true), 
        new InportDBField("实际(盘点)库存", "CurNum",true)};

        public InportDBField[] InventoryStockFields
        {
            get { return _inventoryStockFields; }
        }

        /// <summary>
        /// Inventory sheets reuse the transfer path unchanged; connStr is passed on as the file
        /// path, and CurNum holds the counted stock.
        /// </summary>
        public ExecuteInfo InportByInventoryStock(string connStr, string sheetName, string excelFields,
            string dbFields, ref DataTable inportData)
        {
            return InportByChangeStock(connStr, sheetName, excelFields, dbFields, ref inportData);

        }
        #endregion

        #region 导入返线单库存质量变更
        /// <summary>
        /// Columns for a quality change: the original quality, the new quality, the new unit cost
        /// in CurMoney and the quantity in CurNum.
        /// </summary>
        private InportDBField[] _qualityChangeFields = new InportDBField[] { 
        new InportDBField("物品编号", "FNo",true), 
        new InportDBField("原质量", "QualityName",true),
        new InportDBField("现质量", "CurQualityName",true),
        new InportDBField("现库存单价", "CurMoney",true),
        new InportDBField("变更数", "CurNum",true)
            };

        public InportDBField[] QualityChangeFields
        {
            get { return _qualityChangeFields; }
        }

        /// <summary>
        /// Resolves both quality columns and the goods codes, then returns one row per change with
        /// both quality IDs for the caller to apply.
        /// </summary>
        public ExecuteInfo InportByQualityChange(string filePath,string sheetName, string excelFields, string dbFields,
                                       ref DataTable inportData)
        {
            inportData = null;
            //开始导入
            int TempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportGoodsTempTable"));
            ExecuteInfo eInfo = InportData(filePath, sheetName, excelFields, dbFields, TempID);
            if (!eInfo.IsSuccessed || Convert.ToInt32(eInfo.Message) <= 0)
            {
                return eInfo;
            }

            string strSql = "";
            //过滤掉没有物品编号的数据
            strSql =
                string.Format(
                    "delete from {0} where FNo='' and TempID={1}", DBTables.InportGoodsTempTable,
                    TempID);
            eInfo = DBManager.ExecuteNonQuerySql(strSql);

            eInfo = GoodsQualityNotFindCheck(TempID, false);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }
            eInfo = GoodsQualityNotFindCheck(TempID, true);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }

            //检查物品编号是否存在
            eInfo = GoodsNotFindCheck(TempID);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }
            //检查物品编号是否重复
            eInfo = GoodsRepit(TempID);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }

            strSql =
               string.Format(
                   "select GoodsID,FNo,QualityName,QualityID,CurQualityID,CurNum,CurMoney from {0} where TempID={1}", DBTables.InportGoodsTempTable, TempID);
            inportData = DBManager.GetDataTable(strSql);

            ClearData(TempID);
            return new ExecuteInfo(true, "");
        }
        #endregion

        #endregion

        #region 导入进货单

        #region 导入进货单物品
        /// <summary>
        /// Columns for purchase lines; the QualityName column here holds a purchase goods type
        /// name, not a quality.
        /// </summary>
        private InportDBField[] _purchaseGoodsFields = new InportDBField[] { 
        new InportDBField("物品编号", "FNo",true), 
        new InportDBField("进货数", "CurNum",true), 
        new InportDBField("进货总额", "CurMoney",true),
        new InportDBField("进货物品类型", "QualityName", true),  };

        public InportDBField[] PurchaseGoodsFields
        {
            get { return _purchaseGoodsFields; }
        }

        /// <summary>
        /// Checks the purchase lines and returns GoodsID, CurNum, CurMoney and the resolved type ID
        /// through inportData.
        /// </summary>
        public ExecuteInfo InportByPurchaseGoods(string filePath,string sheetName, string excelFields, string dbFields,
            ref DataTable inportData)
        {
            inportData = null;
            //开始导入
            int TempID = Convert.ToInt32(DBManager.ExecuteScalar("select count(*) from InportGoodsTempTable"));
            ExecuteInfo eInfo = InportData(filePath, sheetName, excelFields, dbFields, TempID);
            if (!eInfo.IsSuccessed || Convert.ToInt32(eInfo.Message) <= 0)
            {
                return eInfo;
            }
            //过滤掉没有物品编号的数据
            string strSql =
              string.Format(
                  "delete from {0} where FNo='' and TempID={1}", DBTables.InportGoodsTempTable,
                  TempID);
            eInfo = DBManager.ExecuteNonQuerySql(strSql);

            //检查物品编号是否存在
            eInfo = GoodsNotFindCheck(TempID);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }
            //检查物品编号是否重复
            eInfo = GoodsRepit(TempID);
            if (!eInfo.IsSuccessed)
            {
                return eInfo;
            }
            // Resolves QualityName against the purchase goods type table (not the quality table)
            // and stores the FValue in QualityID.
            strSql =
                string.Format(
                    "update {0},{1} set {0}.QualityID={1}.FValue where {0}.TempID = {2} and {1}.PurchaseGoodsTypeName = {0}.QualityName",
                    DBTables.InportGoodsTempTable, DBTables.CommonDataType_PurchaseGoodsType, TempID);
            //检查物品进货类型是否存在

            eInfo = DBManager.ExecuteNonQuerySql(strSql);
            strSql =
                string.Format(
                    "select QualityName from {0} where TempID={1} and QualityID<=0 group by QualityName order by QualityName",
                    DBTables.InportGoodsTempTable,
                    TempID);
            // Any row whose QualityID is still zero or less names an unknown purchase type; the
            // distinct names are listed in the error and the batch is cleared.
            DataTable dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string PurchaseGoodsTypeStr = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    PurchaseGoodsTypeStr += "," + dt.Rows[i]["QualityName"].ToString();
                }
                PurchaseGoodsTypeStr = PurchaseGoodsTypeStr.Substring(1);
                ClearData(TempID);
                return new ExecuteInfo(false, string.Format("未找到进货物品类型：{0}", PurchaseGoodsTypeStr));

            }

            strSql =
              string.Format(
                  "select GoodsID,CurNum,CurMoney,QualityID from {0} where TempID={1}", DBTables.InportGoodsTempTable,
                  TempID);
            inportData = DBManager.GetDataTable(strSql);
            
            ClearData(TempID);
            return new ExecuteInfo(true, "");
        }
        #endregion

        #endregion
        #region 支持方法

        /// <summary>
        /// 清除临时导入数据
        /// </summary>
        /// <param name="TempID"></param>
        private void ClearData(int TempID)
        {
            // Deletes every staging row of the batch. It is the last step on each success path and
            // on the failure paths that follow a successful read.
            DBManager.ExecuteNonQuerySql("delete from InportGoodsTempTable where TempID=" +
                              TempID);
        }
        /// <summary>
        /// 增加商品属性
        /// </summary>
        /// <param name="TempID"></param>
        /// <param name="commonDataType"></param>
        private ExecuteInfo AddGoodsAttr(int TempID, CommonDataTypes commonDataType, int addUserID, string addUserName)
        {
            // Builds the column names by appending "ID" and "Name" to the enum value's name;
            // origin types override both to the OriginID and OriginText columns.
            string strID = string.Format("{0}ID", commonDataType);
            string strName = string.Format("{0}Name", commonDataType);
            if (commonDataType == CommonDataTypes.CommonDataType_Provinces ||
                commonDataType == CommonDataTypes.CommonDataType_Citys)
            {
                strID = "OriginID";
                strName = "OriginText";
            }

            ExecuteInfo eInfo = null;
            CommonDataBLL comDataBll = new CommonDataBLL(commonDataType);

             // Selects each distinct non-empty name whose ID column is still zero or less, so
             // names resolved earlier are not inserted again.
             string strSql =
                string.Format(
                    "select {3} from {0} where TempID={1} and {2}<=0 and {3}<>'' and {3} is not NULL group by {3}",
                    DBTables.InportGoodsTempTable, TempID, strID, strName);
             DataTable dt = DBManager.GetDataTable(strSql);

             for (int i = 0; i < dt.Rows.Count; i++)
             {
                 // The result of each insert overwrites eInfo, and a failure does not stop the
                 // loop.
                 eInfo = comDataBll.Insert(dt.Rows[i][strName].ToString(), "", Is.否, addUserID, addUserName);
             }

            // Returns only the last insert's result, or null when no name needed adding.
            return eInfo;
        }


        /// <summary>
        /// 开始导入Excel
        /// </summary>
        /// <param name="excelFields"></param>
        /// <param name="dbFields"></param>
        /// <param name="TempID">临时导入批次号(可为序列)</param>
        /// <returns>成功数量或错误信息</returns>
        private ExecuteInfo InportData(string filePath,string sheetName, string excelFields, string dbFields, int TempID)
        {
            // Reads the sheet with the bracketed Excel column list. Captions map to dbFields by
            // position, so the j-th Excel column is written into the j-th staging column.
            DataTable excelData = DBManager.GetExcelData(filePath,sheetName, excelFields);
            // Brackets are stripped so the captions can index the DataTable columns; for example,
            // "[编号],[名称]" gives 编号 and 名称.
            string strexcelFields = excelFields.Replace("[", "").Replace("]", "");
            string[] arrExcelFields = strexcelFields.Split(',');
            string[] arrDbFields = dbFields.Split(',');

            string thisValue = "";
            string insertValue = "";

            SQLList insertSqlList = new SQLList();
            // Holds the statement prefix up to and including TempID; each row appends its values
            // and the closing parenthesis.
            string tempInsert = string.Format("insert into InportGoodsTempTable(TempID,{0}) values({1}"
                , dbFields, TempID);

            for (int i = 0; i < excelData.Rows.Count; i++)
            {
                insertValue = tempInsert;
                for (int j = 0; j < arrExcelFields.Length; j++)
                {
                    // Single quotes become ‘, and all ASCII and full-width spaces are removed,
                    // including those inside the text; for example, "A 01" is stored as "A01".
                    thisValue = excelData.Rows[i][arrExcelFields[j]].ToString().Replace("'", "‘").Replace(" ", "").Replace("　", "");
                    // Bool columns keep "0" or "1", turn "是" into 1 and anything else (including
                    // empty) into 0, and are written unquoted.
                    if (Array.IndexOf(_boolFields, arrDbFields[j]) != -1)
                    {
                        //布尔类型字段
                        if (thisValue != "0" && thisValue != "1")
                        {
                            if (thisValue == "是")
                            {
                                thisValue = "1";
                            }
                            else
                            {
                                thisValue = "0";
                            }
                        }
                        insertValue += "," + thisValue;
                    }
                    else if (Array.IndexOf(_numberFields, arrDbFields[j]) != -1)
                    {
                        //数字类型字段
                        if (!VELRODEX.Core.DataManager.IsNumber(thisValue))
                        {
                            // Non-numeric text in a number column, empty included, becomes 0
                            // rather than failing the row.
                            thisValue = "0";
                        }
                        insertValue += "," + thisValue;
                    }
                    else
                    {
                        // Every other column is written as a quoted string. For example, with
                        // dbFields "FNo,FName" and TempID 5, the cells "A 01" and "螺丝'钉" give
                        // values(5,'A01','螺丝‘钉').
                        insertValue += ",'" + thisValue + "'";
                    }
                }
                insertValue += ")";
                insertSqlList.Add(insertValue);

            }
            // An empty sheet skips the database call and reports success with the count "0".
            if (insertSqlList.Length > 0)
            {
                ExecuteInfo eInfo = DBManager.ExecuteNonQuerySql(insertSqlList);

                if (!eInfo.IsSuccessed)
                {
                    return new ExecuteInfo(false
                    , string.Format("物品导入失败！{0}", eInfo.Message));
                }
            }
            // The message carries the inserted row count as text, which callers parse with
            // Convert.ToInt32.
            return new ExecuteInfo(true, insertSqlList.Length.ToString());
        }
        /// <summary>
        /// 物品编号存在性检查
        /// </summary>
        /// <param name="TempID"></param>
        /// <returns></returns>
        private ExecuteInfo GoodsNotFindCheck(int TempID)
        {
            //比较物品编号是否存在
            string strSql =
                string.Format(
                    "update {0},{1} set {0}.GoodsID={1}.ID where {0}.TempID = {2} and {1}.FNo = {0}.FNo and {1}.IsDel=0",
                    DBTables.InportGoodsTempTable, DBTables.Goods, TempID);
            // Fills GoodsID from live goods with the same FNo; the result of this update is not
            // checked.
            DBManager.ExecuteNonQuerySql(strSql);
            //检查不存在的物品编号
            strSql =
                string.Format(
                    "select FNo from {0} where TempID={1} and GoodsID<=0 group by FNo order by FNo",
                    DBTables.InportGoodsTempTable,
                    TempID);
            // A row counts as unmatched when its GoodsID is zero or less after the update; its
            // code is then listed in "未找到物品：…" and the batch is cleared.
            DataTable dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string FNoStr = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    FNoStr += "," + dt.Rows[i]["FNo"].ToString();
                }
                FNoStr = FNoStr.Substring(1);
                ClearData(TempID);
                return new ExecuteInfo(false, string.Format("未找到物品：{0}", FNoStr));

            }
            return new ExecuteInfo(true, "");
        }

        /// <summary>
        /// Resolves a quality name column into its ID column against the goods quality table, then
        /// fails with the distinct unmatched names.
        /// </summary>
        private ExecuteInfo GoodsQualityNotFindCheck(int TempID, bool isCurQuality)
        {
            string strID = "QualityID";
            string strName = "QualityName";
            // true switches the check to the CurQualityID and CurQualityName pair used for the new
            // quality in a quality change.
            if (isCurQuality)
            {
                strID = "CurQualityID";
                strName = "CurQualityName";
            }
            string strSql =
               string.Format(
                   "update {0},{1} set {0}.{3}={1}.FValue where {0}.TempID = {2} and {1}.GoodsQualityName = {0}.{4}",
                   DBTables.InportGoodsTempTable, DBTables.CommonDataType_GoodsQuality, TempID, strID, strName);
            DBManager.ExecuteNonQuerySql(strSql);
            //检查不存在的物品质量
            strSql =
                string.Format(
                    "select {3} from {0} where TempID={1} and {2}<=0 group by {3} order by {3}",
                    DBTables.InportGoodsTempTable,
                    TempID, strID,strName);
            // Rows that stay at an ID of zero or less are grouped, so each unknown quality name
            // appears once in the message.
            DataTable dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0)
            {
                string strs = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    strs += "," + dt.Rows[i][strName].ToString();
                }
                strs = strs.Substring(1);
                ClearData(TempID);
                return new ExecuteInfo(false, string.Format("未找到物品质量属性：{0}", strs));

            }
            return new ExecuteInfo(true, "");
        }
        /// <summary>
        /// 物品编号重复性检查
        /// </summary>
        /// <param name="TempID"></param>
        /// <returns></returns>
        private ExecuteInfo GoodsRepit(int TempID)
        {
            //检查物品编号是否有重复

            string strSql =
                string.Format(
                    "select FNo from {0} where TempID={1} and FNo<>'' group by FNo having count(*)>1 order by FNo",
                    DBTables.InportGoodsTempTable,
                    TempID);
            // Only non-empty codes that appear more than once in this batch are returned, e.g.
            // "有物品编号重复：A01".
            DataTable dt = DBManager.GetDataTable(strSql);
            if (dt.Rows.Count > 0 && dt.Rows[0]["FNo"].ToString()!="")
            {
                string FNoStr = "";
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    FNoStr += "," + dt.Rows[i]["FNo"].ToString();
                }
                FNoStr = FNoStr.Substring(1);
                ClearData(TempID);
                return new ExecuteInfo(false, string.Format("有物品编号重复：{0}", FNoStr));

            }
            // Success carries an empty message; callers check only IsSuccessed.
            return new ExecuteInfo(true, "");
        }
        #endregion

    }
}
