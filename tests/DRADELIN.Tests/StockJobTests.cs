using System;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.DgvEx;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The stock jobs: opening stock, stock count, transfer, quality change, requisitions, stock queries.</summary>
    [Collection(TestDb.Collection)]
    public class StockJobTests : IClassFixture<TestDb>
    {
        public StockJobTests(TestDb db)
        {
            db.Use("");
        }

        // 单据明细表格：新加的行停在勾选列(编辑中)，点数量列要能离开勾选列去编辑数量
        [DisplayFact]
        public void ABillGridLeavesTheCheckBoxCellForTheQuantityCell()
        {
            using (Form form = new Form())
            {
                BossDataGridViewForModify grid = new BossDataGridViewForModify();
                grid.Dock = DockStyle.Fill;
                grid.AllowUserToAddRows = false;
                grid.EditMode = DataGridViewEditMode.EditOnEnter;
                BossDataGridViewCheckBoxColumn cChecked = new BossDataGridViewCheckBoxColumn();
                cChecked.Name = "cChecked";
                BossDataGridViewTextColumn cQuantity = new BossDataGridViewTextColumn();
                cQuantity.Name = "cQuantity";
                grid.Columns.AddRange(new DataGridViewColumn[] { cChecked, cQuantity });
                form.Controls.Add(grid);
                form.Show();
                grid.Rows.Add();
                grid.CurrentCell = grid.Rows[0].Cells[0];
                grid.BeginEdit(true);

                grid.CurrentCell = grid.Rows[0].Cells[1];

                Assert.Equal(1, grid.CurrentCell.ColumnIndex);
            }
        }
    }
}
