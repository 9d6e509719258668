/*
 * A date-time picker whose Text setter accepts date strings and converts them to Value. Null or
 * empty text is passed to the base class unchanged.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DateTimeEx
{
    public class BossDateTimePicker : DateTimePicker
    {
        public BossDateTimePicker() : base()
        {
        }

        /// <summary>
        /// 设置文本时按当前区域的日期格式解析(如 ShortDate() 的 yyyy-MM-dd)
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    base.Text = value;
                    return;
                }
                // Parsing uses the current culture, and text that cannot be parsed throws
                // FormatException instead of leaving the value as it was.
                this.Value = DateTime.Parse(value, CultureInfo.CurrentCulture);
            }
        }

        public bool ValueIsEffect()
        {
            // Any shown text shorter than five characters counts as having no usable value.
            if (this.Text.Length < 5)
            { 
                return false;
            }
            return true;
        }
    }
}
