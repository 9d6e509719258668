/*
 * Pairs two date pickers into a begin/end range that starts blank and keeps the begin date no
 * later than the end date. SetInitValue only stores short-date strings. The Load handler clears
 * both pickers through ResetValue, attaches the two value-change handlers and then applies the
 * stored strings. Each change handler switches its picker to the culture's short date pattern,
 * narrows the other picker's allowed range and pulls a crossing date back. Both handlers share the
 * _dateTimeChanging flag so their own corrective edits do not re-enter. Callers read the bounds as
 * short-date or query strings and get an empty string for a picker without a valid value.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DateTimeEx
{
    /// <summary>
    /// 日期区间
    /// </summary>
    public class DateRegion : BaseUI
    {
        /// <summary>
        /// 起始日期
        /// </summary>
        private string _initBeginDate;
        /// <summary>
        /// 末日期
        /// </summary>
        private string _initEndDate;
        /// <summary>
        /// 正在更改日期标志
        /// </summary>
        private bool _dateTimeChanging;

        private System.ComponentModel.IContainer components;
        private BossDateTimePicker datEnd;
        private BossDateTimePicker datBegin;
        private System.Windows.Forms.Label labDateCross;

        /// <summary>
        /// 构造方法
        /// </summary>
        public DateRegion()
        {
            InitializeComponent();
            // Null initial values make DateRegion_Load leave both pickers blank after resetting
            // them.
            _initBeginDate = null;
            _initEndDate = null;
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        public string BeginDate
        {
            get
            {
                // A picker without a valid value yields an empty string rather than a date, so
                // callers must treat an empty result as having no begin bound.
                if (datBegin.ValueIsEffect())
                {
                    return DataManager.ShortDateString(datBegin.Text);
                }
                else
                {
                    return "";
                }

            }
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        /// <returns></returns>
        public string BeginDateToQuery()
        {
            if (datBegin.ValueIsEffect())
            {
                // Query formatting of the begin bound is left to DataManager; a picker without a
                // valid value again gives an empty string.
                return DataManager.BeginDateForQuery(datBegin.Text);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        /// <returns></returns>
        public string EndDateToQuery()
        {
            if (datEnd.ValueIsEffect())
            {
                // The end bound is formatted for queries by DataManager's end-date variant, kept
                // separate from the begin variant used in BeginDateToQuery.
                return DataManager.EndDateForQuery(datEnd.Text);
            }
            else
            {
                return "";
            }
        }
        /// <summary>
        /// 结束日期
        /// </summary>
        public string EndDate
        {
            get
            {
                if (datEnd.ValueIsEffect())
                {
                    return DataManager.ShortDateString(datEnd.Text);
                }
                else
                {
                    return "";
                }
            }
        }
        /// <summary>
        /// 开始日期是否有效
        /// </summary>
        /// <returns></returns>
        public bool BeginValueIsEffect()
        {
            return datBegin.ValueIsEffect();
        }
        /// <summary>
        /// 结束日期是否有效
        /// </summary>
        /// <returns></returns>
        public bool EndValueIsEffect()
        {
            return datEnd.ValueIsEffect();
        }
        /// <summary>
        /// 载入数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateRegion_Load(object sender, EventArgs e)
        {
            // Reset runs before the handlers are attached, so clearing the pickers and restoring
            // their ranges does not pass through the range-linking handlers.
            ResetValue();
            datBegin.ValueChanged += new EventHandler(Begin_ValueChanged);
            datEnd.ValueChanged += new EventHandler(End_ValueChanged);
            // Besides null, an initial value equal to the literal "2000-01-01" is skipped, which
            // leaves that picker blank.
            if ((null != _initBeginDate) && ("2000-01-01" != _initBeginDate))
            {
                datBegin.Text = _initBeginDate;
            }
            if ((null != _initEndDate) && ("2000-01-01" != _initEndDate))
            {
                datEnd.Text = _initEndDate;
            }
        }
        /// <summary>
        /// 重置
        /// </summary>
        public void ResetValue()
        {
            datBegin.Text = "";
            datEnd.Text = "";
            // A single-space format shows the picker blank until a value change sets the short date format.
            datBegin.CustomFormat = " ";
            datEnd.CustomFormat = " ";

            // Both pickers get the full configured range again, undoing any MinDate or MaxDate
            // narrowing left by earlier value changes.
            datBegin.MinDate = SystemConfig.MinDate.Value;
            datBegin.MaxDate = SystemConfig.MaxDate.Value;
            datEnd.MinDate = SystemConfig.MinDate.Value;
            datEnd.MaxDate = SystemConfig.MaxDate.Value;
        }
        /// <summary>
        /// 设置显示日期
        /// </summary>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        public void SetInitValue(DateTime beginDate, DateTime endDate)
        {
            // Values are only stored here and reach the pickers in DateRegion_Load, so this call
            // has effect only if made before the control loads.
            _initBeginDate = DataManager.ShortDateString(beginDate);
            _initEndDate = DataManager.ShortDateString(endDate);
        }
        /// <summary>
        /// 开始日期改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Begin_ValueChanged(object sender, EventArgs e)
        {
            //无控件值改变事件使用，避免程序循环改变事件
            if (_dateTimeChanging)
            {
                return;
            }
            // Set before any picker is touched, so the corrective Text assignment below, if it
            // raises ValueChanged again, returns at the guard instead of recursing.
            _dateTimeChanging = true;
            // 短日期格式(Windows 对 null 格式即显示短日期；Mono 对 null 格式什么也不显示，Text 为空，日期条件不起作用)
            ((DateTimePicker)(sender)).CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            if (datBegin.ValueIsEffect())
            {
                // The end picker may not go earlier than the chosen begin date; clearing begin
                // restores the configured minimum.
                datEnd.MinDate = DateTime.Parse(datBegin.Text);
            }
            else
            {
                datEnd.MinDate = SystemConfig.MinDate.Value;
            }

            if (datBegin.ValueIsEffect() && datEnd.ValueIsEffect())
            {
                // Example: begin three days after end gives TotalDays 3, so begin is pulled back
                // to the end date's text; equal dates give 0 and are kept.
                if ((DateTime.Parse(datBegin.Text) - DateTime.Parse(datEnd.Text)).TotalDays > 0)
                {
                    datBegin.Text = datEnd.Text;
                }
            }
            // Cleared only after every linked adjustment is made, so later user edits are handled
            // again.
            _dateTimeChanging = false;
        }

        /// <summary>
        /// 末日期改变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void End_ValueChanged(object sender, EventArgs e)
        {
            //无控件值改变事件使用，避免程序循环改变事件
            if (_dateTimeChanging)
            {
                return;
            }
            _dateTimeChanging = true;
            // 短日期格式(Windows 对 null 格式即显示短日期；Mono 对 null 格式什么也不显示，Text 为空，日期条件不起作用)
            ((DateTimePicker)(sender)).CustomFormat = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            if (datEnd.ValueIsEffect())
            {
                // Mirror of the begin handler: the begin picker may not go later than the chosen
                // end date, and clearing end restores the configured maximum.
                datBegin.MaxDate = DateTime.Parse(datEnd.Text);
            }
            else
            {
                datBegin.MaxDate = SystemConfig.MaxDate.Value;
            }

            if (datBegin.ValueIsEffect() && datEnd.ValueIsEffect())
            {
                // Here the end date is the one moved: an end earlier than begin is pushed forward
                // to the begin date's text.
                if ((DateTime.Parse(datBegin.Text) - DateTime.Parse(datEnd.Text)).TotalDays > 0)
                {
                    datEnd.Text = datBegin.Text;
                }
            }
            _dateTimeChanging = false;
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 资源释放
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// DateRegion
        /// </summary>
        private void InitializeComponent()
        {
            this.datEnd = new BossDateTimePicker();
            this.datBegin = new BossDateTimePicker();
            this.labDateCross = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // datEnd
            // 
            this.datEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datEnd.Location = new System.Drawing.Point(141, 2);
            this.datEnd.Name = "datEnd";
            this.datEnd.Size = new System.Drawing.Size(107, 21);
            this.datEnd.TabIndex = 1;
            // 
            // datBegin
            // 
            this.datBegin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.datBegin.Location = new System.Drawing.Point(1, 2);
            this.datBegin.Name = "datBegin";
            this.datBegin.Size = new System.Drawing.Size(107, 21);
            this.datBegin.TabIndex = 0;
            // 
            // labDateCross
            // 
            this.labDateCross.AutoSize = true;
            this.labDateCross.Location = new System.Drawing.Point(116, 6);
            this.labDateCross.Name = "labDateCross";
            this.labDateCross.Size = new System.Drawing.Size(17, 12);
            this.labDateCross.TabIndex = 2;
            this.labDateCross.Text = "--";
            // 
            // DateRegion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.Controls.Add(this.datEnd);
            this.Controls.Add(this.datBegin);
            this.Controls.Add(this.labDateCross);
            this.Name = "DateRegion";
            this.Size = new System.Drawing.Size(249, 25);
            this.Load += new System.EventHandler(this.DateRegion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
