/*
 * Validates text against fixed input formats, turns date text into yyyy-MM-dd or date-and-time
 * strings, and computes week, month, quarter and year ranges. It also rounds numbers by cutting
 * digits from formatted text, spells amounts as Chinese uppercase currency words, and builds
 * condition strings from parallel arrays. All members are static and share no state. ValidText
 * calls itself for the signed numeric kinds, and the date helpers rely on ShortDateString,
 * LongDateString and IsDateTime. The ForQuery range methods pass their bounds through
 * BeginDateForQuery and EndDateForQuery, and ReCondition builds text only when CheckCondition
 * returns 0.
 */
namespace VELRODEX.Core
{
    using System;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    ///<summary>
    ///数据处理类。
    ///</summary>
    public static class DataManager
    {
        ///<summary>
        ///验证数据有效性。
        ///</summary>
        /// <param name="text">文本</param>
        /// <param name="textType">文本类型</param>
        /// <returns></returns>
        public static ValidDataInfo ValidText(string text, TextType textType)
        {

            // An empty message means the text passed. Each case sets a message only on failure, so
            // a TextType without a case here is accepted.
            string message = "";

            switch (textType)
            {
                ///字符串,只能含数字、字母和下划线
                case TextType.StringABC_123:
                    // Every regex is anchored with ^ and $, and + needs at least one character, so
                    // an empty string fails each regex case in this switch.
                    if (!Regex.IsMatch(text, @"^\w+$"))
                        message = "输入的字符串中,只能输入数字、字母和下划线";
                    break;
                ///字符串,只能含数字和字母
                case TextType.StringABC123:
                    if (!Regex.IsMatch(text, @"^[A-Za-z0-9]+$"))
                        message = "输入的字符串中,只能输入数字和字母";
                    break;
                ///字符串,只能含数字、字母和汉字
                case TextType.StringABC123Han:
                    if (!Regex.IsMatch(text, @"^[A-Za-z0-9\u4e00-\u9fa5]+$"))
                        message = "输入的字符串中,只能含有数字、字母和汉字";
                    break;

                ///电话或传真号码。格式：XXXX-XXXXXXX、XXXX-XXXXXXXX、XXX-XXXXXXX、XXX-XXXXXXXX、XXXXXXX、XXXXXXXX
                case TextType.Tel:
                    // An optional area code is 0, then two to four digits and an optional hyphen,
                    // followed by seven or eight digits. 0571-1234567 matches as 0, 571, hyphen
                    // and 1234567. 571-1234567 fails because the prefix must begin with 0.
                    if (!Regex.IsMatch(text, @"^(0(\d{2,4})(-)?)?(\d){7,8}$"))
                        message = "您输入的电话或传真号码格式不正确";
                    break;

                ///手机号。格式：任意数字和一个"-"且开头不能为"-"
                case TextType.Phone:
                    // One or more digits, an optional single hyphen, then six to twelve digits.
                    // The value therefore needs at least seven digits and cannot begin with the
                    // hyphen.
                    if (!Regex.IsMatch(text, @"^(\d)+[-]?(\d){6,12}$"))
                        message = "您输入的手机号码格式不正确";
                    break;

                ///电子邮件。            
                case TextType.Email:
                    // The local part uses word characters, hyphens and dots. After @ comes either
                    // the first three octets of a bracketed numeric address or one or more
                    // dot-terminated labels. It ends with two to four letters or one to three
                    // digits and an optional closing bracket.
                    if (!Regex.IsMatch(text, @"^([\w-\.]+)@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.)|(([\w-]+\.)+))([a-zA-Z]{2,4}|[0-9]{1,3})(\]?)$"))
                        message = "您输入的邮件地址格式不正确";
                    break;

                ///邮政编码。格式：3到12位小写字母、数字或空格。
                case TextType.Zip:
                    if (!Regex.IsMatch(text, @"^[a-z0-9 ]{3,12}$"))
                        message = "您输入的邮政编码格式不正确";
                    break;

                ///日期型。
                case TextType.Date:
                    // Only the shape is checked: a four-digit year starting with 1 or 2, then one-
                    // or two-digit month and day separated by hyphens. A month of 19 or a day of
                    // 39 still passes this pattern.
                    if (Regex.IsMatch(text, @"^[12]{1}(\d){3}[-][01]?(\d){1}[-][0123]?(\d){1}$"))
                    {
                        /// 日期从1753-01-01开始
                        if (text.CompareTo("1753-01-01") < 0)
                        {
                            // The lower bound is compared as text, not as a date. A year below
                            // 1753 sorts lower and is rejected, and so is a pattern miss.
                            message = "请输入正确的日期(yyyy-mm-dd).";
                        }
                    }
                    else
                    {
                        message = "请输入正确的日期(yyyy-mm-dd).";
                    }
                    break;

                ///整型。
                case TextType.Int:
                    int tempInt = 0;

                    // TryParse accepts any Int32, but any text longer than seven characters is
                    // then refused, sign included. 1234567 and -123456 pass, while 12345678 fails.
                    if (!int.TryParse(text, out tempInt))
                    {
                        message = "只能输入整数.";
                    }
                    if (message.Length == 0)
                    {
                        if (text.Length > 7)
                            message = "只能输入数字.";
                    }
                    break;

                ///正整型。
                case TextType.IntZ:
                    // The Int rules run first, so Convert.ToInt32 below only sees text that
                    // already parsed. IntF, IntZ0 and IntF0 follow the same shape and differ only
                    // in how they compare with zero.
                    message = ValidText(text, TextType.Int).Message;

                    if (message.Length <= 0)
                    {
                        // Zero fails this case; IntZ0 is the kind that accepts it.
                        if (Convert.ToInt32(text) <= 0)
                        {
                            message = "只能输入正整数.";
                        }
                    }
                    break;

                ///负整型。
                case TextType.IntF:
                    message = ValidText(text, TextType.Int).Message;

                    if (message.Length <= 0)
                    {
                        if (Convert.ToInt32(text) >= 0)
                        {
                            message = "只能输入负整数.";
                        }
                    }
                    break;

                ///正整型包括0
                case TextType.IntZ0:
                    message = ValidText(text, TextType.Int).Message;

                    if (message.Length <= 0)
                    {
                        if (Convert.ToInt32(text) < 0)
                        {
                            message = "只能输入正整数和0";
                        }
                    }
                    break;

                ///负整型包括0
                case TextType.IntF0:
                    message = ValidText(text, TextType.Int).Message;

                    if (message.Length <= 0)
                    {
                        if (Convert.ToInt32(text) > 0)
                        {
                            message = "只能输入负整数和0";
                        }
                    }
                    break;

                ///double型。
                case TextType.Number:
                    double tempDouble = 0;

                    // After a successful parse, any text longer than nine characters is refused.
                    // 123456.78 passes and 1234567.89 fails, even though both parse.
                    if (!double.TryParse(text, out tempDouble))
                    {
                        message = "只能输入数字.";
                    }
                    if (message.Length == 0)
                    {
                        if (text.Length > 9)
                            message = "只能输入数字.";
                    }
                    break;

                ///正double型。
                case TextType.NumberZ:
                    message = ValidText(text, TextType.Number).Message;

                    if (message.Length <= 0)
                    {
                        if (Convert.ToDouble(text) <= 0)
                        {
                            message = "只能输入正数.";
                        }
                    }
                    break;

                ///负double型。
                case TextType.NumberF:
                    message = ValidText(text, TextType.Number).Message;

                    if (message.Length <= 0)
                    {
                        if (Convert.ToDouble(text) >= 0)
                        {
                            message = "只能输入负数.";
                        }
                    }
                    break;

                ///正数和0
                case TextType.NumberZ0:
                    message = ValidText(text, TextType.Number).Message;

                    if (message.Length <= 0)
                    {
                        if (Convert.ToDouble(text) < 0)
                        {
                            message = "只能输入正数和0";
                        }
                    }
                    break;

                ///负数和0
                case TextType.NumberF0:
                    message = ValidText(text, TextType.Number).Message;

                    if (message.Length <= 0)
                    {
                        if (Convert.ToDouble(text) > 0)
                        {
                            message = "只能输入负数和0";
                        }
                    }
                    break;

                ///身份证
                case TextType.IDCard:
                    // Only lengths 15 and 18 are considered; any other length fails before a regex
                    // runs.
                    if (text.Length == 15)
                    {
                        // The fifteen-digit form is a non-zero first digit, seven digits, a
                        // two-digit month up to 12, a two-digit day up to 31 and three more
                        // digits.
                        if (!Regex.IsMatch(text, @"^[1-9]\d{7}((0\d)|(1[0-2]))(([0|1|2]\d)|3[0-1])\d{3}$"))
                            message = "您输入的身份证号码格式不正确.";
                    }
                    else if (text.Length == 18)
                    {
                        // The eighteen-character form is a non-zero first digit and digits, ending
                        // in a digit, x or X.
                        if (!Regex.IsMatch(text, @"^[1-9]([0-9]{16}|[0-9]{13})[xX0-9]$"))
                            message = "您输入的身份证号码格式不正确.";
                    }
                    else
                    {
                        message = "您输入的身份证号码格式不正确.";
                    }
                    break;
            }

            // A pass returns the parameterless ValidDataInfo. A failure uses the constructor with
            // false and the message, so callers read both the outcome and the text from one
            // object.
            var validDataInfo = new ValidDataInfo();
            if (message.Length > 0)
            {
                validDataInfo = new ValidDataInfo(false, message);
            }
            return validDataInfo;
        }

