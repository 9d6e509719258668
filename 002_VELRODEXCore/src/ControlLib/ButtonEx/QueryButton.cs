namespace VELRODEX.Core.ControlLib.ButtonEx
{
    /// <summary>
    /// 查询按钮
    /// </summary>
    public class QueryButton : BaseButton
    {
        public QueryButton()
            : base()
        {
        }

        public QueryButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);
        }
    }
}
