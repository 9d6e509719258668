using System.Windows.Forms;
using VELRODEX.Core.ControlLib.DgvEx;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The purchase jobs (order, receiving, payment, costs, return): the rules their forms rest on.</summary>
    public class PurchaseGridTests
    {
        // 进货单等明细表：新行的当前格是勾选框；点到数量格要能离开勾选框去编辑数量
        [DisplayFact]
        public void ABillGridLeavesTheCheckBoxCellForTheClickedCell()
        {
            using (Form form = new Form())
            {
                BossDataGridViewForModify grid = new BossDataGridViewForModify();
                grid.EditMode = DataGridViewEditMode.EditOnEnter;
                grid.AllowUserToAddRows = false;
                grid.Columns.Add(new BossDataGridViewCheckBoxColumn());
                BossDataGridViewTextColumn quantity = new BossDataGridViewTextColumn();
                quantity.Name = "cQuantity";
                grid.Columns.Add(quantity);
                form.Controls.Add(grid);
                form.Show();
                grid.Rows.Add();
                grid.CurrentCell = grid.Rows[0].Cells[0];

                grid.CurrentCell = grid.Rows[0].Cells[quantity.Name];
                Assert.Equal(quantity.Index, grid.CurrentCell.ColumnIndex);
            }
        }
    }
}
