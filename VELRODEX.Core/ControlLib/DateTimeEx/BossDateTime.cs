/*
 * Wraps a DateTime and formats it as a "yyyy-MM-dd" string. The constructors that take strings or
 * objects never throw: they fall back to the default DateTime when the input is null, DBNull, or
 * cannot be parsed. The static members build instances or strings from the local clock.
 */
using System;
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DateTimeEx
{
    [Serializable]
    public class BossDateTime
    {
        public static string Today
        {
            get
            {
                return BossDateTime.Now.ShortDate();
            }
        }

        public static string MonthFirstDate
        {
            get
            {
                // Formats only the year and month and appends "-01", giving the first day of the
                // current month in the same layout ShortDate uses.
                return System.DateTime.Now.ToString("yyyy-MM") + "-01";
            }
        }

        public static BossDateTime Now
        {
            get
            {
                return new BossDateTime(System.DateTime.Now);
            }
        }

        public static BossDateTime NowDate
        {
            get
            {
                // Date drops the time of day, unlike Now.
                return new BossDateTime(System.DateTime.Now.Date);
            }
        }

        public System.DateTime _dateTime;
        public BossDateTime()
        {
            _dateTime = new System.DateTime();
        }
        public BossDateTime(string date)
        {
            try
            {
                _dateTime = System.DateTime.Parse(date);
            }
            catch
            {
                _dateTime = new DateTime();
            }
        }

        public BossDateTime(object date)
        {
            // DBNull is checked as well as null, since database cells hold DBNull.Value for
            // missing data.
            if (date == null || date == System.DBNull.Value)
            {
                _dateTime = new DateTime();
                return;
            }

            try
            {
                // Values of any type go through ToString and DateTime.Parse in the current
                // culture, so a boxed DateTime is parsed back from its own text.
                _dateTime = System.DateTime.Parse(date.ToString());
            }
            catch
            {
                _dateTime = new DateTime();
            }
        }

        public BossDateTime(System.DateTime date)
        {
            _dateTime = date;
        }

        public System.DateTime Value
        {
            get { return _dateTime; }
            set { _dateTime = value; }
        }

        public string ShortDate()
        {
            return Value.ToString("yyyy-MM-dd");
        }

        public override string ToString()
        {
            return this.ShortDate();
        }

        public string LongDate()
        {
            // Uses DateTime's default format for the current culture, which includes the time.
            return Value.ToString();
        }
    }

}