        #region 日期方法.

        /// <summary>
        /// 返回DateTime类型的精简字符串。
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ShortDateString(DateTime date)
        {
            // Formatting as yyyy-MM-dd first lets the string overload find year, month and day as
            // its first three digit runs. The time of day is dropped.
            return ShortDateString(date.ToString("yyyy-MM-dd"));
        }

        /// <summary>
        /// 返回String类型的精简字符串。
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ShortDateString(string date)
        {
            // Every run of digits is collected and the separators between them are ignored.
            // Slashes, hyphens or a trailing time all work, as long as year, month and day come
            // first.
            MatchCollection str = Regex.Matches(date, @"\d+");

            try
            {
                // With fewer than three runs, indexing throws and the catch substitutes today's
                // date. Runs are kept as written, so yyyy/M/d input stays unpadded, as yyyy-M-d.
                date = str[0].Value.ToString() + "-" + str[1].Value.ToString() + "-" + str[2].Value.ToString();
            }
            catch
            {
                var systemDate = DateTime.Now;
                date = systemDate.ToString("yyyy-MM-dd");
            }

            // Three runs that do not form a real date, such as month 13, also fall back to today.
            if (!IsDateTime(date))
            {
                date = DateTime.Now.ToString("yyyy-MM-dd");
            }
            return date;
        }

