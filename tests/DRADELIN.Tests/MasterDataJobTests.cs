using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.DgvEx;
using Xunit;

namespace DRADELIN.Tests
{
    /// <summary>The master-data jobs: goods, lookup data, suppliers, members, staff and login users.</summary>
    public class MasterDataJobTests
    {
        // 列表里点某行的编号链接打开的是这一行（CellClick里按选中行取ID）
        [DisplayFact]
        public void ACellClickSeesTheClickedRowAsTheSelectedRow()
        {
            using (Form form = new Form())
            {
                BossDataGridView grid = new BossDataGridView();
                grid.Dock = DockStyle.Fill;
                grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                grid.AllowUserToAddRows = false;
                grid.Columns.Add("cNo", "编号");
                grid.Rows.Add("01001");
                grid.Rows.Add("01002");
                form.Controls.Add(grid);
                form.Show();
                grid.Rows[0].Selected = true;
                int clicked = -2;
                grid.CellClick += (s, e) => clicked = grid.GetSelectedRowIndex();

                Rectangle cell = grid.GetCellDisplayRectangle(0, 1, false);
                MouseEventArgs down = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 5, cell.Y + 5, 0);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { down });
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { down });

                Assert.Equal(1, clicked);
            }
        }
    }

    /// <summary>A test that shows a window: it runs where there is an X display (the README's command runs under xvfb-run).</summary>
    public class DisplayFactAttribute : FactAttribute
    {
        public DisplayFactAttribute()
        {
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
            {
                Skip = "no X display";
            }
        }
    }
}
