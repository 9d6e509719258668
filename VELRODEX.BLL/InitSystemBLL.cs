/*
 * Resets business data by deleting rows from groups of tables and, for most groups, restarting
 * their ID counters at 1. Each method collects its SQL statements in an SQLList and hands the
 * whole list to DBManager.ExecuteNonQuerySql, returning that ExecuteInfo. The member and goods
 * methods then remove picture rows and image files, but only after the table deletes succeed. The
 * two account methods keep the records and clear their balance fields instead.
 * DeleteListWidthConfig also removes a folder of column XML files.
 */
using System;
using VELRODEX.Core;
using System.Data;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 初始化系统数据表
    /// </summary>
    public class InitSystemBLL
    {
        /// <summary>
        /// 清空出入库单据和盘点单据
        /// </summary>
        public ExecuteInfo ClearBills()
        {
            // Every bill, item, payment, cost, order and point-of-sale table is emptied by the
            // deletes queued first, so the counter resets added later act on empty tables.
            SQLList list = new SQLList();
            list.Add(string.Format("delete from {0};", DBTables.TB_StockBill.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_StockBillItem.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_StockCheckBill.ToString()));

            list.Add(string.Format("delete from {0};", DBTables.TB_BillRemindSubItem.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_BillRemind.ToString()));

            list.Add(string.Format("delete from {0};", DBTables.TB_POS.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_POSItem.ToString()));

            list.Add(string.Format("delete from {0};", DBTables.TB_BillNo.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_BillPayRecord.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_BillPayRecordItem.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_CostBill.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_CostBillItem.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_OrderBill.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_OrderBillItem.ToString()));

            list.Add(string.Format("delete from {0};", DBTables.TB_BillPayRecordExtend.ToString()));//收付款其他收入支出
            list.Add(string.Format("delete from {0};", DBTables.TB_BillPayConvert.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_BillPayConvertSubItem.ToString()));

            //还原自动编号
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_StockBill.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_StockBillItem.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_StockCheckBill.ToString()));

            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_BillRemindSubItem.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_BillRemind.ToString()));

            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_POS.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_POSItem.ToString()));

            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_BillNo.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_BillPayRecord.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_BillPayRecordItem.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_CostBill.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_CostBillItem.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_OrderBill.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_OrderBillItem.ToString()));

            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_BillPayRecordExtend.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_BillPayConvert.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_BillPayConvertSubItem.ToString()));

            // The list holds all deletes before any ALTER statement. ALTER COLUMN ID COUNTER (1,
            // 1) is Access SQL that restarts the autonumber at seed 1 with step 1, so the first
            // row inserted afterwards in each table gets ID 1.
            return DBManager.ExecuteNonQuerySql(list);
        }

        /// <summary>
        /// 删除会员
        /// </summary>
        public ExecuteInfo DelMembers()
        {
            // Members, their points and their account bills are emptied together, and the three
            // counters are then restarted.
            SQLList list = new SQLList();
            list.Add(string.Format("delete from {0};", DBTables.TB_Member.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_MemberPoints.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_MemberAccountBill.ToString()));

            //还原自动编号
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_Member.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_MemberPoints.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_MemberAccountBill.ToString()));

            ExecuteInfo result = DBManager.ExecuteNonQuerySql(list);

            // Pictures are handled only when the table step succeeds; on failure that result is
            // returned without touching pictures.
            if (result.IsSuccessed)
            {
                PictureBLL pictureBLL = new PictureBLL();
                // The picture rows are read before they are deleted, because their PicturePath
                // values are needed afterwards to find the files.
                DataTable dtPicture = pictureBLL.GetData(string.Format("{0}='{1}'", "PictureGroup", PictureGroups.PSN));
                // Files are removed only if the picture rows were deleted; the outcome of this
                // step is not merged into the returned result.
                if (DBManager.ExecuteNonQuerySql(string.Format("delete from {0} where {1}='{2}';", DBTables.TB_PICTURE, 
                    "PictureGroup", PictureGroups.PSN)).IsSuccessed)
                {
                    string picturePath = "";
                    for (int i = 0; i < dtPicture.Rows.Count; i++)
                    {
                        picturePath = dtPicture.Rows[i]["PicturePath"].ToString().ToLower();
                        // Paths are lowercased before the check, so a stored "DefalutPsn.PNG"
                        // becomes "defalutpsn.png" and matches the default image, which is kept.
                        // Empty paths are skipped.
                        if (picturePath.Length > 0 && picturePath != "DefalutPsn.png".ToLower())
                        {
                            // The lowercased name is appended to the member picture folder path to
                            // form the file to delete.
                            FileOperation.DelFile(SystemConfig.PsnPicturePath + picturePath);
                        }
                    }
                }
            }

            // Reports only the outcome of the member table deletes and counter resets.
            return result;
        }

        /// <summary>
        /// 更新会员单据账户
        /// </summary>
        public ExecuteInfo UpdateMembersAccount()
        {
            //删除业务往来账
            SQLList list = new SQLList();
            // Keeps only the rows whose BillType text equals the string form of the None value and
            // deletes every other points and account row.
            list.Add(string.Format("delete from {0} where {1}<>'{2}';", DBTables.TB_MemberPoints.ToString(), "BillType", MemberPointTypes.None));
            list.Add(string.Format("delete from {0} where {1}<>'{2}';", DBTables.TB_MemberAccountBill.ToString(), "BillType", MemberAccountBillTypes.None));
            // The remaining None rows are kept, but their four amount fields are set to 0.
            list.Add(string.Format("update {0} set {3}=0,{4}=0,{5}=0,{6}=0 where {1}='{2}';", DBTables.TB_MemberPoints.ToString(), "BillType", MemberPointTypes.None, "ActPoints", "PointsAmount", "MinusPoints", "AddPoints"));
            list.Add(string.Format("update {0} set {3}=0,{4}=0,{5}=0,{6}=0 where {1}='{2}';", DBTables.TB_MemberAccountBill.ToString(), "BillType", MemberAccountBillTypes.None, "ActMoney", "MoneyAmount", "MinusMoney", "AddMoney"));
            //清空往来账余额

            list.Add(string.Format("update {0} set {1}= 0,{2}= 0,{3}= 0,{4}= 0,{5}= 0,{6}= 0,{7}= 0,{8}= 0,{9}= 0,{10}= 0,{11}= 0,{12}= 0;",
                DBTables.TB_Member.ToString(),
                "CPoints",
                "CAccountMoney",
                "SaleMoneyAmount",
                "OutStockMoneyAmount",
                "BackStockMoneyAmount",
                "BackInStockMoneyAmount",
                "PaySaleMoneyAmount",
                "BackPaySaleMoneyAmount",
                "ReturnInAccountMoneyAmount",
                "InAcountMoneyAmount",
                "SaleOutAccountMoneyAmount",
                "OtherOutAccountMoneyAmount"));


            // The third statement zeroes twelve summary columns on every member row; placeholders
            // {1} to {12} map in order to the listed names, so {1} is CPoints and {12} is
            // OtherOutAccountMoneyAmount. Unlike DelMembers, the member rows and counters remain.
            return DBManager.ExecuteNonQuerySql(list);
        }

        /// <summary>
        /// 删除供应商
        /// </summary>
        public ExecuteInfo DelProvicers()
        {
            // Providers and their account bills are emptied and both counters restarted; no
            // picture cleanup follows.
            SQLList list = new SQLList();
            list.Add(string.Format("delete from {0};", DBTables.TB_Provider.ToString()));
            list.Add(string.Format("delete from {0};", DBTables.TB_ProviderAccountBill.ToString()));
            //还原自动编号
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_Provider.ToString()));
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_ProviderAccountBill.ToString()));
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(list);

            return result;
        }

        /// <summary>
        /// 更新供应商单据账户
        /// </summary>
        public ExecuteInfo UpdateProvidersAccount()
        {
            //删除业务往来账
            SQLList list = new SQLList();
            // Only rows whose BillType differs from the None value's string form are removed.
            list.Add(string.Format("delete from {0} where {1}<>'{2}';", DBTables.TB_ProviderAccountBill.ToString(), "BillType", ProviderAccountBillTypes.None));
            //清空往来账余额
            list.Add(string.Format("update {0} set {1}=0, {2}=0, {3}=0, {4}=0;", DBTables.TB_ProviderAccountBill.ToString(), "ActMoney", "AddMoney", "MinusMoney", "MoneyAmount"));

            // The update before this one has no where clause, so it zeroes the four money fields
            // on all rows still left, which after the delete are the None rows. This statement
            // then zeroes twelve provider columns, from InitMoney to AccountMoney, on every
            // provider.
            list.Add(string.Format("update {0} set {1}= 0,{2}= 0,{3}= 0,{4}= 0,{5}= 0,{6}= 0,{7}= 0,{8}= 0,{9}= 0,{10}= 0,{11}= 0,{12}= 0;",
                DBTables.TB_Provider.ToString(),
                "InitMoney",
                "PurchaseMoneyAmount",
                "PayPurchaseMoneyAmount",
                "CostMoneyAmount",
                "PayCostMoneyAmount",
                "SaleCostMoneyAmount",
                "PaySaleCostMoneyAmount",
                "InStockMoneyAmount",
                "PurchaseReturnMoneyAmount",
                "ReturnOutStockMoney",
                "ReturnPayMoneyAmount",
                "AccountMoney"));

            return DBManager.ExecuteNonQuerySql(list);
        }

        /// <summary>
        /// 删除商品
        /// </summary>
        public ExecuteInfo DelGoods()
        {
            // Only the goods table is emptied; its ID counter is not restarted.
            SQLList list = new SQLList();
            list.Add(string.Format("delete from {0};", DBTables.TB_GOODS.ToString()));
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(list);

            if (result.IsSuccessed)
            {
                PictureBLL pictureBLL = new PictureBLL();
                // Picture paths are read first, and the rows and files are then removed just as
                // for members, using the goods group and folder.
                DataTable dtPicture = pictureBLL.GetData(string.Format("{0}='{1}'", "PictureGroup", PictureGroups.GOODS));
                if (DBManager.ExecuteNonQuerySql(string.Format("delete from {0} where {1}='{2}';", DBTables.TB_PICTURE, "PictureGroup", PictureGroups.GOODS)).IsSuccessed)
                {
                    string picturePath = "";
                    for (int i = 0; i < dtPicture.Rows.Count; i++)
                    {
                        picturePath = dtPicture.Rows[i]["PicturePath"].ToString().ToLower();
                        // Skips empty paths and the default goods image; the comparison is in
                        // lowercase, so "DefalutGoods.JPG" is kept too.
                        if (picturePath.Length > 0 && picturePath != "DefalutGoods.jpg".ToLower())
                        {
                            FileOperation.DelFile(SystemConfig.GoodsPicturePath + picturePath);
                        }
                    }
                }
            }

            // Reports only the goods table delete.
            return result;
        }

        /// <summary>
        /// 删除列表显示信息及其配置文件
        /// </summary>
        public ExecuteInfo DeleteListWidthConfig()
        {
            SQLList list = new SQLList();
            list.Add(string.Format("delete from {0};", DBTables.TB_COLUMNINFO.ToString()));
            // The column info table is emptied and its counter restarted in one list.
            list.Add(string.Format("ALTER TABLE {0} ALTER COLUMN ID COUNTER (1, 1)", DBTables.TB_COLUMNINFO.ToString()));
            ExecuteInfo result = DBManager.ExecuteNonQuerySql(list);
            // The folder under the application base directory is removed after the database step,
            // even if that step failed, and this removal does not change the returned ExecuteInfo.
            string path = System.AppDomain.CurrentDomain.BaseDirectory + "XML\\ColumnInfo";
            FileOperation.DelFloder(path);
            return result;
        }
    }
}
