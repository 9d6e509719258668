/*
 * Describes the page setup for printing a document type and stores it per document as XML.
 * PrintSetModel holds the paper name and size, margins and orientation. Its constructor fills
 * defaults through InitData, and XmlSerializer then overwrites whatever values the file contains.
 * PrintSetConfig resolves a file under SystemConfig.PrintConfigPath and returns a defaulted model
 * when that file is missing or unreadable. On save it creates the folder before overwriting the
 * file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using VELRODEX.Core.ControlLib.DgvEx;

namespace VELRODEX.Core.Printer.ObjectLib
{
    /// <summary>
    /// 打印配置
    /// </summary>
    public class PrintSetModel
    {
        private string _fName;
        private string _paperSize_Type;
        private string _printSetType;
        private List<GridViewColumn> _gridViewColumn;
        #region 变量

        /// <summary>
        /// int.MinValue marks an unset value, but InitData replaces it in all seven int fields
        /// during construction, so a built model never exposes it.
        /// </summary>
        private int _bottomMargin = int.MinValue;

        private int _isHorizontally = int.MinValue;

        private int _leftMargin = int.MinValue;

        private int _paperSize_Height = int.MinValue;

        private int _paperSize_Width = int.MinValue;

        private int _rightMargin = int.MinValue;

        private int _topMargin = int.MinValue;

        private string _printConfigFile = "";

        #endregion Declarations

        /// <summary>
        /// XmlSerializer uses this parameterless constructor too, so any element missing from a
        /// saved file keeps its InitData default.
        /// </summary>
        public PrintSetModel()
        {
            InitData();
        }

        /// <summary>
        /// 初始化构造
        /// </summary>
        /// <returns></returns>
        protected void InitData()
        {
            //默认页边距
            this.TopMargin = 50;
            // The four margins share the same default of 50.
            this.BottomMargin = 50;
            this.LeftMargin = 50;
            this.RightMargin = 50;

            //页大小类型
            this.PaperSize_Type = "A4";
            //纸张宽度 
            this.PaperSize_Width = 827;
            //纸张高度
            this.PaperSize_Height = 1169;

            //打印方向
            this.IsHorizontally = 1;//横向
        }

        #region Properties

        /// <summary>
        ///  底边页边距
        /// </summary>
        public int BottomMargin
        {
            get { return _bottomMargin; }
            set { _bottomMargin = value; }
        }

        /// <summary>
        ///  页大小名称
        /// </summary>
        public string FName
        {
            get { return _fName; }
            set { _fName = value; }
        }

        /// <summary>
        /// 是否横向打印
        /// </summary>
        public int IsHorizontally
        {
            // Orientation is an int flag rather than a bool, and the default is 1.
            get { return _isHorizontally; }
            set { _isHorizontally = value; }
        }

        /// <summary>
        /// 左侧页边距
        /// </summary>
        public int LeftMargin
        {
            get { return _leftMargin; }
            set { _leftMargin = value; }
        }

        /// <summary>
        /// 页大小，高度
        /// </summary>
        public int PaperSize_Height
        {
            get { return _paperSize_Height; }
            set { _paperSize_Height = value; }
        }

        /// <summary>
        /// 页大小名称
        /// </summary>
        public string PaperSize_Type
        {
            get { return _paperSize_Type; }
            set { _paperSize_Type = value; }
        }

        /// <summary>
        /// 页大小，宽度
        /// </summary>
        public int PaperSize_Width
        {
            get { return _paperSize_Width; }
            set { _paperSize_Width = value; }
        }

        /// <summary>
        /// 打印的单据类型,单据类别名称
        /// </summary>
        public string PrintSetType
        {
            get { return _printSetType; }
            set { _printSetType = value; }
        }

        /// <summary>
        /// 右侧页边距
        /// </summary>
        public int RightMargin
        {
            get { return _rightMargin; }
            set { _rightMargin = value; }
        }

        /// <summary>
        /// 顶部页边距
        /// </summary>
        public int TopMargin
        {
            get { return _topMargin; }
            set { _topMargin = value; }
        }

        /// <summary>
        /// 这张表格列宽
        /// </summary>
        private List<GridViewColumn> GridViewColumn
        {
            // XmlSerializer handles only public members, so this private list is never written to
            // or read from the file.
            get { return _gridViewColumn; }
            set { _gridViewColumn = value; }
        }

        #endregion Properties
    }

    /// <summary>
    /// Each instance is bound to one file path that is fixed at construction.
    /// </summary>
    public class PrintSetConfig
    {
        private string _printConfigFile = "";
        public PrintSetConfig(string printConfigFile)
        {
            // Forward slashes become backslashes, so callers may pass either style and
            // SavePrintConfig can still find the last backslash when splitting off the folder. For
            // example, Sale/A.xml becomes Sale\A.xml.
            printConfigFile = printConfigFile.Replace("/", @"\");
            _printConfigFile = Path.Combine(SystemConfig.PrintConfigPath, printConfigFile);
        }

        /// <summary>
        /// 获取打印配置
        /// </summary>
        /// <returns></returns>
        public PrintSetModel GetPrintConfig()
        {
            PrintSetModel printSetModel = new PrintSetModel();
            try
            {
                // A missing file is not created here; the defaulted model is returned, and nothing
                // is written until SavePrintConfig is called.
                if (File.Exists(_printConfigFile))
                {
                    using (StreamReader streamReader = new StreamReader(_printConfigFile))
                    {
                        XmlSerializer xmlFormatter = new XmlSerializer(typeof(PrintSetModel));
                        printSetModel = xmlFormatter.Deserialize(streamReader) as PrintSetModel;
                        streamReader.Close();
                        streamReader.Dispose();
                    }
                }
            }
            catch (Exception)
            {
            }

            // Read errors are swallowed, so a malformed file silently yields the default A4
            // settings instead of an exception.
            return printSetModel;
        }

        /// <summary>
        /// 保存打印配置
        /// </summary>
        /// <param name="printSetModel"></param>
        public void SavePrintConfig(PrintSetModel printSetModel)
        {
            // The folder is the path up to and including the last backslash. It is created first
            // because StreamWriter does not create directories and would throw on a missing one.
            string savePath = _printConfigFile.Substring(0, _printConfigFile.LastIndexOf(@"\") + 1);
            FileOperation.CreateFloder(savePath);
            // The whole file is overwritten, so every public setting of printSetModel replaces
            // what was saved before.
            using (StreamWriter streamWriter = new StreamWriter(_printConfigFile))
            {
                XmlSerializer xmlFormatter = new XmlSerializer(typeof(PrintSetModel));
                xmlFormatter.Serialize(streamWriter, printSetModel);
                streamWriter.Close();
                streamWriter.Dispose();
            }
        }
    }
}
