/*
 * Text box that checks its contents when focus leaves and shows the result through an
 * ErrorProvider icon. On Leave, FocusLeave cleans the text with DataManager.ClearText and then
 * calls ValidateText. ValidateText combines the AllowNull rule with DataManager.ValidText for the
 * current DataType and keeps the message in ErrorText; ValueIsEffect runs the same check on
 * demand. In a single-line box, Enter and Down move focus forward and Up moves it back. For the
 * listed DataType values, a click or focus selects all the text, and ResponseHotkey lets a caller
 * move focus here when a key matches HotKey.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace VELRODEX.Core.ControlLib.TextBoxEx
{
    /// <summary>
    /// 带内容验证的文本框, 便于数据录入。
    /// </summary>
    public class BossBaseTextBox : TextBox,IHotKey
    {
        /// <summary>
        /// One provider serves every check on this box; SetError on it shows the icon beside the
        /// control, or clears it when the message is empty.
        /// </summary>
        [Browsable(true)]
        private ErrorProvider _errShow;
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        private TextType _dataType;
        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        private bool _allowNull;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the message from the last ValidateText call; empty means the last check passed.
        /// </summary>
        private string _errorText ="";
        /// <summary>
        /// SetValueRange stores the range here; the defaults span all doubles.
        /// </summary>
        private double _minValue =Double.MinValue ;
        private double _maxValue=Double.MaxValue;
        private Keys _hotkey;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public BossBaseTextBox()
        {
            // Sets AllowNull to true, DataType to All and MaxLength to 50, and hooks FocusLeave to
            // Leave, so every instance validates when focus leaves it.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化组件
        /// </summary>
        private void InitializeComponent()
        {
            _allowNull = true;
            _dataType = TextType.All;
            _errShow = new ErrorProvider();
            _errShow.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;
            this.Leave += new EventHandler(FocusLeave);

            this.MaxLength = 50;
        }

        #endregion

       /// <summary>
       /// 返回错误提示的内容
       /// </summary>
        public string ErrorText
        {
            get
            {
                return _errorText;
            }
        }

        /// <summary>
        /// 获取或者设置数据类型
        /// </summary>
        public TextType DataType
        {
            get
            {
                return _dataType;
            }
            set
            {
                _dataType = value;
            }
        }

        #region 内容验证

        /// <summary>
        /// 验证内容
        /// </summary>
        private string ValidateText()
        {
            // Cleared first so the check below only sees a message set during this call.
            _errorText = "";

            // With AllowNull off, blank or whitespace-only text fails at once and the type check
            // is skipped.
            if (!_allowNull)
            {
                if (!IsNotEmpty())
                {
                    _errorText = "此项内容不能为空。";
                }
            }
            
            if (_errorText.Length == 0)
            {
                // The type check runs only when no empty-text error was set, and its Message
                // becomes the error.
                _errorText = DataManager.ValidText(Text, _dataType).Message;
            }

            // An allowed blank clears whatever the type check returned, e.g. AllowNull true and
            // Text "" give no error whatever DataType is.
            if (_allowNull && !IsNotEmpty())
            {
                _errorText = "";
            }

            // When the message changes, BlinkIfDifferentError makes the icon blink.
            _errShow.SetError(this, _errorText);

            return _errorText;
        }

        /// <summary>
        /// 获取或者设置文本
        /// </summary>
        public override string Text
        {
            get
            {
                if (Multiline)
                {
                    return base.Text;
                }
                // Single-line text is trimmed and every full-width space is removed, even inside
                // the text, so validation and callers see the cleaned value; multiline text is
                // returned as stored.
                return base.Text.Trim().Replace("　", "");
            }
            set
            {
                base.Text = value;
            }
        }

        /// <summary>
        /// 换算结果是否有效
        /// </summary>
        public bool ValueIsEffect()
        {
            // Runs the full validation, so it also updates ErrorText and the error icon.
            if (ValidateText().Length > 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 返回值是否为空
        /// </summary>
        /// <returns></returns>
        public bool IsNotEmpty()
        {
            // The extra Trim matters for multiline boxes, whose Text is not trimmed; text made
            // only of spaces counts as empty.
            if (Text.Trim().Length == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 设置或返回是否允许为空
        /// </summary>
        [Description("文本框是否允许为空")]
        public bool AllowNull
        {
            get
            {
                return _allowNull;
            }
            set
            {
                _allowNull = value;
                if (!_allowNull)
                {
                    // The background marks a required field; setting AllowNull back to true resets
                    // it to white.
                    this.BackColor = SystemConfig.Colors.IsNotAllowNull;
                }
                else
                {
                    this.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// 获取允许的最小值
        /// </summary>
        public double MinValue
        {
            get
            {
                return _minValue;
            }
        }

        /// <summary>
        /// 获取允许的最大值
        /// </summary>
        public double MaxValue
        {
            get
            {
                return _maxValue;
            }
        }

        /// <summary>
        /// 设置允许输入的数值范围
        /// </summary>
        /// <param name="maxValue">允许的最大值</param>
        /// <param name="minValue">允许的最小值</param>
        public void SetValueRange(double minValue, double maxValue)
        {
            // Arguments in either order give the same range, e.g. SetValueRange(10, 1) stores min
            // 1 and max 10.
            if (minValue>maxValue)
            {
                double temp = maxValue;
                maxValue = minValue;
                minValue = temp;
            }
            _minValue = minValue;
            _maxValue = maxValue;
        }

        #endregion

        #region 其它事件

        private void FocusLeave(object sender,EventArgs e)
        {
            //在验证前清除空格
            if (IsNotEmpty())
            {
                // Skipped for blank text. The cleaned value is written back through Text before
                // validating, so the check sees what the user now sees.
                string strText = Text.Trim();
                Text = DataManager.ClearText(strText);
            }
            ValidateText();
        }
      
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (!this.Multiline)
            {
                // Returning true consumes the key so TextBox never handles it. SendKeys sends Tab
                // to move to the next control, and +{Tab} is Shift+Tab, which moves to the
                // previous one.
                if (keyData == Keys.Return || keyData == Keys.Down)
                {
                    SendKeys.Send("{Tab}");
                    return true;
                }
                if (keyData == Keys.Up)
                {
                    SendKeys.Send("+{Tab}");
                    return true;
                }
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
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

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // For the listed DataType values the whole text is selected, so typing replaces the
            // value instead of inserting into it; other types keep the caret where it was clicked.
            switch (DataType)
            {
                case TextType.Int:
                case TextType.IntZ:
                case TextType.IntF:
                case TextType.Number:
                case TextType.NumberZ:
                case TextType.NumberF:
                case TextType.NumberF0:
                case TextType.NumberZ0:
                case TextType.IntZ0:
                case TextType.IntF0:
                    this.SelectAll();
                    break;
            }
            
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);

            // Applies the same selection when focus arrives by Tab or by a call to Focus.
            switch (DataType)
            {
                case TextType.Int:
                case TextType.IntZ:
                case TextType.IntF:
                case TextType.Number:
                case TextType.NumberZ:
                case TextType.NumberF:
                case TextType.NumberF0:
                case TextType.NumberZ0:
                case TextType.IntZ0:
                case TextType.IntF0:
                    this.SelectAll();
                    break;
            }

        }

        #endregion


        public bool ResponseHotkey(Keys keys)
        {
            // Keys.None never matches, so a box without a hotkey never takes focus here. A
            // BossTextBox is read-only through its own ReadOnly, which hides TextBox.ReadOnly.
            // Returning true tells the caller the key was handled.
            if (HotKey != Keys.None && !(this is BossTextBox ? ((BossTextBox)this).ReadOnly : this.ReadOnly) && this.Enabled && this.HotKey == keys)
            {
                // Selecting all after Focus lets the next keystrokes replace the current text.
                this.Focus();
                this.SelectAll();
                return true;
            }
            return false;
        }

        public Keys HotKey
        {
            get
            {
                return _hotkey;
            }
            set
            {
                _hotkey = value;
            }
        }

    }
}
