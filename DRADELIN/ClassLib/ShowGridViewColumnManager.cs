/*
 * Applies a per-user saved column layout to a BossDataGridView and records width changes. The
 * constructor keeps the grid and subscribes ColumnDlgShow to its OpenCloumnShowDlg event.
 * InitColumnsInfo loads the saved rows for the hosting form's type name and the login user. It
 * applies them in two passes: frozen state first, then display order, width and visibility.
 * Goods-only columns are hidden afterwards when the grid has them. UpdateColumnWidth inserts a
 * full record for an unsaved column, or else updates only the width. Each lookup calls FindForm,
 * so the grid must already sit on a form.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.DateTimeEx;
using VELRODEX.Core;

namespace DRADELIN.ClassLib
{
    /// <summary>
    /// 显示、控制DataGridView的列
    /// </summary>
    public class ShowGridViewColumnManager
    {
        /// <summary>
        /// Every lookup here derives its key from the form that hosts this grid.
        /// </summary>
        private BossDataGridView _dgv;

        /// <summary>
        /// 显示、控制DataGridView的列
        /// </summary>
        /// <param name="dgv">相关联的DataGridView</param>
        public ShowGridViewColumnManager(BossDataGridView dgv)
        {
            this._dgv = dgv;
            // The grid's event now holds a reference to this manager, keeping it alive as long as
            // the grid.
            this._dgv.OpenCloumnShowDlg += ColumnDlgShow;
        }

        #region 初始化DataGridView的列信息
        /// <summary>
        /// 初始化DataGridView的列信息
        /// </summary>
        public virtual void InitColumnsInfo()
        {
            Sys_ShowColumnBLL showColumnBLL = new Sys_ShowColumnBLL();
            string classFullName = _dgv.FindForm().GetType().FullName;
            // GetModel can yield null, which both passes below check before looping.
            Sys_ShowColumnModel[] ShowColumnModelArray = showColumnBLL.GetModel(showColumnBLL.GetData(classFullName, DRADELIN.Global.GlobalData.LoginUser.UserID));

            //先进行固定设置(如果上一列不是固定的,这后面的也不要定义为冻结)
            if (ShowColumnModelArray != null)
            {
                // Walking saved rows in order, isFreeze stays true only while each matched column
                // is already frozen; after the first unfrozen one, every later matched column is
                // unfrozen. Example: saved order A, B, C with A and C frozen and B not leaves only
                // A frozen.
                bool isFreeze = true;//是否可固定列
                for (int i = 0; i < ShowColumnModelArray.Length; i++)
                {
                    for (int index = 0; index < this._dgv.Columns.Count; index++)
                    {
                        if (this._dgv.Columns[index].Name == ShowColumnModelArray[i].ColName)
                        {
                            if (isFreeze)
                            {
                                // Once isFreeze turns false this assignment never runs again, so
                                // the flag cannot switch back to true.
                                isFreeze = this._dgv.Columns[index].Frozen;
                            }
                            //不同则重设
                            if (this._dgv.Columns[index].Frozen != isFreeze)
                            {
                                this._dgv.Columns[index].Frozen = isFreeze;
                            }
                            // Saved rows whose name matches no grid column are skipped silently.
                            break;
                        }
                    }
                }
            }

            //再设置索引和宽度
            if (ShowColumnModelArray != null)
            {
                for (int i = 0; i < ShowColumnModelArray.Length; i++)
                {
                    for (int index = 0; index < this._dgv.Columns.Count; index++)
                    {
                        if (this._dgv.Columns[index].Name == ShowColumnModelArray[i].ColName)
                        {
                            try
                            {
                                // An out-of-range DisplayIndex or invalid width throws here and is
                                // swallowed, leaving the rest of that column's settings unapplied.
                                // Mono 的 DisplayIndex 只记下这一列的新序号再把各列按序号重排，与它同序号的列谁在前不定(前移常不生效)：
                                // 在 Mono 下按保存的顺序把各列依次移到最后
                                this._dgv.Columns[index].DisplayIndex = Type.GetType("Mono.Runtime") != null ? this._dgv.Columns.Count : ShowColumnModelArray[i].ColIndex;
                                this._dgv.Columns[index].Width = ShowColumnModelArray[i].ColWidth;
                                // Only IsShow equal to 1 shows the column; any other stored value
                                // hides it.
                                this._dgv.Columns[index].Visible = ShowColumnModelArray[i].IsShow == 1;
                            }
                            catch (Exception) {  }
                            break;
                        }
                    }
                }
            }

            //隐藏商品特有的列
            if (_dgv.HaveGoodsColumn)
            {
                // The hide list comes from a fixed key, not from the user or form, so it is the
                // same on every goods grid.
                DataTableReader dtrHideColumns = showColumnBLL.GetGoodsHideColumn("HideGoodsColumn").CreateDataReader();
                while (dtrHideColumns.Read())
                {
                    for (int index = 0; index < this._dgv.Columns.Count; index++)
                    {
                        // Columns already hidden are not compared, and the first visible match
                        // ends the search for that name.
                        if (this._dgv.Columns[index].Visible && this._dgv.Columns[index].Name == dtrHideColumns["ColName"].ToString())
                        {
                            this._dgv.Columns[index].Visible = false;
                            break;
                        }
                    }
                }
                // The reader is closed and disposed only after all hide rows are read.
                dtrHideColumns.Close();
                dtrHideColumns.Dispose();
            }
        }
        #endregion

        #region 显示"列设置"窗体
        /// <summary>
        /// 显示"列设置"窗体
        /// </summary>
        protected virtual void ColumnDlgShow()
        {
            DRADELIN.SystemSet.ColumnInfoSet columnInfoSet = new DRADELIN.SystemSet.ColumnInfoSet(_dgv);
            columnInfoSet.ShowInTaskbar = false;

            // A modal dialog edits the grid's columns; only OK triggers the grid's own
            // InitColumnInfo, so Cancel leaves the layout as it was.
            if (DialogResult.OK == columnInfoSet.ShowDialog())
            {
                _dgv.InitColumnInfo();
            }

            // A form shown with ShowDialog is not disposed on close, so it is released explicitly
            // here.
            columnInfoSet.Dispose();
        }
        #endregion

        #region 更新某一列的宽度的宽度值
        /// <summary>
        /// 更新某一列的宽度的宽度值
        /// </summary>
        /// <param name="column">用户要更新宽度值的列</param>
        public ExecuteInfo UpdateColumnWidth(DataGridViewColumn column)
        {
            Sys_ShowColumnBLL showColumnBLL = new Sys_ShowColumnBLL();
            string classFullName = _dgv.FindForm().GetType().FullName;
            // Adding the column name narrows the lookup to this one column's saved record for the
            // form and user.
            DataTable ColumnTableInfo = showColumnBLL.GetData(classFullName, DRADELIN.Global.GlobalData.LoginUser.UserID, column.Name);
            Sys_ShowColumnModel showColumnModel = null;
            // With no saved record, a full one is built from the column's current state and
            // stamped with the current user and time.
            if (ColumnTableInfo.Rows.Count == 0)
            {
                showColumnModel = new Sys_ShowColumnModel();
                showColumnModel.AddTime = BossDateTime.Now;
                showColumnModel.AddUserID = DRADELIN.Global.GlobalData.LoginUser.UserID;
                showColumnModel.AddUserName = DRADELIN.Global.GlobalData.LoginUser.UserName;
                showColumnModel.ClassFullName = classFullName;
                // Index is the column's position in the collection, not its DisplayIndex.
                showColumnModel.ColIndex = column.Index;
                showColumnModel.ColName = column.Name;
                showColumnModel.ColText = column.HeaderText;
                showColumnModel.ColWidth = column.Width;
                showColumnModel.IsShow = column.Visible?1:0;
                return showColumnBLL.Insert(showColumnModel);
            }

            // With an existing record, only the first match is used and only ColWidth changes, so
            // saved order and visibility stay as they were.
            showColumnModel = showColumnBLL.GetModel(ColumnTableInfo)[0];
            showColumnModel.ColWidth = column.Width;
            return showColumnBLL.Update(showColumnModel);
        }
        #endregion
    }
}
