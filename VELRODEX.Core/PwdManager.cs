/*
 * Provides reversible string encryption, DES output wrapped in Base64, with its key and IV taken
 * from two built-in constants. It also provides a one-way MD5 hex digest. Encode and Decode undo
 * each other only while both use the same constants. Decode returns null for any failure instead
 * of throwing.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace VELRODEX.Core
{

    public class PwdManager
    {
        //加密解密密钥
        private const string KEY_64 = "KEY_HERE";
        //偏移量
        private const string IV_64 = "IV_PLACEHOLDER_HERE";
        public PwdManager()
        {
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public string Encode(string data)
        {
            // The ASCII bytes of the constants become the DES key and IV, and DES requires each to
            // be eight bytes long.
            byte[] byKey = System.Text.Encoding.ASCII.GetBytes(KEY_64);
            byte[] byIV = System.Text.Encoding.ASCII.GetBytes(IV_64);
            //实例化数据加密标准
            DESCryptoServiceProvider desProvider = new DESCryptoServiceProvider();
            MemoryStream msMemoryStream = new MemoryStream();
            //定义将数据流链接到加密转换的流  
            CryptoStream csCryptoStreamEncrypt = new CryptoStream(msMemoryStream, desProvider.CreateEncryptor(byKey, byIV), CryptoStreamMode.Write);
            StreamWriter swStreamWriter = new StreamWriter(csCryptoStreamEncrypt);
            swStreamWriter.Write(data);
            swStreamWriter.Flush();
            // FlushFinalBlock writes the padded last block. Without it the output is cut short and
            // Decode cannot read it back.
            csCryptoStreamEncrypt.FlushFinalBlock();
            swStreamWriter.Flush();
            // GetBuffer returns the whole internal buffer, which can be longer than the data
            // written, so only the first Length bytes are encoded.
            return Convert.ToBase64String(msMemoryStream.GetBuffer(), 0, (int)msMemoryStream.Length);
        }
        //解密 
        public string Decode(string data)
        {
            byte[] byKey = System.Text.Encoding.ASCII.GetBytes(KEY_64);
            byte[] byIV = System.Text.Encoding.ASCII.GetBytes(IV_64);
            try
            {
                byte[] byEnc = Convert.FromBase64String(data);
                DESCryptoServiceProvider provider = new DESCryptoServiceProvider();
                MemoryStream msMemoryStreamDecrypt = new MemoryStream(byEnc);
                CryptoStream csCryptoStreamDecrypt = new CryptoStream(msMemoryStreamDecrypt, provider.CreateDecryptor(byKey, byIV), CryptoStreamMode.Read);
                StreamReader srStreamReader = new StreamReader(csCryptoStreamDecrypt);
                return srStreamReader.ReadToEnd();
            }
            catch
            {
                // Bad Base64, a wrong key or broken padding all end here, so callers must handle a
                // null result.
                return null;
            }
        }

        #region MD5加密
        /// <summary>
        /// MD5编码
        /// </summary>
        /// <param name="text"></param>
        /// <returns></returns>
        public string MD5ForWord(string text)
        {
            string pwd = "";
            MD5 md5 = MD5.Create();
            byte[] s = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
            for (int i = 0; i < s.Length; i++)
            {
                // Each byte becomes two lowercase hex digits, for example byte 10 becomes "0a", so
                // the 16-byte hash gives a 32-character string.
                pwd = pwd + s[i].ToString("x2");
            }
            return pwd;
        }

        #endregion MD5加密
    }
}
