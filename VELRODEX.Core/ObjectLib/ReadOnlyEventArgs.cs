/*
 * Event data holding one bool, set once in the constructor and exposed read-only through
 * ReadValue.
 */
using System;

namespace VELRODEX.Core.ObjectLib
{
    public class ReadOnlyEventArgs : EventArgs
    {
        private bool readvalue;

        /// <summary>
        /// 获取值
        /// </summary>
        public bool ReadValue
        {
            get { return this.readvalue; }
        }
        public ReadOnlyEventArgs(bool readonlyvalue)
        {
            this.readvalue = readonlyvalue;
        }
    }
}
