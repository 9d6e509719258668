/*
 * Keeps the product attributes that may appear in a barcode label remark and persists them as XML
 * in XML\GoodsBarCodePrintConfig.xml under the application base directory.
 * GoodsBarCodePrintConfigModel holds the attributes in a list matched by FieldName: put updates
 * matching entries or appends a new one, and toReamrkString joins the flagged entries into remark
 * text. GoodsBarCodePrintConfig reads the file with XmlSerializer and writes a fresh empty file
 * when none exists. It saves a model back to the same path.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace VELRODEX.Core.Printer.ObjectLib
{
    /// <summary>
    /// 商品条码打印配置
    /// </summary>
    public class GoodsBarCodePrintConfigModel
    {
        private List<GoodsAttr> _goodsAttrs;
        public GoodsBarCodePrintConfigModel()
        {
            _goodsAttrs =new List<GoodsAttr>();
        }
        /// <summary>
        /// 商品备注项
        /// </summary>
        public List<GoodsAttr> GoodsAttrs
        {
            // There is no setter, so XmlSerializer fills the list that the constructor already
            // created.
            get { return _goodsAttrs; }
        }

        /// <summary>
        /// Matching uses FieldName only. Every entry with the same FieldName gets Text, Value and
        /// IsToBarCodeRemark copied over, while its IsPrintValueOnly and IsRN keep their old
        /// values. The argument itself is added only when nothing matched.
        /// </summary>
        public void put(GoodsAttr goodsAttr)
        {
            bool has = false;
            foreach (GoodsAttr attr in GoodsAttrs)
            {
                if (attr.FieldName==goodsAttr.FieldName)
                {
                    attr.Text=goodsAttr.Text;
                    attr.Value=goodsAttr.Value;
                    attr.IsToBarCodeRemark=goodsAttr.IsToBarCodeRemark;
                    has = true;
                }
            }

            if(!has)
            {
                GoodsAttrs.Add(goodsAttr);
            }
        }

        /// <summary>
        /// Walks the list in order and uses only entries with IsToBarCodeRemark set. Each writes
        /// "Text：Value", or just Value when IsPrintValueOnly is true, then a line break if IsRN is
        /// set or four spaces otherwise.
        /// </summary>
        public string toReamrkString()
        {
            if(GoodsAttrs==null)
            {
                return "";
            }
            string txt="";
            int i=0;
            foreach (GoodsAttr item in GoodsAttrs)
            {
                if(item.IsToBarCodeRemark)
                {
                    if(!item.IsPrintValueOnly)
                    {
                        txt=txt+item.Text+"：";
                    }
                    txt+=item.Value;
                    // i counts only flagged entries but is compared with the full list count. With
                    // three entries all flagged, the first two get a separator and the third none.
                    // With three entries of which two are flagged, both get one, since i only
                    // reaches 1.
                    if(i++<GoodsAttrs.Count-1)
                    {
                       if(item.IsRN)
                        {
                            txt+="\r\n";
                        }
                        else
                       {
                        txt+="    ";
                       }
                    }
                }
            }
            return txt;
        }
    }

    /// <summary>
    /// 商品条码打印配置
    /// </summary>
    public class GoodsBarCodePrintConfig
    {
        private string _configPath="";
        public GoodsBarCodePrintConfig()
        {
          string path= AppDomain.CurrentDomain.BaseDirectory;
          _configPath = Path.Combine(path, @"XML\GoodsBarCodePrintConfig.xml");
          
        }
        /// <summary>
        /// 获取本地配置
        /// </summary>
        /// <returns></returns>
        public GoodsBarCodePrintConfigModel GetConfig()
        {
            GoodsBarCodePrintConfigModel goodsBarCodePrintConfigModel=new GoodsBarCodePrintConfigModel();
            try
            {
                // A missing file is created from a new, empty model, so later calls read that file
                // back.
                if (File.Exists(_configPath))
                {
                    using (StreamReader streamReader = new StreamReader(_configPath))
                    {
                        XmlSerializer xmlFormatter = new XmlSerializer(typeof(GoodsBarCodePrintConfigModel));
                        goodsBarCodePrintConfigModel = xmlFormatter.Deserialize(streamReader) as GoodsBarCodePrintConfigModel;
                        streamReader.Close();
                        streamReader.Dispose();
                    }
                }
                else
                {
                    SaveConfig(goodsBarCodePrintConfigModel);
                }
                
            }
            catch
            { }
            // Any read or write error is swallowed, and the caller still gets a model, which is
            // empty unless deserialization completed.
            return goodsBarCodePrintConfigModel;
        }

        /// <summary>
        /// 保存为本地配置
        /// </summary>
        /// <param name="goodsBarCodePrintConfigModel"></param>
        public void SaveConfig(GoodsBarCodePrintConfigModel goodsBarCodePrintConfigModel)
        {
             // The XML folder must already exist, because StreamWriter creates or overwrites only
             // the file itself.
             using (StreamWriter streamWriter = new StreamWriter(_configPath))
             {
                 XmlSerializer xmlFormatter = new XmlSerializer(typeof(GoodsBarCodePrintConfigModel));
                 xmlFormatter.Serialize(streamWriter, goodsBarCodePrintConfigModel);
                 streamWriter.Close();
                streamWriter.Dispose();
            }
        }
    }
}
