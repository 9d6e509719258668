using System.Windows.Forms;
using VELRODEX.Core.ControlLib.DgvEx;

namespace VELRODEX.Core.ControlLib.FormEx
{
    /// <summary>
    /// 查询UI父层
    /// </summary>
    public abstract class ListForm : BaseForm
    {
        /// <summary>
        /// 数据显示列表
        /// </summary>
        private BossDataGridView _dgvList = null;
        /// <summary>
        /// Datagridview 列表数据绑定
        /// </summary>
        protected abstract void DgvListDataBind();
        /// <summary>
        /// UI初始化
        /// </summary>
        protected abstract void InitUI();
        /// <summary>
        /// 查询条件
        /// </summary>
        /// <returns></returns>
        protected abstract string GetWhere();
        /// <summary>
        /// 打开修改面板的时候重写此方法以实现打开相应的修改界面
        /// </summary>
        public abstract void OpenDetailWindow();

        /// <summary>
        /// 将处理数据的列表加载进窗体，此方法应该在窗体的Load里执行
        /// </summary>
        /// <param name="dgvList"></param>
        public void SetDgvList(BossDataGridView dgvList)
        {
            // Only the first grid passed in is kept. Later calls are ignored, so the grid cannot
            // be replaced once it is set.
            if (_dgvList == null)
            {
                _dgvList = dgvList;
            }
        }

        /// <summary>
        /// 刷新子窗口数据
        /// </summary>
        public virtual void ReflashListData()
        {
            // Rebinding goes through the subclass's DgvListDataBind, not through the stored grid.
            DgvListDataBind();
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        public virtual void QueryData()
        {
            // SetDgvList must have run first, otherwise _dgvList is still null here.
            _dgvList.LoadData(); 
        }
    }
}