        /// <summary>
        /// 返回DateTime类型的精简DateTime。
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static DateTime ShortDate(string date)
        {
            // The string holds only date parts, so the parsed result has a midnight time.
            return DateTime.Parse(ShortDateString(date));
        }

        /// <summary>
        /// 返回DateTime类型的Long格式字符串。
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string LongDateString(DateTime date)
        {
            // The culture's default date-and-time text is passed on, so the string overload sees
            // whatever digit runs that format produces.
            return LongDateString(date.ToString());
        }

        /// <summary>
        /// 返回String类型的Long格式字符串。
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string LongDateString(string date)
        {
            MatchCollection str = Regex.Matches(date, @"\d+");

            try
            {
                // Exactly six runs are read as a date plus hours, minutes and seconds. Four or
                // five runs keep only the date, and fewer than three throw into the fallback.
                date = str[0].Value.ToString() + "-" + str[1].Value.ToString() + "-" + str[2].Value.ToString();

                if (str.Count == 6)
                {
                    date += " " + str[3].Value.ToString() + ":" + str[4].Value.ToString() + ":" + str[5].Value.ToString();
                }
            }
            catch
            {
                var systemDate = DateTime.Now;
                date = systemDate.ToString();
            }

            // An assembled value that does not parse is replaced by the current date and time in
            // the culture's default form.
            if (!IsDateTime(date))
            {
                date = DateTime.Now.ToString();
            }
            return date;
        }

