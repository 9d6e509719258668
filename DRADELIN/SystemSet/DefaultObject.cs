/*
 * Lets the user choose one default object (a person, a stock or a quality entry) for a given form
 * type and default-object kind, and stores that choice in Sys_DefaultObject. InitUI fills the list
 * through GetObjectData, whose ref argument tells it which column holds each item's ID, then
 * selects the item already saved for this form and kind. SaveSet sends a delete of the saved row
 * and, when something is selected, an insert of the new one as a single command list. Saving with
 * nothing selected therefore only deletes, which clears the default.
 */
using System;
using System.Data;
using System.Windows.Forms;
using VELRODEX.Core;
using VELRODEX.Core.ControlLib.ComboBoxEx;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.BLL;
using VELRODEX.Model;
using DRADELIN.ClassLib;

namespace DRADELIN.SystemSet
{
    /// <summary>
    /// 窗体的默认值设置（质量、经手人等），由 ClassLib.SetDefaultObject 读出
    /// </summary>
    public partial class DefaultObject : ModifyForm
    {
        /// <summary>
        /// Its FullName is the key written to ClassFullName and used to look up the saved default,
        /// so every form of one type shares one default per kind.
        /// </summary>
        private Type _formType;
        private DefaultObjectTypes _defaultObjectType;

        public DefaultObject(Type formType, DefaultObjectTypes defaultObjectType)
        {
            InitializeComponent();
            _formType = formType;
            _defaultObjectType = defaultObjectType;
        }

        protected override void InitUI()
        {
            labObjectName.Text = "";
            string idField = "ID";
            // idField starts as "ID". Only the quality branch of GetObjectData changes it to
            // "FValue", so item IDs match what SaveSet stores as ObjectID.
            DataTableReader dr = GetObjectData(ref idField).CreateDataReader();
            while (dr.Read())
            {
                liObject.Items.Add(new ComboBoxItem(dr[idField].ToString(), dr["FName"].ToString()));
            }
            dr.Close();
            dr.Dispose();
            // Nothing is selected at first, so when no saved row matches, the list stays empty and
            // the label stays blank.
            liObject.ClearSelected();

            // Only the first returned row is used. It is matched against item IDs as strings, and
            // the first equal item is selected.
            DataTable dtDefault = new Sys_DefaultObjectBLL().GetData(_formType.FullName, _defaultObjectType);
            if (dtDefault.Rows.Count > 0)
            {
                for (int i = 0; i < liObject.Items.Count; ++i)
                {
                    if (((ComboBoxItem)liObject.Items[i]).ID == dtDefault.Rows[0]["ObjectID"].ToString())
                    {
                        liObject.SelectedItem = liObject.Items[i];
                        labObjectName.Text = ((ComboBoxItem)liObject.SelectedItem).Name;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// 可选对象：取值与下拉框的值一致（质量取公共数据的 FValue，人员、仓库取 ID）
        /// </summary>
        private DataTable GetObjectData(ref string idField)
        {
            // Psn and Employees both list people, and Stock lists stocks. Any other kind falls
            // through to the quality list of common data.
            if (_defaultObjectType == DefaultObjectTypes.Psn || _defaultObjectType == DefaultObjectTypes.Employees)
            {
                return new PsnBLL().GetDataWithOutLock();
            }
            if (_defaultObjectType == DefaultObjectTypes.Stock)
            {
                return new StockBLL().GetDataWithOutLock();
            }
            // The ref argument is set before returning so the caller reads the quality value
            // column instead of ID.
            idField = "FValue";
            return new CommonDataBLL(CommonDataTypes.Quality).GetDataWithOutLock();
        }

        private void DefaultObject_Load(object sender, EventArgs e)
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
            // Single quotes in the type name are doubled so the name stays inside the quoted
            // literal. The delete is queued before the insert so the new row replaces the old one.
            cmdList.Add(PublicMethods.DeleteDataCommand(DBTables.Sys_DefaultObject,
                " ClassFullName='" + _formType.FullName.Replace("'", "''") + "' and ObjectType='" + _defaultObjectType.ToString() + "'"));

            if (liObject.SelectedItems.Count > 0)
            {
                Sys_DefaultObjectModel model = new Sys_DefaultObjectModel();
                model.ClassFullName = _formType.FullName;
                model.ObjectType = _defaultObjectType.ToString();
                // The item ID string is parsed as an integer. Both the ID and FValue columns feed
                // it, so a non-numeric ID would make Convert.ToInt32 throw.
                model.ObjectID = Convert.ToInt32(((ComboBoxItem)liObject.SelectedItem).ID);
                cmdList.Add(new Sys_DefaultObjectBLL().GetInsertCommand(model));
            }

            ExecuteInfo executeInfo = PublicMethods.ExecuteNonQueryCmd(cmdList);
            // The wait screen is closed before the form closes or the error message is shown.
            SplashScreen.EndDisplay();
            if (executeInfo.IsSuccessed)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                this.ShowErrorMsg("设置失败！" + executeInfo.Message);
            }
        }
        #endregion

        public override void SubmitData(object sender, EventArgs e)
        {
            SaveSet();
        }

        private void liShow_DoubleClick(object sender, EventArgs e)
        {
            SaveSet();
        }

        public override void DelData(object sender, EventArgs e)
        {
            // Only clears the selection; nothing is written until a save, which then removes the
            // stored default.
            liObject.ClearSelected();
        }
    }
}
