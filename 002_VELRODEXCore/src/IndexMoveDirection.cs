namespace VELRODEX.Core
{
    public enum IndexMoveDirection
    {
        Top,
        Buttom,
        Up,
        Down,
        Bottom,
        First,
        Last,
        Front,
        Next,
        MoveUpOneStep,
        MoveDownOneStep,
        MoveToBottom,
        MoveToTop,
        FirstRow,
        LastRow,
        MoveUp,
        MoveDown
    }
}