        /// <summary>
        /// 返回当前周开始日期和结束日期。
        /// </summary>
        public static void ThisWeek(DateTime date, ref DateTime sDate, ref DateTime eDate)
        {
            // The d format gives the numeric DayOfWeek value, 0 for Sunday through 6 for Saturday.
            int day = Convert.ToInt32(date.DayOfWeek.ToString("d"));
            // 一周从星期一到星期日：星期日(记为0)是一周的第7天
            sDate = date.AddDays(1 - (day == 0 ? 7 : day));
            // sDate keeps the input's time of day. A Wednesday (3) steps back 2 days, and a Sunday
            // (0, treated as 7) steps back 6, so the range runs from Monday to the following
            // Sunday.
            eDate = sDate.AddDays(6);
        }

        /// <summary>
        /// 返回当前周开始日期和结束日期(用于查询)。
        /// </summary>
        public static void ThisWeekForQuery(DateTime date, ref string sDate, ref string eDate)
        {
            DateTime tempSDate = new DateTime();
            DateTime tempEDate = new DateTime();
            // The query variant computes DateTime bounds and strips their times through
            // ShortDateString. It then formats the start with BeginDateForQuery and the end with
            // EndDateForQuery. The month, quarter and year variants repeat this shape.
            ThisWeek(date, ref tempSDate, ref tempEDate);
            sDate = BeginDateForQuery(ShortDateString(tempSDate));
            eDate = EndDateForQuery(ShortDateString(tempEDate));
        }

        /// <summary>
        /// 返回当前月开始日期和结束日期。
        /// </summary>
        public static void ThisMonth(DateTime date, ref DateTime sDate, ref DateTime eDate)
        {
            // Day 1 of the same month is reached by stepping back Day - 1 days, keeping the time.
            // The end is one month later minus a day, so day 17 of February in a leap year gives
            // the 1st to the 29th.
            sDate = date.AddDays(1 - date.Day);
            eDate = sDate.AddMonths(1).AddDays(-1);

        }

        /// <summary>
        /// 返回当前月开始日期和结束日期(用于查询)。
        /// </summary>
        public static void ThisMonthForQuery(DateTime date, ref string sDate, ref string eDate)
        {
            DateTime tempSDate = new DateTime();
            DateTime tempEDate = new DateTime();
            ThisMonth(date, ref tempSDate, ref tempEDate);
            sDate = BeginDateForQuery(ShortDateString(tempSDate));
            eDate = EndDateForQuery(ShortDateString(tempEDate));
        }

        /// <summary>
        /// 返回当前季度开始日期和结束日期。
        /// </summary>
        public static void ThisQuarter(DateTime date, ref DateTime sDate, ref DateTime eDate)
        {
            // (Month - 1) % 3 is how many months the date lies past its quarter's first month. For
            // May 17, the day step gives May 1 and one month back gives April 1. The end is July 1
            // minus a day, June 30.
            sDate = date.AddDays(1 - date.Day).AddMonths(-((date.Month - 1) % 3));
            eDate = sDate.AddMonths(3).AddDays(-1);
        }

        /// <summary>
        /// 返回当前季度开始日期和结束日期(用于查询)。
        /// </summary>
        public static void ThisQuarterForQuery(DateTime date, ref string sDate, ref string eDate)
        {
            DateTime tempSDate = new DateTime();
            DateTime tempEDate = new DateTime();
            ThisQuarter(date, ref tempSDate, ref tempEDate);
            sDate = BeginDateForQuery(ShortDateString(tempSDate));
            eDate = EndDateForQuery(ShortDateString(tempEDate));
        }

        /// <summary>
        /// 返回今年开始日期和结束日期。
        /// </summary>
        public static void ThisYear(DateTime date, ref DateTime sDate, ref DateTime eDate)
        {
            // Both bounds are built from the year alone, so unlike the other range methods no time
            // of day carries over.
            sDate = new DateTime(date.Year, 1, 1);
            eDate = new DateTime(date.Year, 12, 31);
        }

