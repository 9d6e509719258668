/*
 * Four move directions, each with several alias names sharing one value, so Top, First and
 * FirstRow compare equal and a switch may use only one name per value.
 */
namespace VELRODEX.Core
{
    /// <summary>
    /// 排序调整方向：ToolStripMoveIndex 发出 Top/Bottom/Up/Down，各窗体按自己的写法接收，同义的写法取同一个值。
    /// </summary>
    public enum IndexMoveDirection
    {
        /// <summary>移到最前</summary>
        Top = 0,
        MoveToTop = 0,
        First = 0,
        FirstRow = 0,

        /// <summary>移到最后</summary>
        Bottom = 1,
        Buttom = 1,
        MoveToBottom = 1,
        Last = 1,
        LastRow = 1,

        /// <summary>上移一位</summary>
        Up = 2,
        MoveUp = 2,
        MoveUpOneStep = 2,
        Front = 2,

        /// <summary>下移一位</summary>
        Down = 3,
        MoveDown = 3,
        MoveDownOneStep = 3,
        Next = 3
    }
}
