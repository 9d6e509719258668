/*
 * Announces a change amount aloud. The constructor loads a shared table that maps uppercase
 * Chinese numeral and unit characters to mp3 file names. Talk converts the amount to that text
 * through DataManager.ChangeNumberToWords. It then plays an opening clip followed by one clip per
 * character, all from the NumberVoc folder under the application base directory. Each clip gets a
 * fixed sleep before PlayMp3.Stop, so Talk blocks the calling thread for the whole announcement.
 */
using System;
using System.Collections.Generic;

namespace VELRODEX.Core
{
    public class ChangeMoneyTalk
    {
        /// <summary>
        /// 声音字典:0至9元的零至玖
        ///1至9元以内的声音为:壹贰叁肆伍陆柒捌玖
        ///10至99元的声音为:拾，如32，拾贰10至90元的声音为拾壹拾贰拾叁..如32，叁拾贰
        ///100至999的声音为：佰，
        ///恒为佰零几十
        ///恒为壹仟，佰零肆拾陆
        /// </summary>
        private static Dictionary<string, string> _words;
        public ChangeMoneyTalk()
        {
            // _words is static, so only the first instance built fills it. Later instances find a
            // non-null table and skip the Add calls, which would otherwise throw on the duplicate
            // keys.
            if (_words == null)
            {
                _words = new Dictionary<string, string>(); 
                _words.Add("零", "0.mp3");
                _words.Add("壹", "1.mp3");
                _words.Add("贰", "2.mp3");
                _words.Add("叁", "3.mp3");
                _words.Add("肆", "4.mp3");
                _words.Add("伍", "5.mp3");
                _words.Add("陆", "6.mp3");
                _words.Add("柒", "7.mp3");
                _words.Add("捌", "8.mp3");
                _words.Add("玖", "9.mp3");
                _words.Add("拾", "shi.mp3");
                _words.Add("佰", "bai.mp3");
                _words.Add("千", "qian.mp3");
                _words.Add("万", "wan.mp3");
                _words.Add("亿", "yi.mp3");
                _words.Add("元", "yuan.mp3");
                _words.Add("角", "jiao.mp3");
                _words.Add("分", "fen.mp3");
                _words.Add("整", "zheng.mp3");
            }
        }

        /// <summary>
        /// 播放整数
        /// </summary>
        /// <param name="price"></param>
        public void Talk(double price)
        {
            // Zero and negative amounts are both spoken as zero; for example, -3.5 becomes 0
            // before conversion.
            if (price <= 0)
            {
                price = 0;
            }
            //将数字转换为大写汉字
            string txtChangeMoney = DataManager.ChangeNumberToWords(price); 
            // Every 整 is stripped so it is never spoken, even though the table has a clip for it.
            txtChangeMoney = txtChangeMoney.Replace("整", "");
            
            System.Media.SoundPlayer sound = new System.Media.SoundPlayer();

            string voicePath = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory,"NumberVoc");

            //播放找零的钱
            PlayMp3.Play(System.IO.Path.Combine(voicePath,"zhaoling.mp3"),false);
            // The 800 ms pause lets the opening clip play before Stop cuts it off; each character
            // clip below gets 500 ms.
            System.Threading.Thread.Sleep(800);
            PlayMp3.Stop();

            //按小写金额第一的大写汉字读音播放

            foreach (var item in txtChangeMoney)
            {
                // Each character is looked up as a one-character string. A character missing from
                // _words makes the indexer throw KeyNotFoundException, which ends the announcement
                // at that point.
                PlayMp3.Play(System.IO.Path.Combine(voicePath, _words[item.ToString()]),false);
                System.Threading.Thread.Sleep(500);
                PlayMp3.Stop();
            }
        }

    }
}