        /// <summary>
        /// 返回今年开始日期和结束日期(用于查询)。
        /// </summary>
        public static void ThisYearForQuery(DateTime date, ref string sDate, ref string eDate)
        {
            DateTime tempSDate = new DateTime();
            DateTime tempEDate = new DateTime();
            ThisYear(date, ref tempSDate, ref tempEDate);
            sDate = BeginDateForQuery(ShortDateString(tempSDate));
            eDate = EndDateForQuery(ShortDateString(tempEDate));
        }
        #endregion

        #region 数值方法.

        /// <summary>
        /// 是否数值类型。
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNumber(string str)
        {
            // This is true only when the Number rules pass, including the nine-character limit.
            // 1234567.891 parses but reports false.
            return ValidText(str, TextType.Number).IsMatch;
        }

        /// <summary>
        /// 是否日期类型。
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static bool IsDateTime(string date)
        {
            bool returnValue = false;
            try
            {
                // Parsing uses the current culture. Any exception, including one for a null
                // argument, is caught and reported as false.
                DateTime.Parse(date);
                returnValue = true;
            }
            catch
            {
                returnValue = false;
            }
            return returnValue;
        }

        /// <summary>
        /// 返回年份后两位和月份，格式：yymm，如1103。
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string ReturnYYMM(string date)
        {
            if (!IsDateTime(date))
            {
                date = DateTime.Now.ToString();
            }

            DateTime tempDate = DateTime.Parse(date);
            // Invalid input was replaced by now above, so this parse works on a valid date.
            // Substring(2) keeps the last two digits of a four-digit year and the month is
            // zero-padded, so March of a year ending in 11 gives 1103.
            date = tempDate.Year.ToString().Substring(2) + (tempDate.Month < 10 ? "0" + tempDate.Month.ToString() : tempDate.Month.ToString());
            return date;
        }

        /// <summary>
        /// 四舍五入decimal返回。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static decimal Round(this object value)
        {
            // Rounds to two decimals through GetRound(object), then converts the double to
            // decimal, so 2.345 becomes 2.35.
            return Convert.ToDecimal(GetRound(value));
        }

        /// <summary>
        /// 四舍五入decimal返回。
        /// </summary>
        /// <param name="value"></param>
        /// <param name="decimals"></param>
        /// <returns></returns>
        public static decimal Round(double value, int decimals)
        {
            // Same as above with a chosen number of decimals, which GetRound caps at 8.
            return Convert.ToDecimal(GetRound(value, decimals));
        }

        /// <summary>
        /// 返回四舍五入值，截取小数点后两位。
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static double GetRound(this object value)
        {
            double dblValue = 0;
            // Text that does not parse as a double leaves 0, so non-numeric input rounds to 0
            // rather than failing.
            double.TryParse(value.ToString(), out dblValue);
            return GetRound(dblValue, 2);
        }

        /// <summary>
        /// 返回四舍五入值。
        /// </summary>
        /// <param name="value">数值</param>
        /// <param name="decimals">小数点后保留位数</param>
        public static double GetRound(double value, int decimals)
        {
            // The cap matches the eight places of the format string below, so the later Substring
            // never asks for more fraction digits than exist.
            if (decimals > 8)
                decimals = 8;
            //先给要保留的值加上半个保留位的值,然后再截取
            if (value >= 0)
            {
                // Half of one unit in the first dropped place is added away from zero, so cutting
                // the extra digits afterwards rounds half away from zero. For 2.345 with 2
                // decimals, 2.345 + 0.005 gives 2.35.
                value += 5 * Math.Pow(10, -(decimals + 1));
            }
            else
            {
                value += -5 * Math.Pow(10, -(decimals + 1));
            }
            // Formatting to eight places and keeping only the first decimals digits truncates.
            // 2.35 becomes 2.35000000, its fraction 35000000 is cut to 35, and 2.35 is parsed
            // back. A negative value takes the same path with its minus sign in arrValue[0].
            string strValue = value.ToString("0.00000000");
            string[] arrValue = strValue.Split('.');
            string decimalsValue = arrValue[1];
            if (decimalsValue.Length > decimals)
                decimalsValue = strValue.Substring(strValue.IndexOf(".") + 1, decimals);
            string newValue = arrValue[0] + "." + decimalsValue;
            value = double.Parse(newValue);
            return value;
        }

