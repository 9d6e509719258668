/*
 * A combo box that adds a simulated read-only mode, type-ahead selection and a drop-down list that
 * widens to fit its items. Setting ReadOnly to true saves the current style and font and switches
 * to user painting. While read-only, WndProc drops mouse clicks and OnPaint draws the text over
 * the parent's background. For type-ahead, OnKeyPress and OnKeyUp build the search text and try a
 * prefix match with FindString first, then each item's NamePinYin entries. A match opens the list,
 * selects the item and highlights the completed tail, and OnLostFocus later commits typed text
 * that exactly equals an item's Name.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace VELRODEX.Core.ControlLib.ComboBoxEx
{
    public class BossComboBox : BossBaseComboBox
    {
        #region 模拟只读属性
        /// <summary>
        /// Font saved on entering read-only mode and put back on leaving it.
        /// </summary>
        Font _oldFont;

        /// <summary>
        /// Used only by FindNamePinYinString to turn typed text into the strings compared against
        /// each item's NamePinYin.
        /// </summary>
        Hanzi2Pinyin _hanziPinyin;

        [Description("获取或者设置是否只读"),
        DefaultValue(false),
        Bindable(true),
        DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible),
        Category("Data"),
        ]
        private bool _readOnly;

        private bool _autoComplete;

        /// <summary>
        /// Style put back when ReadOnly returns to false; it starts as DropDownList, so that is
        /// what is restored if the style was never saved.
        /// </summary>
        ComboBoxStyle _oldDropDownStyle = ComboBoxStyle.DropDownList;//存储旧的下拉样式
        public BossComboBox()
            : base()
        {
            InitializeComponent();
            DisplayMember = "FName";
            ValueMember = "ID";

            _autoComplete = true;


            // Every new box starts with a placeholder item whose value is "-100" and whose text is
            // empty, and selects it.
            AddItem(new ComboBoxItem("-100",""));
            SelectByValue("-100");

            _hanziPinyin = new Hanzi2Pinyin();
            
        }

        public bool ReadOnly
        {
            get
            {
                return _readOnly;
            }
            set
            {
                // The save and restore steps run only on a real change, so setting true twice
                // cannot overwrite the saved style and font with the read-only ones.
                if (_readOnly != value)//值发生变化时才执行下面的代码
                {
                    // UserPaint is needed so that OnPaint's own drawing of the text is used in
                    // read-only mode.
                    if (value)//如果value为true
                    {
                        //目的是让控件自动绘制
                        this.SetStyle(ControlStyles.UserPaint, true);

                        //存储当前DropDownStyle的值
                        _oldDropDownStyle = this.DropDownStyle;
                        _oldFont = this.Font;

                        //改变ComboBox的属性，使之和Label或者TextBox一样
                        this.DropDownStyle = ComboBoxStyle.DropDownList;
                        // With TabStop off and mouse messages dropped in WndProc, the user has no
                        // easy way to focus or open the box.
                        this.TabStop = false;//TabStop是指用户是否可以通过按Tab键使你的控件得到焦点

                    }
                    else//如果要设置为false,则执行else代码,恢复原有编辑功能 
                    {
                        this.SetStyle(ControlStyles.UserPaint, false);
                        // Restores the pair saved on the last switch to read-only.
                        this.DropDownStyle = _oldDropDownStyle;
                        this.Font = _oldFont;
                        this.TabStop = true;
                    }

                    //重绘组合框
                    this.Invalidate();

                }
                _readOnly = value;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);


            // In read-only mode the text is drawn by OnPaint, so a change of text needs a repaint
            // to show.
            if (ReadOnly)
                this.Invalidate();
        }


        /// <summary>
        /// 只读时屏蔽鼠标按下和双击消息
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Only the three listed mouse messages are swallowed, and only while read-only; every
            // other message still reaches the base control.
            if (_readOnly)
            {
                if ((m.Msg == 0x00A1) | //Border double click or drag
                  (m.Msg == 0x201) | //Left button-down 
                  (m.Msg == 0x203) //left button double click
                       )
                    return;//returning will make the form never receive the message.
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 只读时用父控件背景色绘制文本
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The text is drawn at x = 1 and centred vertically, e.g. Height 21 and text height 13
            // give y = (21 - 13) / 2 = 4; base.OnPaint still runs afterwards.
            if (ReadOnly)
            {
                e.Graphics.FillRectangle(new SolidBrush(this.Parent.BackColor), e.ClipRectangle);

                int x = 0, y = 0;
                Size sText = e.Graphics.MeasureString(this.Text, this.Font).ToSize();
                y = (this.Height - sText.Height) / 2;
                x = 1;

                Brush sb = new SolidBrush(this.ForeColor);
                e.Graphics.DrawString(this.Text, this.Font, sb, x, y);
            }
            base.OnPaint(e);
        }
        #endregion


        //自动搜索列表中的匹配项
        #region 搜索
        [Description("自动搜索列表中的匹配项."), DefaultValue(true)]
        public bool AutoComplete
        {
            get { return _autoComplete; }
            set { _autoComplete = value; }
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {

            base.OnKeyUp(e);


            // Completion is skipped after Back and Delete so a deletion is not refilled at once.
            // It is also skipped while a selection exists, such as the tail highlighted by the
            // last completion, and when the text is empty.
            if (_autoComplete && e.KeyData != Keys.Back && e.KeyData != Keys.Delete && SelectionLength == 0 && Text != "")
            {
                AutoCompleteText(e);
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            base.OnLostFocus(e);

            // Runs only when text was typed but no item is selected.
            if (_autoComplete && Text != "" && SelectedIndex == -1)
            {
                GetFixID();
            }
        }

        /// <summary>
        /// FindString gives the first item whose text starts with the typed text. That item is
        /// selected only if it is a ComboBoxItem whose Name equals the text exactly; otherwise the
        /// selection is left unchanged.
        /// </summary>
        void GetFixID()
        {
            string text = Text;
            int s = -1;

            s = this.FindString(text);

            if (s != -1)
            {
                if (Items[s] is ComboBoxItem && ((ComboBoxItem)Items[s]).Name == text)
                {
                    SelectedText = "";
                    SelectedIndex = s;
                }
            }

        }

        /// <summary>
        /// 用户输入时，依次寻找与之相匹配的条目
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            // Backspace keeps its normal editing. Any other character goes to the key-press
            // completion, which sets Handled on a match so the character is not inserted a second
            // time.
            if (_autoComplete)
            {
                if (!e.KeyChar.Equals('\b'))
                {
                    AutoCompleteText(e);
                }
                else
                    e.Handled = false;
            }
            else
            {
                e.Handled = false;
            }
        }

        /// <summary>
        /// 从集合中找到与之匹配的集合
        /// </summary>
        /// <param name="e"></param>
        private void AutoCompleteText(KeyEventArgs e)
        {
            // On key up the Text already holds the typed character, so it is searched as it
            // stands.
            string findString = Text;
            int index = -1;
            index = this.FindString(findString);
            if (index < 0)
            {
                index = FindNamePinYinString(findString);
            }

            if (index != -1)
            {
                // Selecting from the typed length to the end highlights the completed tail, e.g.
                // typing "ab" with item "abcd" gives SelectionStart 2, and the next keystroke
                // replaces "cd".
                DroppedDown = true;
                SelectedText = "";
                SelectedIndex = index;
                SelectionStart = findString.Length;
                SelectionLength = this.Text.Length;
                e.Handled = true;
            }
        }


        /// <summary>
        /// Returns the index of the first item where any comma-separated NamePinYin entry starts,
        /// ignoring case, with any string GetPinYinArray gives for the input; returns -1 if there
        /// is none.
        /// </summary>
        private int FindNamePinYinString(string findString)
        {
            int index = -1;
            string[] findStrings = _hanziPinyin.GetPinYinArray(findString);
            string[] namePinYins = null;
            for (int i = 0; i < Items.Count; i++)
            {
                //如果不是ComboBoxItem，则直接跳出
                if (!(Items[i]  is  ComboBoxItem))
                    break;
                string namepingyin = ((ComboBoxItem)Items[i]).NamePinYin;
                namePinYins = namepingyin.Split(new char[] { ',' });
                // Items whose first entry is blank or white space are skipped.
                if (!string.IsNullOrWhiteSpace(namePinYins[0]))
                {
                    foreach (string n in namePinYins)
                    {
                        foreach (string f in findStrings)
                        {
                            if (n.IndexOf(f, StringComparison.OrdinalIgnoreCase) == 0)
                            {
                                index = i;
                                break;
                            }
                        }
                        // These breaks carry the inner match out through both loops, so the first
                        // matching item wins.
                        if (index > -1)
                        {
                            break;
                        }
                    }
                    if (index > -1)
                    {
                        break;
                    }
                }

            }
            return index;
        }


        /// <summary>
        /// 从集合中找到与之匹配的集合
        /// </summary>
        /// <param name="e"></param>
        private void AutoCompleteText(KeyPressEventArgs e)
        {
            // Text does not yet hold the pressed character, so the expected text is built first.
            // With no selection the character is appended. With a selection it replaces the
            // highlighted tail, e.g. "abcd" with "cd" selected and 'x' pressed gives "abx".
            string findString = "";
            //清除之前输入的
            if (e.KeyChar == '\b')
            {
                // For backspace, a caret at position 0 or 1 searches nothing. Otherwise one
                // character is dropped from the end, or from before the selection, e.g. "abcd"
                // with SelectionStart 2 gives "a".
                if (this.SelectionStart <= 1)
                    return;
                if (this.SelectionLength == 0)
                    findString = Text.Substring(0, Text.Length - 1);
                else
                    findString = Text.Substring(0, SelectionStart - 1);
            }
            else
            {
                if (this.SelectionLength == 0)
                    findString = Text + e.KeyChar;
                else
                    findString = Text.Substring(0, SelectionStart) + e.KeyChar;
            }
            int index = FindString(findString);

            if (index < 0)
            {
                index = FindNamePinYinString(findString);
            }
            if (index != -1)
            {
                DroppedDown = true;
                SelectedText = "";
                SelectedIndex = index;
                SelectionStart = findString.Length;
                SelectionLength = this.Text.Length;
                // The text was already replaced with the match, so the key's default insertion is
                // suppressed.
                e.Handled = true;
            }
        }
        #endregion


        #region 智能调整列表宽度
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
            // Recomputed on every opening, so items added since the last opening count.
            AdjustComboBoxDropDownListWidth();
        }

        private void AdjustComboBoxDropDownListWidth()
        {
            Graphics g = null;
            Font font = null;
            try
            {
                // Starts from the control's width, so the list is never narrower than the box;
                // each item's trimmed text width is measured and the scrollbar width added. For
                // example, width 120 and a widest item of 150 plus a 17-pixel scrollbar give 167.
                int maxWidth = this.Width;
                g = CreateGraphics();
                font = this.Font;
                //竖直滚动条宽度  
                int vertScrollBarWidth = SystemInformation.VerticalScrollBarWidth;
                int newWidth;
                foreach (Object obj in Items)
                {
                    if (obj != null)
                    {
                        //计算当前字符串在控件中的宽度，加上滚动条的宽度
                        newWidth = (int)g.MeasureString(obj.ToString().Trim(), font).Width + vertScrollBarWidth;
                        if (maxWidth < newWidth)
                        {
                            maxWidth = newWidth;
                        }
                    }
                }
                this.DropDownWidth = maxWidth;
            }
            catch
            {
            }
            finally
            {
                // Only the Graphics made here is disposed; the Font belongs to the control.
                if (g != null)
                    g.Dispose();
            }


        }
        #endregion



        #region 组件设计器生成的代码
        private System.ComponentModel.Container components = null;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }


        /// <summary>
        /// Disposes the component container together with the control when disposing is true.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
