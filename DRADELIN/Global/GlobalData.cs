/*
 * Holds the application-wide main form and logged-in user as write-once static values.
 */
using VELRODEX.Core.ObjectLib;

namespace DRADELIN.Global
{
    public class GlobalData
    {
        private static MainForm _mainForm = null;
        /// <summary>
        /// The setter ignores null and ignores any assignment after the first non-null one, so the
        /// first value stays for the rest of the run.
        /// </summary>
        public static MainForm MainForm
        {
            get { return _mainForm; }
            set
            {
                if (_mainForm == null)
                {
                    if (value != null)
                    {
                        _mainForm = value;
                    }
                }
            }
        }

        private static LoginUser _loginUser = null;
        /// <summary>
        /// Follows the same write-once rule as MainForm; ModifyWithNo reads it for user IDs and
        /// names.
        /// </summary>
        public static LoginUser LoginUser
        {
            get { return _loginUser; }
            set
            {
                if (_loginUser == null)
                {
                    if (value != null)
                    {
                        _loginUser = value;
                    }
                }
            }
        }

    }
}
