/*
 * Turns Chinese text into every possible string of pinyin initials, so text with multi-reading
 * characters yields all combinations. Phrases listed in an XML file are first replaced by their
 * given pinyin. Each remaining character then maps to its distinct initial letters through the
 * PinYinConverter library, and non-Chinese characters map to themselves. A recursive cross product
 * of these per-character lists builds the results, which GetPinYin joins with commas. The phrase
 * list is static and loaded once, while the per-call text length and initial lists sit in instance
 * fields shared by GetPinYinArray and the recursion.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using Microsoft.International.Converters.PinYinConverter;

namespace VELRODEX.Core
{
    public class Hanzi2Pinyin
    {
        /// <summary>
        /// This list is filled by the first constructor call, and every later instance reuses it.
        /// </summary>
        private static HanziPinyinList _hanziPinyinList;

        private int _textLength;
        private string[][] _eachPinYinList;

        public Hanzi2Pinyin()
        {
            if (_hanziPinyinList == null)
            {
                _hanziPinyinList = LoadHanziPinyinList();
            }
        }
        private HanziPinyinList LoadHanziPinyinList()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(HanziPinyinList));

            // The path is relative to the application base directory. A missing or unreadable file
            // is caught and replaced by an empty list, so conversion then relies only on the
            // library.
            string fileName = AppDomain.CurrentDomain.BaseDirectory + "XML\\HanziPinyin.xml";
            HanziPinyinList hpList = null;
            try
            {
                StreamReader reader = new StreamReader(fileName);
                hpList = serializer.Deserialize(reader) as HanziPinyinList;
                reader.Close();
            }
            catch
            {
                hpList = new HanziPinyinList();
            }

            return hpList;
        }



        /// <summary>
        /// 得到拼音
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string GetPinYin(string text)
        {
            // For results {"zc","cc"} the loop builds ",zc,cc" and Substring(1) drops the leading
            // comma, giving "zc,cc". Empty text gives {""}, which becomes "," and then "".
            string[] pinYinList = GetPinYinArray(text);
            string str = "";
            foreach (string pinyin in pinYinList)
            {
                str = string.Format("{0},{1}", str, pinyin);
            }
            if (str.Length > 0)
            {
                str = str.Substring(1);
            }
            return str;
        }
        /// <summary>
        /// 得到拼音
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string[] GetPinYinArray(string text)
        {
            // Commas are stripped so they cannot be confused with the separator GetPinYin uses. If
            // nothing is left, a single empty string is returned.
            text = text.Trim().Replace(" ", "").Replace(",", "");
            _textLength = text.Length;
            string[] pinyinList =  { "" };
            if (_textLength <= 0) return pinyinList;

            // Each listed phrase found in the text is replaced by its pinyin spelling. Those Latin
            // letters are not Chinese characters, so each one later maps only to itself.
            foreach (HanziPinyin hp in _hanziPinyinList)
            {
                if (text.IndexOf(hp.Hanzi) >= 0)
                {
                    text = text.Replace(hp.Hanzi, hp.Pinyin);
                }
            }
            _eachPinYinList = new string[_textLength][];
            int i = 0;
            foreach (char zh in text)
            {
                _eachPinYinList[i++] = GetInitialList(zh);
            }
            // The recursion starts with the first character's initials as the partial results and
            // continues from index 1.
            pinyinList = GetPinYinList(_eachPinYinList[0], 1);

            return pinyinList;
        }

        /// <summary>
        /// Each level pairs every partial result with every initial of the character at index, so
        /// the list sizes multiply. For example, {"z","c"} followed by {"x","y"} gives zx, cx, zy,
        /// cy. The recursion stops once index reaches _textLength.
        /// </summary>
        private string[] GetPinYinList(string[] beforePinYinList, int index)
        {
            if (index >= _textLength)
            {
                return beforePinYinList;
            }
            List<string> list = new List<string>();
            string[] curPinYinList = _eachPinYinList[index];
            foreach (string curPinYin in curPinYinList)
            {
                foreach (string beforePinYin in beforePinYinList)
                {
                    list.Add(string.Format("{0}{1}", beforePinYin, curPinYin));
                }
            }
            return GetPinYinList(list.ToArray(), index = index + 1);
        }

        /// <summary>
        /// Only the first letter of each reading is kept, without duplicates, so readings that
        /// share an initial collapse into one entry.
        /// </summary>
        private string[] GetInitialList(char zh)
        {
            List<string> list = new List<string>();
            if (ChineseChar.IsValidChar(zh))
            {
                ChineseChar pyChar = new ChineseChar(zh);
                ReadOnlyCollection<string> pinyins = pyChar.Pinyins;
                foreach (string pyin in pinyins)
                {
                    if (pyin != null && !list.Contains(pyin.Substring(0, 1)))
                    {
                        list.Add(pyin.Substring(0, 1));
                    }
                }
            }
            else
            {
                list.Add(zh.ToString());
            }
            return list.ToArray();
        }

        /// <summary>
        /// A phrase-to-pinyin pair read from the XML file. XmlSerializer needs the parameterless
        /// constructor.
        /// </summary>
        public class HanziPinyin
        {
            public HanziPinyin()
            {
                this.Hanzi = "";
                this.Pinyin = "";
            }

            public HanziPinyin(string hanzi, string pinyin)
            {
                this.Hanzi = hanzi;
                this.Pinyin = pinyin;
            }

            public string Hanzi { get; set; }

            public string Pinyin { get; set; }
        }


        /// <summary>
        /// 多音汉字拼音对照类
        /// </summary>
        public class HanziPinyinList : List<HanziPinyin>
        {
            /// <summary>
            /// This is the root collection type that LoadHanziPinyinList deserializes the XML file
            /// into.
            /// </summary>
            public HanziPinyinList()
            {
            }
        }
    }
}