        /// <summary>
        /// 返回人民币大写金额。
        /// </summary>
        /// <param name="dnum">人民币值</param>
        public static string ChangeNumberToWords(double dnum)
        {
            string strn = "";
            //负数取绝对值
            if (dnum < 0)
            {
                // The sign is dropped, so -12.5 and 12.5 give the same words.
                dnum = -dnum;
            }
            //截取两位小数
            double value = GetRound(dnum);
            dnum = value;

            // After rounding, the default text form is split into integer digits s and fraction
            // digits s1. A whole number has no dot and is treated as fraction 00.
            strn = dnum.ToString();
            ///节点值赋值
            string[] intceil;
            string[] decfloor;
            string s = "";
            string s1 = "";

            if (strn.IndexOf(".") == -1)
            {
                s = strn;
                s1 = "00";
            }
            else
            {
                s = strn.Substring(0, strn.IndexOf('.'));
                s1 = strn.Substring(strn.IndexOf('.') + 1, strn.Length - strn.IndexOf('.') - 1);
            }

            //int
            int ipos = 1;
            int ic = s.Length;
            // intceil holds the units for groups of four digits, sArranged the tens, hundreds and
            // thousands units, and sunit the digit words with an empty entry for zero. decfloor
            // holds the digit words for 角 and 分, where zero does have a word.
            intceil = new string[] { "", "万", "亿" };
            string[] sArranged = new string[] { "拾", "佰", "千" };
            string[] sunit = new string[] { "", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };
            decfloor = new string[] { "零", "壹", "贰", "叁", "肆", "伍", "陆", "柒", "捌", "玖" };

            // iArranged counts how many of 拾, 佰 and 千 have been placed in the current group of
            // four. iintceil picks the next group unit from intceil.
            int iArranged = 0;
            int iintceil = 0;
            string stemp = "";

            // Digits are read from the right and prepended to stemp. After each digit, the unit of
            // the next, more significant digit is prepended at once, so a zero in that position
            // has to take it off again.
            for (ipos = 1; ipos <= ic; ipos++)
            {
                string stemp1 = s.Substring(ic - ipos, 1);
                if (stemp1 == "0")
                {
                    if (iArranged != 0)
                    {
                        // A zero digit first removes the unit just prepended for its own position,
                        // unless no unit has been placed in this group yet.
                        stemp = stemp.Substring(1, stemp.Length - 1);
                    }
                    // One 零 marks a run of zeros; none is added when stemp already starts with 零,
                    // 万 or 亿. An empty stemp, such as for zeros in the units place, becomes 零.
                    if (stemp.Length > 0 && stemp.Substring(0, 1) != "零" && stemp.Substring(0, 1) != "万" && stemp.Substring(0, 1) != "亿")
                    {
                        stemp = "零" + stemp;
                    }
                    else if (stemp == "")
                    {
                        stemp = "零";
                    }
                }
                // sunit maps 0 to an empty string, so a zero digit adds no word beyond the 零
                // handled above.
                stemp = sunit[Convert.ToInt32(stemp1)] + stemp;

                //小于最大值
                if ((ic - ipos - 1) >= 0)
                {
                    // While fewer than three of 拾, 佰 and 千 have been placed, the next one is
                    // prepended. On the fourth digit of a group, the group unit from intceil is
                    // prepended instead and the count restarts. Any group unit already at the
                    // front is removed first.
                    if (iArranged != 3)
                    {
                        stemp = sArranged[iArranged] + stemp;
                        iArranged++;
                    }
                    else
                    {
                        iArranged = 0;
                        string sr = stemp.Substring(0, 1);
                        if (sr == "万" || sr == "亿")
                        {
                            stemp = stemp.Substring(1, stemp.Length - 1);
                        }
                        stemp = intceil[iintceil] + stemp;
                    }
                }
                if (iArranged == 3)
                {
                    // iintceil advances once a group's 千 has been placed, so the next group
                    // boundary uses 万 and the one after uses 亿. 12345 builds 伍, 肆拾伍, 叁佰肆拾伍 and
                    // 贰千叁佰肆拾伍, then prepends 万 and 壹, giving 壹万贰千叁佰肆拾伍.
                    iintceil++;
                }
            }
            //修正
            if (stemp.Length > 0 && stemp.Substring(stemp.Length - 1, 1) == "零")
            {
                // A trailing 零 from zeros in the units place is dropped, so 10000 ends as 壹万
                // rather than 壹万零.
                stemp = stemp.Substring(0, stemp.Length - 1);
            }
            // When every digit was zero, nothing is left and the integer part becomes 零, so 0
            // gives 零元整.
            if (stemp == "")
            {
                stemp = "零";
            }

            //float
            string sreturn = "";

            // Fraction 00 only comes from text without a dot. Otherwise one or two fraction digits
            // are spelled with 角 and 分.
            if (s1 == "00")
            {
                sreturn = "整";
            }
            else
            {
                for (ipos = 0; ipos < s1.Length; ipos++)
                {
                    string stemp2 = s1.Substring(ipos, 1);
                    // A zero tenth writes 零 and no 角, so 12.05 gives 壹拾贰元零伍分, while 12.5 gives
                    // 壹拾贰元伍角.
                    if (ipos == 0 && Convert.ToInt32(stemp2) == 0)
                    {
                        sreturn = "零";
                    }
                    else
                    {
                        sreturn = sreturn + decfloor[Convert.ToInt32(stemp2)] + (ipos == 0 ? "角" : "分");
                    }
                }
            }
            stemp = stemp + "元" + sreturn;

            return stemp;
        }

