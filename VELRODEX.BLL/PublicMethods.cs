/*
 * Static business-layer helpers that build SQL text or OleDbCommand objects and pass them to
 * DBManager. They cover soft delete, physical delete, lock toggling, default-option flags, row
 * reordering by RIndex, and replacing a bill during an edit. Methods returning OleDbCommand only
 * build the statement, so callers can queue several into an OleDbCommandList and run them together
 * through ExecuteNonQueryCmd. Methods returning ExecuteInfo run their SQL at once. Numbering calls
 * go to a new Sys_ItemsBLL instance each time. Editing a bill needs MarkOldRows before the new
 * rows are written, then DropOrRestoreOldRows with the outcome of that write.
 */
using System;
using System.IO;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

using VELRODEX.Core;
using VELRODEX.Core.ControlLib.PictureBox;
using VELRODEX.Model;
using VELRODEX.DAL;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 公共方法类
    /// </summary>
    public class PublicMethods
    {
        #region 构造函数
        /// <summary>
        /// 私有构造函数, 禁止实例化该类
        /// </summary>
        private PublicMethods() { }
        #endregion

        #region ExecuteNonQueryCmd
        /// <summary>
        /// 执行多条SQL语句，实现数据库事务。
        /// </summary>
        public static ExecuteInfo ExecuteNonQueryCmd(OleDbCommandList cmdList)
        {
            // Passes the list straight through, so all queued commands, for example those from
            // SetDataIsDelCommand or RecordMaxNoCommand, run in the one call that the summary
            // above describes as a transaction.
            return DBManager.ExecuteNonQueryCmd(cmdList);
        }

        /// <summary>
        /// 修改单据时先逻辑删除原单(订货单、出入库单及其明细), 同一事务
        /// </summary>
        public static ExecuteInfo MarkOldRows(string fNo)
        {
            // Flags every row with this FNo in the four bill tables; the rows stay in the database
            // until DropOrRestoreOldRows decides their fate.
            return ChangeOldRows(fNo, "update {0} set IsDel=1 where FNo=@FNo");
        }

        /// <summary>
        /// 修改单据的插入成功后物理删除MarkOldRows逻辑删除的原单, 失败则恢复, 原单不丢
        /// </summary>
        public static ExecuteInfo DropOrRestoreOldRows(string fNo, bool saved)
        {
            // Both branches filter on IsDel=1, so only rows flagged by MarkOldRows are affected
            // and rows with the same FNo but another IsDel value are kept. When saved is true the
            // flagged rows are deleted; otherwise they are unflagged and become the live bill
            // again.
            return ChangeOldRows(fNo, saved ? "delete from {0} where FNo=@FNo and IsDel=1" : "update {0} set IsDel=0 where FNo=@FNo and IsDel=1");
        }

        /// <summary>
        /// 对单据(订货单、出入库单及其明细)执行sql({0}为表名, @FNo为单号), 同一事务
        /// </summary>
        private static ExecuteInfo ChangeOldRows(string fNo, string sql)
        {
            // Builds one parameterised command per table, in the fixed order of the array below,
            // and sends them as a single command list.
            OleDbCommandList cmdList = new OleDbCommandList();
            foreach (DBTables table in new DBTables[] { DBTables.PurchaseOrder, DBTables.PurchaseOrderDetail, DBTables.InOutStock, DBTables.InOutStockDetail })
            {
                // The enum member is formatted by name, so that name must match the table name,
                // for example "update PurchaseOrder set IsDel=1 where FNo=@FNo".
                OleDbCommand cmd = new OleDbCommand(string.Format(sql, table));
                // The bill number is bound as a parameter rather than concatenated, so quotes in
                // fNo do not alter the statement text.
                cmd.Parameters.AddWithValue("@FNo", fNo);
                cmdList.Add(cmd);
            }
            return DBManager.ExecuteNonQueryCmd(cmdList);
        }
        #endregion

        #region CheckPermission 检查权限
        /// <summary>
        /// 检查权限
        /// </summary>
        /// <param name="purview">权限编码</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo CheckPermission(string purview)
        {
            ExecuteInfo info = new ExecuteInfo ();
            return info;
        }
        #endregion

        #region MoveDataIndex 上下移动数据
        /// <summary>
        /// 上下移动数据
        /// </summary>
        /// <param name="bossTable">基表数据类</param>
        /// <param name="moveDirection">移动方向</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo MoveDataIndex(SelectDataSQL bossTable, IndexMoveDirection moveDirection)
        {
            // Rebuilds RIndex for the rows in scope and then places the target row (bossTable.ID).
            // All statements are collected in sqlList and run in one call at the end, in the order
            // added.
            string strSQL = "";
            SQLList sqlList = new SQLList();

            // Without a caller-supplied order, the current order is RIndex, then FName.
            if (bossTable.OrderBy.Length == 0) { bossTable.OrderBy = " RIndex,FName"; }
            // The prefix lets Where be appended directly after "IsDel=0" or "ID<>x". The prefixed
            // value is written back into the caller's object, so after the call its Where begins
            // with " and ".
            if (bossTable.Where.Length > 0) { bossTable.Where = " and " + bossTable.Where; }

            DataTableReader dtr;
            int n = 0;
            int m = 0;

            switch (moveDirection)
            {
                case IndexMoveDirection.Top:
                case IndexMoveDirection.Buttom:
                    // Reads every other live row in the current order so they can be renumbered
                    // without the target.
                    strSQL = "select ID,RIndex from " + bossTable.TableName
                    + " where IsDel=0 and ID<>" + bossTable.ID 
                    + (bossTable.Where.Length > 0 ? bossTable.Where : "")
                    + " order by " + bossTable.OrderBy;

                    dtr = DBManager.GetDataTableReader(strSQL);
                    // Other rows get 1, 2, 3 and so on. For example, with three other rows n ends
                    // at 4, which leaves 0 free for Top and 4 free for Bottom.
                    n = 1;
                    while (dtr.Read())
                    {
                        sqlList.Add("update " + bossTable.TableName + " set RIndex=" + n.ToString() + " where id=" + dtr["ID"].ToString());
                        n++;
                    }
                    dtr.Close();
                    dtr.Dispose();

                    // n stays 1 when no other row matched, and then the target is not renumbered.
                    if (n > 1)
                    {
                        if (moveDirection == IndexMoveDirection.Buttom)
                        {
                            sqlList.Add("update " + bossTable.TableName + " set RIndex=" + n.ToString() + " where id=" + bossTable.ID.ToString());
                        }
                        else
                        {
                            // 0 sorts before the others, which start at 1.
                            sqlList.Add("update " + bossTable.TableName + " set RIndex=0 where id=" + bossTable.ID.ToString());
                        }
                    }
                    break;
                case IndexMoveDirection.Up:
                case IndexMoveDirection.Down:
                    // Unlike Top/Bottom, the target itself is included so its position m can be
                    // found while renumbering.
                    strSQL = "select ID,RIndex from " + bossTable.TableName
                    + " where IsDel=0 "          
                    + (bossTable.Where.Length > 0 ? bossTable.Where : "")
                    + " order by " + bossTable.OrderBy;

                    dtr = DBManager.GetDataTableReader(strSQL);
                    // Rows are renumbered from 0, so a row's new RIndex equals its position in the
                    // read order.
                    n = 0;
                    while (dtr.Read())
                    {
                        sqlList.Add("update " + bossTable.TableName + " set RIndex=" + n.ToString() + " where id=" + dtr["ID"].ToString());
                        {
                            // Records the position of the target among the renumbered rows; it
                            // stays 0 if the ID is not read.
                            if (Convert.ToInt32(dtr["ID"].ToString()) == bossTable.ID)
                            {
                                m = n;
                            }
                        }
                        n++;
                    }
                    dtr.Close();
                    dtr.Dispose();

                    if (n > 1)
                    {
                        if (moveDirection == IndexMoveDirection.Up)
                        {
                            // The neighbour is matched by RIndex, which relies on the renumbering
                            // statements above running first. It must also run before the target
                            // moves, or the target, now at m-1, would match the filter too.
                            // Example: rows A, B, C and target C (m=2): B goes from 1 to 2, then C
                            // is set to 1.
                            sqlList.Add("update " + bossTable.TableName + " set RIndex=" + m.ToString() + " where RIndex=" + (m - 1).ToString() + ( bossTable.Where.Length > 0 ? bossTable.Where : "") );
                            sqlList.Add("update " + bossTable.TableName + " set RIndex=" + (m - 1).ToString() + " where id=" + bossTable.ID.ToString() + (bossTable.Where.Length > 0 ? bossTable.Where : ""));
                        }
                        else
                        {
                            // The mirror of Up: the row now at m+1 takes m, then the target takes
                            // m+1. Example: target A at m=0 with B at 1: B is set to 0 and A to 1.
                            sqlList.Add("update " + bossTable.TableName + " set RIndex=" + m.ToString() + " where RIndex=" + (m + 1).ToString() + (bossTable.Where.Length > 0 ? bossTable.Where : ""));
                            sqlList.Add("update " + bossTable.TableName + " set RIndex=" + (m + 1).ToString() + " where id=" + bossTable.ID.ToString() + (bossTable.Where.Length > 0 ? bossTable.Where : ""));
                        }                         
                    }                    
                    break;
            }

            return DBManager.ExecuteNonQuerySql(sqlList);
        }
        #endregion

        #region SetDetaultGoodsPicture 设置默认的商品图片
        /// <summary>
        /// 设置默认的商品图片
        /// </summary>
        /// <param name="picPath">需要设置的控件</param>
        public static void SetDetaultGoodsPicture(PictureBox picPath)
        {
            // The file name is appended to the configured folder as is; no path separator is added
            // here.
            picPath.ImageLocation = SystemConfig.GoodsPicturePath + "DefalutGoods.jpg";
        }
        /// <summary>
        /// 设置默认的商品图片
        /// </summary>
        /// <param name="picBox">需要设置的控件</param>
        public static void SetDetaultGoodsImage(BossPictureBox picBox)
        {
            // Same default image as SetDetaultGoodsPicture, set on the project's own picture box
            // control.
            picBox.ImageLocation = SystemConfig.GoodsPicturePath + "DefalutGoods.jpg";
        }
        #endregion

        #region SetDetaultPsnPicture 设置默认的往来单位照片
        /// <summary>
        /// 设置默认的往来单位照片
        /// </summary>
        /// <param name="picPath">需要设置的控件</param>
        public static void SetDetaultPsnPicture(PictureBox picPath)
        {
            // Default contact-unit photo: a PNG from PsnPicturePath, where the goods image is a
            // JPG from GoodsPicturePath.
            picPath.ImageLocation = SystemConfig.PsnPicturePath + "DefalutPsn.png";
        }
        /// <summary>
        /// 设置默认的往来单位照片
        /// </summary>
        /// <param name="picBox">需要设置的控件</param>
        public static void SetDetaultPsnPicture(BossPictureBox picBox)
        {
            picBox.ImageLocation = SystemConfig.PsnPicturePath + "DefalutPsn.png";
        }
        #endregion

        #region SetDefaultOption 设置默认选项
        /// <summary>
        /// 设置默认选项
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="id">选项ID</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo SetDefaultOption(DBTables tableName, int id)
        {
            // An empty filter makes the overload below act on the whole table.
            return SetDefaultOption(tableName, id, "");
        }
        /// <summary>
        /// 设置默认选项
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="id">选项ID</param>
        /// <param name="sWhere">查询条件</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo SetDefaultOption(DBTables tableName, int id, string sWhere)
        {
            // Two statements in order: clear IsDef for every row in scope, then set it on one row,
            // so at most one row in scope ends with IsDef=1. Example: id=5, sWhere "DataType=2"
            // gives "update T set IsDef=0 where DataType=2" followed by "... set IsDef=1 where
            // ID=5 and DataType=2".
            SQLList sqlList = new SQLList();
            sqlList.Add("update  " + tableName.ToString() + " set IsDef=0 " + (string.IsNullOrEmpty(sWhere) ? "" : " where " + sWhere));
            // If the id falls outside sWhere, no row is set and the scope is left with no default.
            sqlList.Add("update  " + tableName.ToString() + " set IsDef=1 where ID=" + id.ToString() + (string.IsNullOrEmpty(sWhere) ? "" : " and " + sWhere));

            return DBManager.ExecuteNonQuerySql(sqlList);
        }
        #endregion

        #region ClearDefaultOption 清空缺省选项
        /// <summary>
        /// 清空缺省选项
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo ClearDefaultOption(DBTables tableName)
        {
            return ClearDefaultOption(tableName, "");
        }
        /// <summary>
        /// 清空缺省选项
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="sWhere">查询条件</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo ClearDefaultOption(DBTables tableName, string sWhere)
        {
            // With a null or empty filter, the update clears IsDef on every row of the table.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = string.Format(" where {0}", sWhere);
            }

            return DBManager.ExecuteNonQuerySql(string.Format("update {0} set IsDef=0 {1}", tableName.ToString(), sWhere));
        }
        #endregion

        #region SetDataIsDelCommand 设置记录为删除状态的命令
        /// <summary>
        /// 设置记录为删除状态的命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="id">记录ID</param>
        /// <param name="delUserID">删除者ID</param>
        /// <param name="delUserName">删除者名称</param>
        /// <returns>OleDbCommand对象</returns>
        public static OleDbCommand SetDataIsDelCommand(DBTables tableName, int id, int delUserID, string delUserName)
        {
            // The id is turned into a where clause, and the user details are forwarded to the
            // audited overload.
            return SetDataIsDelCommand(tableName, string.Format("id={0}",id), delUserID, delUserName);
        }
        /// <summary>
        /// 设置记录为删除状态的命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="id">记录ID</param>
        /// <returns>OleDbCommand对象</returns>
        public static OleDbCommand SetDataIsDelCommand(DBTables tableName, int id)
        {
            return SetDataIsDelCommand(tableName, string.Format("id={0}", id));
        }
        /// <summary>
        /// 设置记录为删除状态的命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="sWhere">查询条件</param>
        /// <returns>OleDbCommand对象</returns>
        public static OleDbCommand SetDataIsDelCommand(DBTables tableName, string sWhere)
        {
            // Only builds the command; it runs when the caller executes it, typically inside an
            // OleDbCommandList.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

            // An empty filter leaves the statement without a where clause, so it would flag every
            // row in the table.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = string.Format(" where {0}", sWhere);
            }
            cmd.CommandText = string.Format("update {0} set IsDel=1 {1}", tableName.ToString(), sWhere);
            return cmd;
        }
        /// <summary>
        /// 设置记录为删除状态的命令
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="sWhere">查询条件</param>
        /// <param name="updateUserID">最后更新者ID</param>
        /// <param name="updateUserName">最后更新者名称</param>
        /// <returns>OleDbCommand对象</returns>
        public static OleDbCommand SetDataIsDelCommand(DBTables tableName, string sWhere, int updateUserID, string updateUserName)
        {
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = string.Format(" where {0}", sWhere);
            }
            // Besides setting the flag, this records who made the change, using the database's
            // Now(). The user name goes through EscapeSqlText because it is embedded inside
            // quotes.
            cmd.CommandText = string.Format("update {0} set UpdateUserID={1},UpdateUserName='{2}',UpdateTime=Now(),IsDel=1 {3}", tableName.ToString(), updateUserID, EscapeSqlText(updateUserName), sWhere);
            return cmd;
        }
        #endregion

        #region SetDataIsDel 使用SQL设置记录为删除状态
        /// <summary>
        /// 使用SQL设置记录为删除状态
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="id">记录ID</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo SetDataIsDel(DBTables tableName, int id)
        {
            // The same soft delete as SetDataIsDelCommand, but executed immediately instead of
            // returned.
            return SetDataIsDel(tableName, string.Format(" id={0}", id));
        }
        /// <summary>
        /// 使用SQL设置记录为删除状态
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="sWhere">查询条件</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo SetDataIsDel(DBTables tableName, string sWhere)
        {
            // An empty filter means every row of the table is flagged.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = string.Format(" where {0}", sWhere);
            }

            return DBManager.ExecuteNonQuerySql(string.Format("update {0} set IsDel=1 {1}", tableName.ToString(), sWhere));
        }
        /// <summary>
        /// 使用SQL设置记录为删除状态
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="id">记录ID</param>
        /// <param name="delUserID">删除者ID</param>
        /// <param name="delUserName">删除者名称</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo SetDataIsDel(DBTables tableName, int id, int delUserID, string delUserName)
        {
            return SetDataIsDel(tableName, string.Format(" id={0}", id), delUserID, delUserName);
        }
        /// <summary>
        /// 使用SQL设置记录为删除状态
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="sWhere">查询条件</param>
        /// <param name="delUserID">删除者ID</param>
        /// <param name="delUserName">删除者名称</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo SetDataIsDel(DBTables tableName, string sWhere, int delUserID, string delUserName)
        {
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = string.Format(" where {0}", sWhere);
            }

            // A null name yields UpdateUserName='', because string.Format writes null arguments as
            // empty text.
            return DBManager.ExecuteNonQuerySql(string.Format("update {0} set UpdateUserID={1},UpdateUserName='{2}',UpdateTime=Now(),IsDel=1 {3}", tableName.ToString(), delUserID, EscapeSqlText(delUserName), sWhere));
        }
        #endregion

        #region DeleteDataCommand 删除数据命令
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="id">记录ID</param>
        /// <returns>OleDbCommand对象</returns>
        public static OleDbCommand DeleteDataCommand(DBTables tableName, int id)
        {
            return DeleteDataCommand(tableName, string.Format(" id={0}", id));
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="sWhere">查询条件</param>
        /// <returns>OleDbCommand对象</returns>
        public static OleDbCommand DeleteDataCommand(DBTables tableName, string sWhere)
        {
            // The command has no connection or parameters; the caller supplies them when
            // executing.
            OleDbCommand cmd = new OleDbCommand();
            cmd.CommandType = CommandType.Text;

            // With no filter, a command is returned with no CommandText, so no "delete all"
            // statement is ever built here.
            if (string.IsNullOrEmpty(sWhere))
            {
                return cmd;
            }

            sWhere = string.Format(" where {0}", sWhere);
            cmd.CommandText = string.Format("delete from {0} {1}", tableName.ToString(), sWhere);
            return cmd;
        }
        #endregion

        #region DeleteData 删除数据
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="id">记录ID</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo DeleteData(DBTables tableName, int id)
        {
            return DeleteData(tableName, "id=" + id.ToString());
        }
        /// <summary>
        /// 删除数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="sWhere">查询条件</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo DeleteData(DBTables tableName, string sWhere)
        {
            // Unlike DeleteDataCommand, an empty filter here yields "delete from T " and removes
            // every row.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where " + sWhere;
            }

            string sql = "delete from " + tableName.ToString() + " " + sWhere;
            return DBManager.ExecuteNonQuerySql(sql);
        }
        #endregion

        #region LockData 锁定数据
        /// <summary>
        /// 锁定数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="id">记录ID</param>
        /// <param name="lockUserID">锁定者ID</param>
        /// <param name="lockUserName">锁定者名称</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo LockData(DBTables tableName, int id, int lockUserID, string lockUserName)
        {
            // iif toggles the flag: rows with IsLock=1 become 0, and any other value becomes 1.
            // The same call therefore locks or unlocks, and it rewrites the locker and time either
            // way.
            string sql = string.Format("update {0} set LockUserID={1},LockUserName='{2}',LockTime=getdate(),IsLock=iif(IsLock=1,0,1) where id={3}", tableName.ToString(), lockUserID, EscapeSqlText(lockUserName), id);
            return DBManager.ExecuteNonQuerySql(sql);
        }
        /// <summary>
        /// 锁定数据
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="sWhere">查询条件</param>
        /// <param name="lockUserID">锁定者ID</param>
        /// <param name="lockUserName">锁定者名称</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo LockData(DBTables tableName, string sWhere, int lockUserID, string lockUserName)
        {
            // An empty filter toggles the lock on every row of the table.
            if (!string.IsNullOrEmpty(sWhere))
            {
                sWhere = " where " + sWhere;
            }

            string sql = string.Format("update {0} set LockUserID={1},LockUserName='{2}',LockTime=getdate(),IsLock=iif(IsLock=1,0,1) {3}", tableName.ToString(), lockUserID, EscapeSqlText(lockUserName), sWhere);
            return DBManager.ExecuteNonQuerySql(sql);
        }
        #endregion

        #region GetMaxID 获取数据表的最大ID
        /// <summary>
        /// 获取数据表的最大ID
        /// </summary>
        /// <param name="tableName">数据表名</param>
        /// <returns>最大ID</returns>
        public static int GetMaxID(DBTables tableName)
        {
            // Only rows not soft-deleted count. max over no rows returns a single row with DBNull,
            // which is why Rows[0] exists and is mapped to 0 below.
            string strSQL = "select max(id) as id from " + tableName.ToString() + " where IsDel=0 ";
            object id = DBManager.GetDataTable(strSQL).Rows[0]["id"];
            return id == DBNull.Value ? 0 : Convert.ToInt32(id.ToString());
        }
        #endregion

        #region GetNewNo 获得新的单据编码
        /// <summary>
        /// 获得新的编码
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>新的编码</returns>
        public static string GetNewNo(DBTables tableName)
        {
            // Numbering is delegated to Sys_ItemsBLL, with a new instance on each call.
            Sys_ItemsBLL bll = new Sys_ItemsBLL();
            return bll.GetNewNo(tableName);
        }
        /// <summary>
        /// 获得新的编码
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="billType">单据类型</param>
        /// <returns>新的编码</returns>
        public static string GetNewNo(DBTables tableName, BillTypes  billType)
        {
            Sys_ItemsBLL bll = new Sys_ItemsBLL();
            return bll.GetNewNo(tableName, billType);
        }
        #endregion

        #region RecordMaxNo 记录最大编码
        /// <summary>
        /// 记录最大编码
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="maxNo">最大编码</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo RecordMaxNo(DBTables tableName, string maxNo)
        {
            // -1, cast to BillTypes, is what this overload passes as the bill type when none is
            // given.
            return RecordMaxNo(tableName, maxNo, (BillTypes)(-1));
        }
        /// <summary>
        ///记录最大编码
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="maxNo">最大编码</param>
        /// <param name="billType">单据类型</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo RecordMaxNo(DBTables tableName, string maxNo, BillTypes billType)
        {
            Sys_ItemsBLL bll = new Sys_ItemsBLL();
            return bll.RecordMaxNo(tableName, maxNo, billType);
        }
        #endregion

        #region RecordMaxNoCommand 记录最大编码的Command
        /// <summary>
        /// 记录最大编码
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <returns>OleDbCommand对象</returns>
        public static OleDbCommand RecordMaxNoCommand(DBTables tableName)
        {
            // Returns the command without running it, so it can join the same command list as the
            // bill's own inserts.
            Sys_ItemsBLL bll = new Sys_ItemsBLL();
            return bll.RecordMaxNoCommand(tableName);
        }
        /// <summary>
        /// 记录最大编码
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="maxNo">最大编码</param>
        /// <returns>OleDbCommand对象</returns>
        public static OleDbCommand RecordMaxNoCommand(DBTables tableName, string maxNo)
        {
            // Uses the same -1 bill type as RecordMaxNo's two-argument overload.
            return RecordMaxNoCommand(tableName, maxNo, (BillTypes)(-1));
        }
        /// <summary>
        /// 记录最大编码
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="maxNo">最大编码</param>
        /// <param name="billType">单据类型</param>
        /// <returns>OleDbCommand对象</returns>
        public static OleDbCommand RecordMaxNoCommand(DBTables tableName, string maxNo, BillTypes billType)
        {
            Sys_ItemsBLL bll = new Sys_ItemsBLL();
            return bll.RecordMaxNoCommand(tableName, maxNo, billType);
        }
        #endregion

        #region GetCommonDataNameByValue 根据数值获取公共数据的名称
        /// <summary>
        /// 根据数值获取公共数据的名称
        /// </summary>
        /// <param name="commonDataType">公共数据类型</param>
        /// <param name="value">数值</param>
        /// <returns>值对应的名称</returns>
        public static string GetCommonDataNameByValue(CommonDataTypes commonDataType, int value)
        {
            // Looks up the name for one (type, value) pair in CommonData; the type is matched by
            // the enum member's name.
            string sql = string.Format("select FName from CommonData where DataType='{0}' and FValue = {1}", commonDataType.ToString(), value);
            object obj = DBManager.ExecuteScalar(sql);

            // A missing row gives null and returns "". A database null converts to "" through
            // DBNull.ToString.
            if (obj != null)
            {
                return obj.ToString();
            }
            return "";
        }
        #endregion

        #region 更新系统的信息
        #region UpdateDBByReadSqlFile 从SQL文件中读取SQL来更新数据库
        /// <summary>
        /// 从SQL文件中读取SQL来更新数据库
        /// </summary>
        /// <param name="filePath">SQL文件路径</param>
        /// <returns>执行信息</returns>
        public static ExecuteInfo UpdateDBByReadSqlFile(string filePath)
        {
            // Each non-empty line of the file becomes one statement, so a statement split over
            // several lines would be sent as separate fragments. Lines holding only spaces are not
            // empty and are kept.
            SQLList sqlList = new SQLList();

            using (FileStream fs1 = new FileStream(filePath, FileMode.Open, FileAccess.Read))
            {
                StreamReader sr = new StreamReader(fs1);
                // Rewinds to the start of the stream before reading line by line.
                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                string line = sr.ReadLine();
                while (line != null)
                {
                    if (line.Length > 0)
                    {
                        sqlList.Add(line);
                    }
                    line = sr.ReadLine();
                }
                sr.Close();
                sr.Dispose();
                fs1.Close();
                fs1.Dispose();
            }

            // Statements run in file order through one ExecuteNonQuerySql call.
            return DBManager.ExecuteNonQuerySql(sqlList);
        }
        #endregion
        #endregion

        #region EscapeSqlText 转义SQL文本
        /// <summary>
        /// 转义SQL文本中的单引号
        /// </summary>
        /// <param name="value">文本</param>
        /// <returns>转义后的文本</returns>
        private static string EscapeSqlText(string value)
        {
            // Doubles each single quote so the value can sit inside '...' in SQL text, for example
            // O'Neil becomes O''Neil. Null is returned unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        #endregion
    }
}
