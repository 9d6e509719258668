// Stand-in for Microsoft.International.Converters.PinYinConverter.ChineseChar (Microsoft Visual Studio
// International Pack, ChnCharInfo.dll; no served package has it). The name search needs only the pinyin
// initial of a character: GB2312 sorts its level-1 hanzi (0xB0A1-0xD7F9) by pinyin, so the initial follows
// from the character's place in that order. Characters outside level 1 are not valid here.
using System.Collections.ObjectModel;
using System.Text;

namespace Microsoft.International.Converters.PinYinConverter
{
    public class ChineseChar
    {
        // First GB2312 code (high byte * 256 + low byte) of each initial; no hanzi reading starts with I, U or V.
        private static readonly int[] _firstCodes =
        {
            0xB0A1, 0xB0C5, 0xB2C1, 0xB4EE, 0xB6EA, 0xB7A2, 0xB8C1, 0xB9FE, 0xBBF7, 0xBFA6, 0xC0AC, 0xC2E8,
            0xC4C3, 0xC5B6, 0xC5BE, 0xC6DA, 0xC8BB, 0xC8F6, 0xCBFA, 0xCDDA, 0xCEF4, 0xD1B9, 0xD4D1
        };
        private const string Initials = "ABCDEFGHJKLMNOPQRSTWXYZ";
        private const int LastCode = 0xD7F9;

        private static readonly Encoding _gb2312 = Encoding.GetEncoding(936);

        private readonly ReadOnlyCollection<string> _pinyins;

        public ChineseChar(char ch)
        {
            int code = GetCode(ch);
            int i = _firstCodes.Length - 1;
            while (i > 0 && code < _firstCodes[i])
            {
                i--;
            }
            _pinyins = new ReadOnlyCollection<string>(new string[] { Initials[i].ToString() });
        }

        /// <summary>
        /// The readings of the character; here only its pinyin initial (upper case), which is all the
        /// callers read.
        /// </summary>
        public ReadOnlyCollection<string> Pinyins
        {
            get { return _pinyins; }
        }

        public static bool IsValidChar(char ch)
        {
            int code = GetCode(ch);
            return code >= _firstCodes[0] && code <= LastCode;
        }

        private static int GetCode(char ch)
        {
            byte[] bytes = _gb2312.GetBytes(new char[] { ch });
            return bytes.Length == 2 ? bytes[0] * 256 + bytes[1] : 0;
        }
    }
}
