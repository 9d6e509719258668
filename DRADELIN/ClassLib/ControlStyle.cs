/*
 * Gives a BaseForm the shared look, registers its hot-key controls, and loads the form's menu
 * metadata. SetStyle(param) walks the control tree recursively to set colors, register controls
 * that have a HotKey, and set up BossDataGridView columns. It then calls GetParentPathName, which
 * finds the form's menu row by application name, runtime class name and an optional Params value,
 * and writes ModuleCode and ParentPathName back onto the form. SetReadOnly(bool) stores a flag in
 * _readOnly and then runs a separate walk that locks or disables editable controls based on that
 * flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Model;

namespace DRADELIN.ClassLib
{
   public class ControlStyle
    {
        /// <summary>
        /// The form being styled. Every walk starts here, and hot keys, module code, parent path
        /// and the grid list are written back onto it.
        /// </summary>
        VELRODEX.Core.ControlLib.FormEx.BaseForm _from;
        /// <summary>
        /// Read at every level of the SetReadOnly(Control) walk. It stays false until
        /// SetReadOnly(bool) sets it, so a direct call to SetReadOnly(Control) uses whatever value
        /// was stored last.
        /// </summary>
        bool _readOnly = false;

        public ControlStyle(VELRODEX.Core.ControlLib.FormEx.BaseForm form)
        {
            _from = form;
        }

        public void SetStyle()
        {
            // An empty param means the menu lookup filters only on application name and class
            // name.
            SetStyle("");
        }

        public void SetStyle(string param)
        {
            // The control tree is styled before the menu lookup runs, so hot-key registration and
            // grid setup happen even when no menu row matches.
            SetStyle(_from);
            GetParentPathName(param);
        }

        public void GetParentPathName(string param)
        {
            string sql = "{0}='{1}' and {2}='{3}'";

            // The class name comes from the runtime type, so a form subclass matches its own menu
            // row and not its base class's row.
            string filter = string.Format(sql, "ResolName", SystemConfig.ApplicationName, "ClassName", _from.GetType().FullName);

            // The Params clause is added only when param has non-whitespace text. Modify passes
            // its CommonDataTypes name here, so each data type can map to its own menu row.
            if (!string.IsNullOrWhiteSpace(param))
            {
                filter = string.Format("{0} and {1}='{2}'", filter, "Params", param);
            }

            VELRODEX.BLL.Sys_MenuAndPermissionBLL bll = new VELRODEX.BLL.Sys_MenuAndPermissionBLL();
            System.Data.DataTable dt= bll.GetData(filter, string.Format("{0},{1}", "FNo", "FullName"));

            // If no row matches, ModuleCode and ParentPathName keep their earlier values. If
            // several rows match, only the first one is used.
            if (dt.Rows.Count > 0)
            {
                _from.ModuleCode = dt.Rows[0]["FNo"].ToString();

                string fullName = dt.Rows[0]["FullName"].ToString();
                // Keeps everything before the last '>' in the menu path. For example, "A>B>C"
                // gives "A>B". A FullName with no '>' gives an empty string.
                int lastIndex = fullName.LastIndexOf(">");
                _from.ParentPathName = lastIndex >= 0 ? fullName.Substring(0, lastIndex) : string.Empty; 
            }
        }

        /// <summary>
        /// Looks at the direct children of cf and recurses into containers. Each control takes only
        /// the first branch whose type test matches, so the order of the checks decides which
        /// handling a control gets.
        /// </summary>
        private void SetStyle(Control cf)
        {
            foreach (Control c in cf.Controls)
            {
                if (c is Label)
                {
                    if (c.Name == "labtitle" || c.Name == "labqMsg")
                    {
                        c.BackColor = System.Drawing.Color.Transparent;
                    }
                    else
                    {
                        // Parents are colored before recursion, so cf.BackColor here is already
                        // the color this walk gave the parent.
                        c.BackColor = cf.BackColor;
                    }
                }
                else if (c is Panel)
                {
                    if (c.Name == "pantitle")
                    {
                        ((Panel)c).BackgroundImage = global::DRADELIN.Properties.Resources.tit;
                    }
                    else if (c.Name == "panQuery")
                    {
                        c.BackColor = SystemConfig.Colors.ControlDefaultBackColor;
                    }
                    else
                    {
                        c.BackColor = cf.BackColor;
                    }
                    // The panel's own color is set before its children are visited, so the labels
                    // inside pick up the new color.
                    if (c.Controls.Count > 0)
                    {
                        SetStyle(c);
                    }
                }
                else if (c is VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox)
                {
                    // A control whose HotKey is Keys.None is not registered with the form.
                    if (((VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox)c).HotKey != Keys.None)
                    {
                        _from.AddHotKeyContorl(c);
                    }
                }
                else if (c is VELRODEX.Core.ControlLib.TextBoxEx.FindControl)
                {
                    if (((VELRODEX.Core.ControlLib.TextBoxEx.FindControl)c).HotKey != Keys.None)
                    {
                        _from.AddHotKeyContorl(c);
                    }
                }
                else if (c is VELRODEX.Core.ControlLib.ButtonEx.BaseButton)
                {
                    if (((VELRODEX.Core.ControlLib.ButtonEx.BaseButton)c).HotKey != Keys.None)
                    {
                        _from.AddHotKeyContorl(c);
                    }
                }
                else if (c is ToolStrip)
                {
                    ToolStrip ts = (ToolStrip)c;
                    if (ts.Name == "toptoolStrip")
                    {
                        ts.BackgroundImage = global::DRADELIN.Properties.Resources.topn;
                        ts.BackgroundImageLayout = ImageLayout.Stretch;
                    }
                    else
                    {
                        c.BackColor = cf.BackColor;
                    }
                    // Tool strip items are not Controls, so they are walked separately. Only
                    // XLToolStripButton items with a HotKey other than Keys.None are registered.
                    foreach (ToolStripItem item in ts.Items)
                    {
                        if (item is VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton
                            && ((VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton)item).HotKey != Keys.None)
                        {
                            _from.AddHotKeyContorl(item);
                        }
                    }
                }
                else if (c is DataGridView)
                {
                    if (c is VELRODEX.Core.ControlLib.DgvEx.BossDataGridView)
                    {
                        VELRODEX.Core.ControlLib.DgvEx.BossDataGridView bd = (VELRODEX.Core.ControlLib.DgvEx.BossDataGridView)c;
                        // Column setup happens before ListForm receives the grid, so the grid it
                        // gets is already configured. The saved column settings (Sys_ShowColumn:
                        // the user's columns, the hidden goods columns) apply after the grid's own.
                        bd.InitColumnInfo += new ShowGridViewColumnManager(bd).InitColumnsInfo;
                        // Calling the delegate right after subscribing sets up the columns during
                        // styling. The subscription also guarantees the delegate is not null at
                        // this point.
                        bd.InitColumnInfo();
                        // Only a ListForm is handed the grid. Any other form just gets the grid
                        // configured.
                        if (_from is VELRODEX.Core.ControlLib.FormEx.ListForm)
                        {
                            ((VELRODEX.Core.ControlLib.FormEx.ListForm)_from).SetDgvList(bd);
                        }
                    }
                    // This applies to every DataGridView, not only BossDataGridView.
                    c.ImeMode = ImeMode.OnHalf;
                    ((DataGridView)c).BackgroundColor = SystemConfig.Colors.Caption;

                }
                else if (c is VELRODEX.Core.ControlLib.BaseUI)
                {
                    c.BackColor = cf.BackColor;
                    // BaseUI controls are always recursed into. When they have no children, the
                    // loop simply does nothing.
                    SetStyle(c);
                }
                else if (c is SplitContainer || c is SplitterPanel)
                {
                    // Split containers get the default control color instead of copying the
                    // parent's color.
                    c.BackColor = SystemConfig.Colors.ControlDefaultBackColor;
                    if (c.Controls.Count > 0)
                    {
                        SetStyle(c);
                    }
                }
                else if (c is TabPage || c is TabControl || c is GroupBox)
                {
                    if (c.Controls.Count > 0)
                    {
                        SetStyle(c);
                    }
                }
            }
        }

        public void SetReadOnly(bool readOnly)
        {
            _readOnly = readOnly;
            SetReadOnly(_from);
        }

        /// <summary>
        /// Recurses only into Panel, TabPage, TabControl and GroupBox. Children of other containers
        /// are left unchanged by this walk.
        /// </summary>
        public void SetReadOnly(Control cf)
        {
            foreach (Control c in cf.Controls)
            {
                if (c is Panel || c is TabPage || c is TabControl || c is GroupBox)
                {
                    if (c.Controls.Count > 0)
                    {
                        SetReadOnly(c);
                    }
                }
                else if (c is DataGridView)
                {
                    c.ImeMode = ImeMode.OnHalf;
                    // The grid's editability is not changed here. When the flag is true, only
                    // cells already marked ReadOnly are recolored, and clearing the flag does not
                    // restore their color.
                    if (_readOnly)
                    {
                        SetDataGridviewCellReadOnlyBackColor((DataGridView)c);
                    }
                }
                else if (c is VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox)
                {
                    ((VELRODEX.Core.ControlLib.TextBoxEx.BossTextBox)c).ReadOnly = _readOnly;
                }
                else if (c is VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox)
                {
                    ((VELRODEX.Core.ControlLib.ComboBoxEx.BossComboBox)c).ReadOnly = _readOnly;
                }
                else if (c is VELRODEX.Core.ControlLib.TextBoxEx.FindControl)
                {
                    ((VELRODEX.Core.ControlLib.TextBoxEx.FindControl)c).ReadOnly = _readOnly;
                }
                else if (c is TextBox || c is ComboBox)
                {
                    // The custom box types are tested first, so a control matching one of them
                    // gets ReadOnly and is not disabled. Plain TextBox and ComboBox controls are
                    // disabled instead.
                    c.Enabled = !_readOnly;
                }

            }
        }

        /// <summary>
        /// Checks every cell of the current rows. For example, 10 rows by 5 columns means 50 cells
        /// are checked. Only ReadOnly cells get the Locked color, and rows added later are not
        /// recolored.
        /// </summary>
        public void SetDataGridviewCellReadOnlyBackColor(DataGridView dgvList)
        {
            for (int iRow = 0; iRow < dgvList.Rows.Count; iRow++)
            {
                for (int iColumn = 0; iColumn < dgvList.Columns.Count; iColumn++)
                {
                    if (dgvList.Rows[iRow].Cells[iColumn].ReadOnly)
                    {
                        dgvList.Rows[iRow].Cells[iColumn].Style.BackColor = SystemConfig.Colors.Locked;
                    }
                }
            }
        }
    }
}
