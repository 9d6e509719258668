/*
 * Loads and saves the payment print settings as an XML-serialized PayMoneyPrintModel. The file
 * name is given by the caller and placed under SystemConfig.PrintConfigPath. Reading never writes
 * anything, so a missing or unreadable file just yields a new PayMoneyPrintModel. Saving first
 * makes sure the file's folder exists through FileOperation.CreateFloder, then overwrites the
 * file.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace VELRODEX.Core.Printer.ObjectLib
{
    /// <summary>
    /// 收款打印配置
    /// </summary>
    public class PayMoneyPrintConfig
    {
        private string _payMoneyPrintConfigFile = "";

        public PayMoneyPrintConfig(string payMoneyPrintConfigFile)
        {
            _payMoneyPrintConfigFile = Path.Combine(SystemConfig.PrintConfigPath, payMoneyPrintConfigFile);
        }

        /// <summary>
        /// 获取收款打印配置
        /// </summary>
        /// <returns></returns>
        public PayMoneyPrintModel GetPayMoneyPrintConfig()
        {
            PayMoneyPrintModel model = new PayMoneyPrintModel();
            try
            {
                if (File.Exists(_payMoneyPrintConfigFile))
                {
                    using (StreamReader streamReader = new StreamReader(_payMoneyPrintConfigFile))
                    {
                        XmlSerializer xmlFormatter = new XmlSerializer(typeof(PayMoneyPrintModel));
                        model = xmlFormatter.Deserialize(streamReader) as PayMoneyPrintModel;
                        streamReader.Close();
                        streamReader.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }

            // Exceptions during reading are swallowed, so a malformed file yields the same new
            // model as a missing one.
            return model;
        }

        /// <summary>
        /// 保存收款打印配置
        /// </summary>
        /// <param name="payMoneyPrintModel"></param>
        public void SavePayMoneyPrintConfig(PayMoneyPrintModel payMoneyPrintModel)
        {
            // The folder is everything up to and including the last backslash; for example,
            // Print\Pay.xml gives Print\. A path with no backslash gives an empty string.
            string savePath = _payMoneyPrintConfigFile.Substring(0, _payMoneyPrintConfigFile.LastIndexOf(@"\") + 1);
            FileOperation.CreateFloder(savePath);
            // The file is rewritten in full with the given model.
            using (StreamWriter streamWriter = new StreamWriter(_payMoneyPrintConfigFile))
            {
                XmlSerializer xmlFormatter = new XmlSerializer(typeof(PayMoneyPrintModel));
                xmlFormatter.Serialize(streamWriter, payMoneyPrintModel);
                streamWriter.Close();
                streamWriter.Dispose();
            }
        }
    }
}
