/*
 * Extends the WinForms combo box with an empty entry whose ID is "-100", selection by ID or by
 * display text, filling from DataTable rows, and a required-field check. Items are expected to be
 * ComboBoxItem objects, since Value, SelectByValue and DataBind all read them through that type.
 * DataBind prepares the list through AddNullItem or ClearItems, adds one item per row, and can
 * preselect rows flagged in an IsDef column. When AllowNull is false, the control is tinted, and
 * after validation the ErrorProvider marks it if nothing is chosen. Enter and the arrow keys move
 * focus between controls instead of acting on the list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ComboBoxEx
{
    public class BossBaseComboBox : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public BossBaseComboBox()
        {
            // Writes the field rather than the AllowNull property, so the setter's BackColor
            // change does not run and the control keeps its default color until AllowNull is
            // assigned.
            this._allowNull = true;
            this._errShow = new ErrorProvider();
            this._errShow.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            // Ties the empty-value check to the Validated event, raised when focus leaves the
            // control and validation passes; the handler reads _allowNull at that moment.
            this.Validated += new EventHandler(OnValidated);
        }

        #region 公用方法

        public int AddItem(ComboBoxItem item)
        {
            // A required drop-down list is switched to Popup flat style when
            // GetOperatingSystemVersion reports either of the two checked versions. This runs
            // before the item is added, and once the style is Popup the condition no longer
            // matches.
            if (this.AllowNull == false && this.DropDownStyle == ComboBoxStyle.DropDownList && FlatStyle != FlatStyle.Popup)
            {
                if (GetOperatingSystemVersion.IsWindowsVista || GetOperatingSystemVersion.IsWindows7)
                {
                    this.FlatStyle = FlatStyle.Popup;
                }
            }
            this.Items.Add(item);
            // Returns the position found by IndexOf, so if an earlier item in the list Equals this
            // one, that earlier index is returned.
            return this.Items.IndexOf(item);
        }


        public int AddItem(string value, string text)
        {
            ComboBoxItem item = new ComboBoxItem(value, text);
            return this.AddItem(item);
        }

        private int AddNullItem()
        {
            // Adds the empty-text entry and selects it; the return is the selected index, which is
            // the new item's position when no earlier item has ID "-100".
            this.AddItem(new ComboBoxItem("-100", string.Empty));
            return this.SelectByValue("-100");
        }

        public void ClearItems()
        {
            // Afterwards the list holds just the "-100" entry, selected, so ClearItems never
            // leaves the list truly empty.
            this.Items.Clear();
            this.AddNullItem();
        }


        public int SelectByValue(int value)
        {
            // Compares each ID with the integer's string form, so an ID of "05" does not match 5.
            // Unlike the string overload, a miss keeps the previous selection, and that index is
            // returned.
            foreach (ComboBoxItem item in this.Items)
            {
                if (item.ID == value.ToString())
                {
                    this.SelectedItem = null;
                    this.SelectedIndex = this.Items.IndexOf(item);
                    this.Text = item.Name;
                    break;
                }
            }
            return this.SelectedIndex;
        }

        public int SelectByValue(string value)
        {
            // Clearing the selection first makes a miss return -1, which SelectItemAtModifyInfo
            // uses to decide whether to add a new item.
            this.SelectedIndex = -1;
            foreach (ComboBoxItem item in this.Items)
            {
                if (item.ID == value)
                {
                    this.SelectedItem = null;
                    this.SelectedIndex = this.Items.IndexOf(item);
                    this.Text = item.Name;
                    break;
                }
            }
            return this.SelectedIndex;
        }

        /// <summary>
        /// Matches on Name with an exact, case-sensitive comparison; the first match wins, and a
        /// miss leaves SelectedIndex at -1.
        /// </summary>
        public int SelectByText(string text)
        {
            this.SelectedIndex = -1;
            foreach (ComboBoxItem item in this.Items)
            {
                if (item.Name == text)
                {
                    this.SelectedIndex = this.Items.IndexOf(item);
                    break;
                }
            }
            return this.SelectedIndex;

        }

        /// <summary>
        /// Selects an existing entry with this ID, or adds one with the given text and selects it.
        /// With value 0 and blank text it returns -1 and leaves the selection alone; with value 7
        /// and no such ID, it returns the new item's index.
        /// </summary>
        public int SelectItemAtModifyInfo(int value, string text)
        {
            if (value < 1 && text.Trim().Length == 0)
                return -1;

            if (this.SelectByValue(value.ToString()) < 0)
            {
                this.SelectedItem = null;
                this.SelectedIndex = this.AddItem(new ComboBoxItem(value, text));
                this.Text = text;
            }
            return this.SelectedIndex;
        }

        public int SelectItemAtModifyInfo(string value, string text)
        {
            // IDs that are null, empty or whitespace are rejected with -1 before any lookup.
            if (string.IsNullOrEmpty(value) || value.Trim().Length == 0)
                return -1;

            // Numeric IDs below 1, such as "0" or "-100", are rejected only when the text is also
            // blank, so "0" with the text "None" is still selected or added.
            if (VELRODEX.Core.DataManager.IsNumber(value) && Convert.ToDouble(value) < 1 && text.Trim().Length == 0)
                return -1;

            if (this.SelectByValue(value) < 0)
            {
                this.SelectedItem = null;
                this.SelectedIndex = this.AddItem(new ComboBoxItem(value, text));
                this.Text = text;
            }
            return this.SelectedIndex;
        }

        public ExecuteInfo DataBindWithIDAndFName(DataTable dt)
        {
            return this.DataBindWithIDAndFName(dt, Is.False);
        }

        public ExecuteInfo DataBindWithIDAndFName(DataTable dt, Is isUnion)
        {
            return this.DataBind(dt, isUnion, Is.True, new string[] { "ID", "FName" });
        }

        public ExecuteInfo DataBindWithIDAndFNameNoDefault(DataTable dt)
        {
            return DataBindWithIDAndFNameNoDefault(dt, Is.False);
        }

        public ExecuteInfo DataBindWithIDAndFNameNoDefault(DataTable dt, Is isUnion)
        {
            return this.DataBind(dt, isUnion, Is.False, new string[] { "ID", "FName" });
        }

        public ExecuteInfo DataBindWithValueAndFName(DataTable dt)
        {
            return this.DataBindWithValueAndFName(dt, Is.False);
        }

        public ExecuteInfo DataBindWithValueAndFName(DataTable dt, Is isUnion)
        {
            return this.DataBind(dt, isUnion, Is.True, new string[] { "FValue", "FName" });
        }

        public ExecuteInfo DataBindWithValueAndFNameNoDefault(DataTable dt)
        {
            return DataBindWithValueAndFNameNoDefault(dt, Is.False);
        }

        public ExecuteInfo DataBindWithValueAndFNameNoDefault(DataTable dt, Is isUnion)
        {
            return this.DataBind(dt, isUnion, Is.False, new string[] { "FValue", "FName" });
        }

        public ExecuteInfo DataBindWithIDFNoAndFName(DataTable dt)
        {
            return this.DataBindWithIDFNoAndFName(dt, Is.False);
        }

        public ExecuteInfo DataBindWithIDFNoAndFName(DataTable dt, Is isUnion)
        {
            return this.DataBind(dt, isUnion, Is.True, new string[] { "ID", "FNo", "FName" });
        }

        public ExecuteInfo DataBindWithIDFNoAndFNameNoDefault(DataTable dt)
        {
            return DataBindWithIDFNoAndFNameNoDefault(dt, Is.False);
        }

        public ExecuteInfo DataBindWithIDFNoAndFNameNoDefault(DataTable dt, Is isUnion)
        {
            return this.DataBind(dt, isUnion, Is.False, new string[] { "ID", "FNo", "FName" });
        }

        /// <summary>
        /// The wrappers above choose the key columns and whether IsDef preselection runs; the
        /// one-argument forms pass Is.False for isUnion, so they refill the list instead of adding
        /// to it.
        /// </summary>
        private ExecuteInfo DataBind(DataTable dt, Is isUnion, Is isSelect, string[] fieldName)
        {
            return this.DataBind(dt, isUnion, isSelect, fieldName, "IsDef");
        }

        private ExecuteInfo DataBind(DataTable dt, Is isUnion, Is isSelect, string[] fieldName, string isDeffieldName)
        {
            bool isBind = false;
            // Without union, rows are bound only when the list has at most one item. An empty list
            // gets the "-100" entry, and a lone item with another ID is replaced by it. A list of
            // two or more items is left unchanged and no rows are added. With union, the rows are
            // added after whatever is already in the list.
            if (isUnion == Is.False && this.Items.Count <= 1)
            {
                if (this.Items.Count == 0)
                {
                    this.AddNullItem();
                }
                else if ((this.Items[0] as ComboBoxItem).ID != "-100")
                {
                    this.ClearItems();
                }
                isBind = true;
            }
            else if (isUnion == Is.True)
            {
                isBind = true;
            }

            // dt must not be null, because Rows is read outside the try block; an empty table adds
            // nothing beyond the entry prepared above.
            if (isBind && dt.Rows.Count > 0)
            {
                try
                {
                    bool isHadNamePinYin = false;
                    // The optional NamePinYin column is found case-insensitively; when it is
                    // present, its value goes to the three-argument ComboBoxItem constructor.
                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        if (dt.Columns[i].ColumnName.ToLower().Equals("namepinyin"))
                        {
                            isHadNamePinYin = true;
                            break;
                        }
                    }
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string value = dt.Rows[i][fieldName[0]].ToString();
                        string text = string.Empty;
                        // The remaining key columns are joined with single spaces, and no
                        // separator is added while the text is still empty. FNo "A01" and FName
                        // "Steel" give "A01 Steel", while FNo "" and FName "Steel" give "Steel".
                        for (int j = 1; j < fieldName.Length; j++)
                        {
                            if (text.Length > 0)
                            {
                                text += " ";
                            }
                            text += dt.Rows[i][fieldName[j]].ToString();
                        }
                        if (isHadNamePinYin)
                        {
                            this.AddItem(new ComboBoxItem(value, text, dt.Rows[i]["NamePinYin"].ToString()));
                        }
                        else
                        {
                            this.AddItem(new ComboBoxItem(value, text));
                        }

                        // With isSelect true, every row needs an integer IsDef value, and a
                        // missing column or a non-integer value throws here. Each row equal to 1
                        // is selected as it is added, so the last such row ends up selected.
                        if (isSelect == Is.True && Convert.ToInt32(dt.Rows[i][isDeffieldName].ToString()) == 1)
                        {
                            this.SelectByValue(value);
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Any failure stops the loop, keeps the items already added, and returns false
                    // with the exception text.
                    return new ExecuteInfo(false, ex.ToString());
                }
            }
            return new ExecuteInfo();
        }
        #endregion

        #region 公共属性
        /// <summary>
        /// 获取组合列表中的值
        /// </summary>
        public string Value
        {
            get
            {
                // The cast requires the selected item to be a ComboBoxItem. With no selection
                // "-100" is returned, the same ID the empty entry carries, so the empty entry and
                // no selection read alike.
                if (this.SelectedItem != null)
                {
                    _value = ((ComboBoxItem)this.SelectedItem).ID;
                }
                else
                {
                    _value = (-100).ToString();
                }
                return _value;
            }
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // keyData includes modifier keys, so only unmodified Enter and Right become Tab, and
            // Left becomes Shift+Tab. Returning true keeps the combo box from also handling the
            // key, while Shift+Enter and all other keys go to the base class.
            if (keyData == Keys.Return || keyData == Keys.Right)
            {
                System.Windows.Forms.SendKeys.Send("{Tab}");
                return true;
            }
            else if (keyData == Keys.Left)
            {
                System.Windows.Forms.SendKeys.Send("+{Tab}");
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }




        public int ValueToInt()
        {
            // Gives -100 when nothing is selected or the empty entry is; Convert.ToInt32 throws
            // FormatException for IDs that are not integers.
            return Convert.ToInt32(this.Value);
        }

        public bool ValueIsEffect()
        {
            // True only when an entry is selected and its ID is neither empty nor "-100".
            if (this.SelectedIndex != -1 && !string.IsNullOrEmpty(this.Value) && this.Value != (-100).ToString())
            {
                return true;
            }
            return false;
        }

        #endregion

        #region 属性
        /// <summary>
        /// 组合列表是否允许为空
        /// </summary>
        [Description("列表是否允许为空")]
        public bool AllowNull
        {
            get
            {
                return _allowNull;
            }
            set
            {
                _allowNull = value;
                // Required lists get the SystemConfig color, and optional ones are reset to white.
                if (!_allowNull)
                {
                    this.BackColor = SystemConfig.Colors.IsNotAllowNull;
                }
                else
                {
                    this.BackColor = Color.White;
                }
            }
        }
        #endregion

        #region 事件

        private void OnValidated(object sender, EventArgs e)
        {
            BossBaseComboBox comboBox = (BossBaseComboBox)sender;
            if (!_allowNull)
            {
                // An error appears when nothing is selected or the shown text is blank, which
                // includes the empty "-100" entry; the empty message in the other branches clears
                // the icon.
                if (comboBox.SelectedIndex == -1 || comboBox.Text.Trim().Length == 0)
                {
                    _errShow.SetError(this, "此项内容不能为空.");
                }
                else
                {
                    _errShow.SetError(this, "");
                }
            }
            else
            {
                _errShow.SetError(this, "");
            }
        }

        #endregion

        #region 变量

        /// <summary>
        /// Each control has its own ErrorProvider; BlinkIfDifferentError makes the icon blink only
        /// when the message changes.
        /// </summary>
        private ErrorProvider _errShow;
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Browsable(true)]
        private bool _allowNull;
        /// <summary>
        /// Working storage for the Value getter, overwritten on every read.
        /// </summary>
        private string _value = (-100).ToString();
        #endregion


    }

}