        #endregion

        #region 字符串方法.

        /// <summary>
        /// 检查字符串[筛选条件]是否符合要求。
        /// </summary>
        /// <param name="Azd">查询字段</param>
        /// <param name="Akh">查询括号</param>
        /// <param name="ineffectiveValue">无效值</param>
        public static int CheckCondition(string[] Azd, string[] Akh, string ineffectiveValue)
        {
            // The return codes are 0 when the parentheses balance and 1 when a closing entry's
            // length differs from the open entry it meets. 2 means a closing entry arrived with
            // nothing open, 3 means entries stay open at the end, and 4 means an exception
            // occurred.
            int endFlag = 0;//结束查询方法标志。
            // i is the top index of the stack of open entries, and -1 means the stack is empty.
            int i = -1;
            //・判断左括号与右括号是否匹配
            try
            {
                // An Akh shorter than the checked range, or a null entry within it, throws and is
                // reported as 4.
                var str = new string[Akh.Length];

                #region ・---------1)判断括号是否匹配----------

                //・计算出有效的条件数
                int yx = Azd.Length * 2;
                // Conditions are counted up to the first field equal to ineffectiveValue. Each
                // condition owns two parenthesis entries, the opening one at 2k and the closing
                // one at 2k+1, so yx is twice the count. With fields A, B and then the marker,
                // entries 0 to 3 are checked.
                for (int j = 0; j < Azd.Length; j++)
                {
                    if (Azd[j] == ineffectiveValue)
                    {
                        yx = j * 2;
                        break;
                    }
                }
                //・------遍历左括号和右括号,看是否匹配
                if (yx > 0)
                {
                    for (int j = 0; j < yx; j++)
                    {
                        // An entry containing ( is pushed whole. A closing entry must be as long
                        // as the entry on top, so (( pairs with )) but not with ).
                        if (Akh[j] != "" && Akh[j].Contains("("))
                        {
                            str[++i] = Akh[j];
                        }
                        else if (Akh[j] != "" && Akh[j].Contains(")"))
                        {
                            if (i == -1)
                            {
                                endFlag = 2;
                                break;
                            }
                            else if (str[i].Length == Akh[j].Length)
                                str[i--] = "";
                            else
                            {
                                endFlag = 1;
                                break;
                            }
                        }
                    }
                    //・还有多的左右括号,不匹配
                    if (i != -1)
                    {
                        // This check also runs after an early exit from the loop. A length
                        // mismatch that leaves the stack non-empty therefore ends with 3 rather
                        // than 1. Code 2 exits only with an empty stack, so it is kept.
                        endFlag = 3;
                    }
                }

                #endregion
            }
            catch
            {
                endFlag = 4;
            }

            return endFlag;
        }

