/*
 * Resets the query inputs of a list form to their starting state and leaves other page types
 * alone. The page type is fixed at construction; GetData checks it and, for list pages, hands the
 * form to InitValue, which walks the control tree recursively. Each recognised input kind is reset
 * in place and not descended into, tool strips are skipped whole, and any other container with
 * children is searched further.
 */
using System.Windows.Forms;
using VELRODEX.Core;

namespace VELRODEX.BLL
{
    /// <summary>
    /// 按页面类型初始化窗体上的输入控件
    /// </summary>
    public class TextInitBLL
    {
        /// <summary>
        /// Set once in the constructor; decides whether GetData resets anything at all.
        /// </summary>
        private PageTypes _pageType;

        public TextInitBLL(PageTypes pageType)
        {
            _pageType = pageType;
        }

        /// <summary>
        /// 列表页：查询条件置为初始值(文本清空、下拉框选第一项、复选框不选、查找框和日期区间清空)；
        /// 工具条(分页条的页码框)不动
        /// </summary>
        /// <param name="form">窗体</param>
        public void GetData(Form form)
        {
            if (_pageType == PageTypes.List)
            {
                InitValue(form);
            }
        }

        private void InitValue(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                // Checked first so tool strips, such as a paging bar, are left untouched along
                // with anything they hold.
                if (ctrl is ToolStrip)
                {
                    continue;
                }
                if (ctrl is TextBox)
                {
                    ctrl.Text = "";
                    continue;
                }
                if (ctrl is ComboBox)
                {
                    // An empty combo box is left as it is, since SelectedIndex 0 would be out of
                    // range.
                    if (((ComboBox)ctrl).Items.Count > 0)
                    {
                        ((ComboBox)ctrl).SelectedIndex = 0;
                    }
                    continue;
                }
                if (ctrl is VELRODEX.Core.ControlLib.TextBoxEx.FindControl)
                {
                    ((VELRODEX.Core.ControlLib.TextBoxEx.FindControl)ctrl).ResetValue();
                    continue;
                }
                if (ctrl is CheckBox)
                {
                    ((CheckBox)ctrl).Checked = false;
                    continue;
                }
                if (ctrl is VELRODEX.Core.ControlLib.DateTimeEx.DateRegion)
                {
                    ((VELRODEX.Core.ControlLib.DateTimeEx.DateRegion)ctrl).ResetValue();
                    continue;
                }
                // Only reached for controls of no handled kind, such as a Panel or GroupBox
                // holding inputs; recognised inputs are never descended into.
                if (ctrl.Controls.Count > 0)
                {
                    InitValue(ctrl);
                }
            }
        }
    }
}
