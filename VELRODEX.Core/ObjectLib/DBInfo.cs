/*
 * Holds the path and password of a Jet OLE DB database and keeps a matching connection string. The
 * constructor and the DBPath and Pwd setters each rebuild the string, so DBConnString always
 * reflects the latest path and password. User is stored but never put into the string.
 */
namespace VELRODEX.Core.ObjectLib
{
    /// <summary>
    /// 数据库连接对象
    /// </summary>
    public class DBInfo
    {
        private string _dbConnStr = string.Empty;
        private string _dbPath = string.Empty;
        private string _user = "sa";
        private string _pwd = string.Empty;
        public string DBConnString
        {
            get { return _dbConnStr; }
        }
        public string DBPath
        {
            get { return _dbPath; }
            set
            {
                _dbPath = value;
                ConcatConnString();
            }
        }
        public string User
        {
            get { return _user; }
        }
        public string Pwd
        {
            get { return _pwd; }
            set
            {
                _pwd = value;
                ConcatConnString();
            }
        }

        public DBInfo(string dbPath, string user, string pwd)
        {
            _user = user;
            _pwd = pwd;
            _dbPath = dbPath;
            ConcatConnString();
        }
        /// <summary>
        /// Example: path x.mdb with an empty password gives only the provider and Data Source
        /// parts. A non-empty password also appends Persist Security Info=False and the Jet
        /// database password entry.
        /// </summary>
        private void ConcatConnString()
        {
            _dbConnStr = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + _dbPath + ";";
            if (string.IsNullOrEmpty(_pwd) == false)
            {
                _dbConnStr = _dbConnStr + "Persist Security Info=False;Jet OLEDB:Database Password=" + _pwd + ";";
            }
        }
    }
}
