/*
 * A record of the signed-in user. The user ID, person ID, person number and person name are fixed
 * by the constructor and exposed read-only, while the password and login name remain settable
 * afterwards. UserName is a second name for the person name.
 */
namespace VELRODEX.Core.ObjectLib
{
    /// <summary>
    /// 当前登录类
    /// </summary>
    public class LoginUser
    {
        private int _psnID = 0;
        public int PsnID
        {
            get { return _psnID; }
        }
        private string _psnNo = string.Empty;
        public string PsnNo
        {
            get { return _psnNo; }
        }
        private string _psnName = string.Empty;
        public string PsnName
        {
            get { return _psnName; }
        }
        private string _pwd = string.Empty;
        public string Pwd
        {
            get { return _pwd; }
            set { _pwd = value; }
        }
        private string _loginName = string.Empty;
        public string LoginName
        {
            get { return _loginName; }
            set { _loginName = value; }
        }

        private int _userID;
        /// <summary>
        /// Argument order is userID, psnID, psnNo, pwd, psnName, loginName. Several neighbouring
        /// parameters share a type, so swapping them still compiles.
        /// </summary>
        public LoginUser(int userID, int psnID, string psnNo, string pwd, string psnName, string loginName)
        {
            _userID = userID;
            _psnID = psnID;
            _psnName = psnName;
            _psnNo = psnNo;
            _pwd = pwd;
            _loginName = loginName;
        }

        public int UserID
        {
            get { return _userID; }
        }
        public string UserName
        {
            get { return _psnName; }
        }
    }
}