        /// <summary>
        /// 生成新的条件查询SQL。
        /// </summary>
        /// <param name="Azd">查询字段</param>
        /// <param name="Abj">查询判断</param>
        /// <param name="Aqz">查询值</param>
        /// <param name="Akh">查询括号</param>
        /// <param name="Alj">关联关系</param>
        /// <param name="ineffectiveValue">无效值</param>
        public static string ReCondition(string[] Azd, string[] Abj, string[] Aqz, string[] Akh, string[] Alj, string ineffectiveValue)
        {
            // A non-zero check result or any exception yields a single space.
            string resultValue = " ";
            try
            {
                //・1.检查条件设置
                if (CheckCondition(Azd, Akh, ineffectiveValue) == 0)
                {
                    //・2.条件处理

                    #region ・-------------Where SQL的生成--------------

                    //・--------1)计算出有效的条件数
                    int yx = Azd.Length;
                    // Uses the same cut-off as CheckCondition: only fields before the first
                    // ineffectiveValue are used, and Abj, Aqz and Alj are read at the same index.
                    for (int j = 0; j < Azd.Length; j++)
                    {
                        if (Azd[j] == ineffectiveValue)
                        {
                            yx = j;
                            break;
                        }
                    }
                    //・--------2)循环生成SQL语句

                    if (yx > 0)
                    {
                        for (int i = 0; i < yx; i++)
                        {
                            // Each condition becomes opening parenthesis, field, operator, value
                            // and closing parenthesis, and the whole text begins with and. Alj at
                            // that index follows every condition except the last. Fields A and B,
                            // operators = and >, values 'x' and 3, entries (, empty, empty and ),
                            // and link or give " and ( A = 'x'  or  B > 3 ) ".
                            resultValue += (i == 0 ? "and" : "") + " " + Akh[i * 2] + " " + Azd[i] + " " + Abj[i] + " " + Aqz[i] + " " + Akh[i * 2 + 1] + (i == yx - 1 ? " " : " " + Alj[i]);
                        }
                    }

                    #endregion
                }
            }
            catch
            {
                resultValue = " ";
            }

            return resultValue;
        }

        /// <summary>
        /// 转换特殊字符。
        /// </summary>
        /// <param name="text">文本</param>
        public static string ClearText(string text)
        {
            text = text.Replace("\'", "’");
            text = text.Replace("/*", "/ *");
            text = text.Replace("--", "－－");
            return text;
        }

        /// <summary>
        /// 开始日期格式化。
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string BeginDateForQuery(string date)
        {
            // Text that fails to parse leaves dt at DateTime.MinValue rather than throwing. The
            // result is the yyyy-MM-dd date between # signs.
            DateTime dt=default(DateTime);
            DateTime.TryParse(date, out dt);
            return String.Format("#{0}#", ShortDateString(dt));
        }

        /// <summary>
        /// 结束日期格式化。
        /// </summary>
        /// <param name="date"></param>
        /// <returns></returns>
        public static string EndDateForQuery(string date)
        {
            DateTime dt = default(DateTime);
            DateTime.TryParse(date, out dt);
            // The midnight time in LongDateString's output is replaced with 23:59:59, so the end
            // bound covers the whole last day. The value is wrapped in # signs like the start
            // bound.
            return String.Format("#{0}#", LongDateString(dt).Replace("0:00:00", "23:59:59").Replace("00:00:00", "23:59:59"));
        }

        /// <summary>
        /// 获得字符的物理长度。
        /// </summary>
        /// <remarks>
        /// 汉字占两个字节。字母或数字只占1个字节。
        /// </remarks>
        public static int GetStringLength(string str)
        {
            int stringLength = 0;
            for (int i = 0; i < str.Length; i++)
            {
                // Each character is tested alone against the CJK ideograph range U+4E00 to U+9FA5.
                // Those count 2 and everything else, including full-width punctuation, counts 1,
                // so ab中 gives 4 and an empty string gives 0.
                if (Regex.IsMatch(str.Substring(i, 1), @"^[\u4e00-\u9fa5]+$"))
                {
                    //如果是中文占2个字符
                    stringLength += 2;
                }
                else
                {
                    //如果不是汉字占1个字符
                    stringLength++;
                }
            }
            return stringLength;
        }

        #endregion

    }
}
