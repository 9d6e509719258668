using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.DAL;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The settings jobs (J28 and the settings screens of the bills): grid columns, default persons and objects, sale defaults, hotkeys.</summary>
    [Collection(TestDb.Collection)]
    public class SettingsJobTests : IClassFixture<TestDb>
    {
        public SettingsJobTests(TestDb db)
        {
            db.Use("");
            DRADELIN.Global.GlobalData.LoginUser = new VELRODEX.Core.ObjectLib.LoginUser(1, 1, "001", "", "管理员", "admin");
        }

        private static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);
        }

        private static int RowOf(DataGridView grid, string colName)
        {
            foreach (DataGridViewRow row in grid.Rows)
            {
                if (row.Cells["cColName"].Value.ToString() == colName)
                {
                    return row.Index;
                }
            }
            return -1;
        }

        // 列显示设置：在物品列表上把“类别”上移到“名称”前、“名称”列宽改为200、隐藏“品牌”，再打开物品列表时照此显示
        [DisplayFact]
        public void ColumnsSetInTheColumnDialogKeepTheirOrderWidthAndHidingWhenTheListIsOpenedAgain()
        {
            using (DRADELIN.Goods.List list = new DRADELIN.Goods.List())
            {
                list.Show();
                using (DRADELIN.SystemSet.ColumnInfoSet dialog = new DRADELIN.SystemSet.ColumnInfoSet(Field<BossDataGridView>(list, "dgvList")))
                {
                    dialog.Show();
                    BossDataGridView rows = Field<BossDataGridView>(dialog, "dgvList");
                    rows.CurrentCell = rows.Rows[RowOf(rows, "cGoodsTypeName")].Cells["cColText"];
                    typeof(DRADELIN.SystemSet.ColumnInfoSet).GetMethod("MoveDataIndex", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(dialog, new object[] { IndexMoveDirection.MoveUp });
                    rows.Rows[RowOf(rows, "cName")].Cells["cColWidth"].Value = "200";
                    ((BossDataGridViewCheckBoxCell)rows.Rows[RowOf(rows, "cBrandName")].Cells["cIsHide"]).Checked = true;
                    dialog.SubmitData(null, EventArgs.Empty);
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                }
            }
            Assert.Equal(0, Convert.ToInt32(DBManager.ExecuteScalar("select IsShow from Sys_ShowColumn where ClassFullName='DRADELIN.Goods.List' and ColName='cBrandName'")));

            using (DRADELIN.Goods.List list = new DRADELIN.Goods.List())
            {
                list.Show();
                BossDataGridView grid = Field<BossDataGridView>(list, "dgvList");
                Assert.True(grid.Columns["cGoodsTypeName"].DisplayIndex < grid.Columns["cName"].DisplayIndex);
                Assert.True(grid.Columns["cNo"].DisplayIndex < grid.Columns["cGoodsTypeName"].DisplayIndex);
                Assert.Equal(200, grid.Columns["cName"].Width);
                Assert.False(grid.Columns["cBrandName"].Visible);
            }
            // 表格自己的列配置(XML\ColumnInfo)：测试不带 MONO_IOMAP，那是名字里带反斜杠的一个文件夹
            Directory.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"XML\ColumnInfo"), true);
        }
    }
}
