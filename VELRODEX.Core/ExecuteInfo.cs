/*
 * Immutable outcome of an operation, made of a success flag and a message; both are fixed by the
 * constructor and exposed read-only. The default constructor means success with an empty message.
 */
namespace VELRODEX.Core {
    public class ExecuteInfo {
        #region 构造函数

        public ExecuteInfo() {
            _isSuccessed = true;
            _message = "";
        }

        /// <summary>
        /// Failures pass false together with the error text.
        /// </summary>
        public ExecuteInfo(bool isSuccessed, string message) {
            _isSuccessed = isSuccessed;
            _message = message;
        }

        #endregion

        #region 重写属性

        public bool IsSuccessed {
            get {
                return _isSuccessed;
            }
        }

        public string Message {
            get {
                return _message;
            }
        }
       

        #endregion

        #region 成员变量
        private bool _isSuccessed;
        private string _message;
        
        #endregion
    }
}
