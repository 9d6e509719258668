/*
 * Wraps an ExecuteInfo so a validation result can be reported as a match flag and a message.
 * IsMatch and Message read straight through to it, and the parameterless constructor leaves both
 * at ExecuteInfo's own defaults.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 数据有效性检查验证的结果信息
    /// </summary>
    public class ValidDataInfo
    {
        private ExecuteInfo _executeInfo = null;
        /// <summary>
        /// 验证数据有效性，是否匹配
        /// </summary>
        public bool IsMatch
        {
            get { return _executeInfo.IsSuccessed; }
        }
        /// <summary>
        /// 验证后的信息文本
        /// </summary>
        public string Message
        {
            get { return _executeInfo.Message; }
        }
        /// <summary>
        /// 设置开始状态 默认为True
        /// </summary>
        public ValidDataInfo()
        {
            _executeInfo = new ExecuteInfo();
        }
        /// <summary>
        /// 设置开始状态
        /// </summary>
        public ValidDataInfo(bool isMatch, string message)
        {
            _executeInfo = new ExecuteInfo(isMatch, message);
        }
    }
}
