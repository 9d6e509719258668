/*
 * Holds the five attributes of one file entry in the server's update list; they are read once from
 * its XML node and are read-only afterwards.
 */
using System;
using System.Xml;

namespace VELRODEX.UpdateManager
{
    /// <summary>
    /// 服务器更新列表中的一个文件
    /// </summary>
    public class RemoteFile
    {
        private string _path = "";
        private string _url = "";
        private string _lastver = "";
        private int _size;
        private string _md5 = "";
        /// <summary>
        /// 由更新列表的节点生成，属性 path、url、lastver、size、md5
        /// </summary>
        /// <param name="node"></param>
        public RemoteFile(XmlNode node)
        {
            // A missing attribute makes the indexer return null and this line throw
            // NullReferenceException, so every one of the five attributes must be present.
            _path = node.Attributes["path"].Value;
            _url = node.Attributes["url"].Value;
            _lastver = node.Attributes["lastver"].Value;
            // size must be a whole number that fits in Int32; Convert.ToInt32 throws
            // FormatException or OverflowException otherwise.
            _size = Convert.ToInt32(node.Attributes["size"].Value);
            _md5 = node.Attributes["md5"].Value;
        }
        public string Path
        {
            get { return _path; }
        }
        public string Url
        {
            get { return _url; }
        }
        public string LastVer
        {
            get { return _lastver; }
        }
        public int Size
        {
            get { return _size; }
        }
        public string MD5
        {
            get { return _md5; }
        }
    }
}
