/*
 * Dialog for choosing the default person for one PsnWorkType. InitUI loads every person into a
 * sorted list and selects the one currently stored for that work type. Submitting or
 * double-clicking a list entry calls SaveSet, which deletes the stored rows for the work type and
 * inserts a new one only if a person is selected. On success it removes the cached entry and
 * closes with OK. DelData only clears the list selection, so submitting afterwards leaves no
 * default.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.ToolStripEx;
using VELRODEX.BLL;
using VELRODEX.Model;
using DRADELIN.ClassLib;

namespace DRADELIN.SystemSet
{
    /// <summary>
    /// 默认人员
    /// </summary>
    public partial class DefaultPsn : ModifyForm
    {
        /// <summary>
        /// Key for every step: the lookup in InitUI, the delete filter, the inserted PsnWorkType
        /// and the cache key.
        /// </summary>
        private PsnWorkTypes _psnWorkType;

        public DefaultPsn(PsnWorkTypes psnWorkType)
        {
            InitializeComponent();
            _psnWorkType = psnWorkType;
        }

        protected override void InitUI()
        {
            labPsnName.Text = "";
            PsnBLL psnBLL = new PsnBLL();
            DataTableReader dr = psnBLL.GetData("").CreateDataReader();
            while (dr.Read())
            {
                // Each item keeps the person's ID as a string and shows "FNo FName"; since the
                // list is sorted, entries are ordered by that text.
                liPsn.Items.Add(new ComboBoxItem(dr["ID"].ToString(), dr["FNo"].ToString() + " " + dr["FName"].ToString()));
            }
            dr.Close();
            dr.Dispose();
            // Starts with nothing selected, so the selection and label stay empty unless a stored
            // default is found below.
            liPsn.ClearSelected();

            Sys_DefaultPsnBLL defaultPsnBLL = new Sys_DefaultPsnBLL();
            Sys_DefaultPsnModel defaultPsnModel = defaultPsnBLL.GetModel(_psnWorkType);
            // An ID above zero means a setting exists; if its PsnID matches no listed person,
            // nothing is selected.
            if (defaultPsnModel != null && defaultPsnModel.ID > 0)
            {
                for (int i = 0; i < liPsn.Items.Count; ++i)
                {
                    if (Convert.ToInt32(((ComboBoxItem)liPsn.Items[i]).ID) == defaultPsnModel.PsnID)
                    {
                        liPsn.SelectedItem = liPsn.Items[i];
                        labPsnName.Text = ((ComboBoxItem)liPsn.SelectedItem).Name;
                        break;
                    }
                }
            }
        }

        private void DefaultPsn_Load(object sender, EventArgs e)
        {
            InitUI();

            ControlStyle style = new ControlStyle(this);
            style.SetStyle();
        }

        protected override void CanDel()
        {

        }

        protected override string CheckInputData()
        {
            return "";
        }

        protected override void ShowInfo()
        {

        }

        #region 保存设置
        private void SaveSet()
        {
            SplashScreen.BeginDisplay(WaitTypes.Waiting);
            OleDbCommandList cmdList = new OleDbCommandList();
            // The delete always runs before the insert, so after a successful save the work type
            // has at most the one new row.
            cmdList.Add(PublicMethods.DeleteDataCommand(DBTables.Sys_DefaultPsn, " psnWorkType='" + _psnWorkType.ToString() + "'"));

            // With no selection, only the delete runs, which removes the default.
            if (liPsn.SelectedItems.Count > 0)
            {
                Sys_DefaultPsnBLL defaultPsnBLL = new Sys_DefaultPsnBLL();
                cmdList.Add(defaultPsnBLL.GetInsertCommand(GetInputData()));
            }

            ExecuteInfo executeInfo = PublicMethods.ExecuteNonQueryCmd(cmdList);
            if (executeInfo.IsSuccessed)
            {
                // 缓存里还是原来的默认人员：清掉，再取时读新设的
                DataCashe.Remove(string.Format("PsnWorkType_{0}", _psnWorkType));
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                // On failure the dialog stays open with the message, and the cache is kept.
                this.ShowErrorMsg("设置失败！" + executeInfo.Message);
            }
            SplashScreen.EndDisplay();
        }

        private Sys_DefaultPsnModel GetInputData()
        {
            Sys_DefaultPsnModel defaultPsnModel = new Sys_DefaultPsnModel();

            if (liPsn.SelectedItem != null)
            {
                // With no selection, PsnID keeps the model's default; SaveSet calls this only when
                // an item is selected.
                defaultPsnModel.PsnID = Convert.ToInt32(((ComboBoxItem)liPsn.SelectedItem).ID);
            }

            defaultPsnModel.PsnWorkType = _psnWorkType.ToString();

            return defaultPsnModel;
        }
        #endregion

        #region 可覆盖函数
        public override void SubmitData(object sender, EventArgs e)
        {
            SaveSet();
        }
        #endregion

        /// <summary>
        /// A double-click selects an entry and saves it in one step.
        /// </summary>
        private void liShow_DoubleClick(object sender, EventArgs e)
        {
            SaveSet();
        }

        public override void DelData(object sender, EventArgs e)
        {
            // Only clears the selection; nothing is written until the user submits.
            liPsn.ClearSelected();
        }
    }
}
