/*
 * Button that asks its list form to re-run its query when clicked. Both constructors wire the
 * click handler; outside a ListForm the click does nothing.
 */
using System;
using VELRODEX.Core.ControlLib.FormEx;

namespace VELRODEX.Core.ControlLib.ButtonEx
{
    /// <summary>
    /// 查询按钮：单击时按查询条件重新查询所在列表窗体的数据
    /// </summary>
    public class QueryButton : BaseButton
    {
        public QueryButton()
            : base()
        {
            this.Click += new EventHandler(QueryButton_Click);
        }

        public QueryButton(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        private void QueryButton_Click(object sender, EventArgs e)
        {
            // The as cast yields null on a form that is not a ListForm, or when the button has no
            // form, so no query runs.
            ListForm form = this.FindForm() as ListForm;
            if (form != null)
            {
                form.QueryData();
            }
        }
    }
}
