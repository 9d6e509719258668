/*
 * Shows one picture record in a dialog and lets the user pick a new image file, save it, or reset
 * it to a default image. The constructor records the id and picture group. InitUI then picks a
 * storage folder and default file name by group and, for an existing id, ShowInfo loads the stored
 * file from that folder. Saving runs SubmitData, then GetInputData, then UpLoadPicture: a newly
 * picked image is copied into the folder under a time-based name, and only its file name is
 * written by insert or update. Deleting rewrites the record to point at the default file name.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using DRADELIN.ClassLib;
using DRADELIN.Global;

using VELRODEX.Core;
using VELRODEX.Core.ControlLib;
using VELRODEX.BLL;
using VELRODEX.Model;
using VELRODEX.Core.ControlLib.FormEx;
using VELRODEX.Core.ControlLib.PictureBox;
using VELRODEX.Core.ControlLib.DateTimeEx;

namespace DRADELIN.Picture
{
    public partial class ViewPicture : ModifyForm
    {
        /// <summary>
        /// Set only by butUpPicture_Click after a file is chosen; while false, UpLoadPicture copies
        /// nothing and keeps the current file name.
        /// </summary>
        private bool _isLoadNewPiture;
        private PictureGroups _pictureGroup;

        /// <summary>
        /// Folder that stored file names are relative to; it stays empty for a group that InitUI
        /// does not handle.
        /// </summary>
        private string _defaultFolderPath = "";
        private string _defaultPiture = "";

        /// <summary>
        /// Reads the inherited _ID, which SubmitData replaces with the table's largest ID after a
        /// successful insert, so a caller can read the new record's key once the dialog returns OK.
        /// </summary>
        public int ID
        {
            get { return _ID; }
        }


        public ViewPicture(int id, PictureGroups pictureGroup)
        {
            InitializeComponent();

            // Both fields must be set before InitUI, because its switch and its ShowInfo call read
            // them.
            _ID = id;
            _pictureGroup = pictureGroup;

            SetWindowTitle("图片信息");

            InitUI();
        }

        protected override void InitUI()
        {
            labAddDate.Text = BossDateTime.Today;
            labAddPsn.Text = GlobalData.LoginUser.PsnName;

            // Goods and both person groups set the same default image but differ in folder and
            // default file name.
            switch (_pictureGroup)
            {
                case PictureGroups.Goods:
                    PublicMethods.SetDetaultGoodsImage(picBox);
                    this._defaultFolderPath = SystemConfig.GoodsPicturePath;
                    this._defaultPiture = "DefalutGoods.jpg";
                    break;

                case PictureGroups.CommonPSN:
                case PictureGroups.TrainingPSN:
                    PublicMethods.SetDetaultGoodsImage(picBox);
                    this._defaultFolderPath = SystemConfig.PsnPicturePath;
                    this._defaultPiture = "DefalutPsn.png";
                    break;
            }

            // An id of zero or less means a new record, so nothing is loaded.
            if (_ID > 0)
            {
                ShowInfo();
            }
        }

        private void ViewPicture_Load(object sender, EventArgs e)
        {
            ControlStyle controlStyle = new ControlStyle(this);
            controlStyle.SetStyle();
        }

        protected override void CanDel()
        { }

        protected override string CheckInputData()
        {
            return "";
        }

        /// <summary>
        /// 上传文件
        /// </summary>
        private string UpLoadPicture()
        {
            // If no new file was picked, this bare file name is returned unchanged.
            string pictureName = System.IO.Path.GetFileName(picBox.ImageLocation);

            if (this._isLoadNewPiture == true
                && pictureName != this._defaultPiture)
            {
                // The new name is the folder plus the current time's DateTime.ToBinary value; for
                // example, a picked C:\a\cat.png becomes the folder, then that number, then .png,
                // and a source with no dot gets no extension.
                pictureName = this._defaultFolderPath + DateTime.Now.ToBinary().ToString(); ;

                string extName = System.IO.Path.GetFileName(picBox.ImageLocation);

                if (extName.LastIndexOf(".") >= 0)
                {
                    extName = extName.Substring(extName.LastIndexOf("."));
                    pictureName = pictureName + extName;
                }

                FileOperation.CopyFile(picBox.ImageLocation, pictureName);
            }

            return pictureName;
        }

        protected override void ShowInfo()
        {
            PictureBLL bll = new PictureBLL();
            IDataReader dr = bll.GetDataByID(_ID).CreateDataReader();

            if (dr.Read())
            {
                try
                {
                    // PicturePath holds only a file name, so the folder is prefixed; any failure
                    // while setting the image is ignored and the default image stays.
                    picBox.ImageLocation = this._defaultFolderPath + dr["PicturePath"].ToString();
                }
                catch
                { }
            }

            dr.Close();
            dr.Dispose();
        }

        private ExecuteInfo GetInputData()
        {
            ExecuteInfo exeInfo;

            // The copy happens first because its result supplies the name to store.
            string pictureName = UpLoadPicture();

            PictureBLL bll = new PictureBLL();
            PictureModel model = new PictureModel();

            model.AddUserID = GlobalData.LoginUser.UserID;
            model.AddTime = BossDateTime.Now;
            model.IsDel = 0;
            model.Remark = tRemark.Text;
            model.SizeMode = "";
            string tempName=pictureName;
            // UpLoadPicture returns a full path after a copy; only the file name is stored,
            // matching how ShowInfo rebuilds the path.
            if (tempName.IndexOf(@"\") >= 0)
            {
                tempName = Path.GetFileName(tempName);
            }
            model.PicturePath =tempName;

            if (_ID <= 0)  //新增
            {
                exeInfo = bll.Insert(model);
            }
            else  //修改
            {
                model.ID = _ID;
                exeInfo = bll.Update(model);
            }

            return exeInfo;
        }

        public override void SubmitData(object sender, EventArgs e)
        {
            ExecuteInfo exeInfo = GetInputData();

            if (exeInfo.IsSuccessed)
            {
                if (this._ID < 1)
                {
                    // The new record's key is taken as the largest ID in the Picture table.
                    this._ID = PublicMethods.GetMaxID(DBTables.Picture);
                }

                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // The prefix chooses between new and update by _ID, which is unchanged when the
                // write fails.
                base.ShowErrorMsg((_ID < 1 ? "新增失败！" : "修改失败！") + exeInfo.Message);
            }
        }

        private void butUpPicture_Click(object sender, EventArgs e)
        {
            OpenFileDialog openlog = new OpenFileDialog();
            openlog.InitialDirectory = "";
            openlog.Filter = "All Picture (*.jpg;*.jpeg;*.gif;*.png;*.bmp)|*.jpg;*.jpeg;*.gif;*.png;*.bmp";

            openlog.FilterIndex = 2;
            openlog.RestoreDirectory = true;
            if (openlog.ShowDialog(this) == DialogResult.OK)
            {
                if (openlog.FileName.Length > 0)
                {
                    try
                    {
                        // Any exception from loading the file is swallowed; the flag below is set
                        // either way, so a later save copies this path.
                        picBox.ImageLocation = openlog.FileName;
                    }
                    catch
                    { }

                    this._isLoadNewPiture = true;
                }
            }

            openlog.Dispose();
        }

        public override void DelData(object sender, EventArgs e)
        {
            // A record that was never saved has nothing to reset.
            if (_ID < 1) return;

            if (DialogResult.Yes == base.ShowQuestionMsg("你确定要删除吗?"))
            {
                PictureBLL bll = new PictureBLL();
                PictureModel model = new PictureModel();

                model.AddUserID = GlobalData.LoginUser.UserID;
                model.AddTime = BossDateTime.Now;
                model.IsDel = 0;
                model.Remark = tRemark.Text;
                model.SizeMode = "";

                // The row is not removed: it is updated with IsDel 0 and the group's default file
                // name, so it then shows the default picture.
                string tempName = this._defaultPiture;
                if (tempName.IndexOf(@"\") >= 0)
                {
                    tempName = Path.GetFileName(tempName);
                }
                model.PicturePath = tempName;

                model.ID = _ID;

                ExecuteInfo exeInfo = bll.Update(model);


                if (!exeInfo.IsSuccessed)
                {
                    base.ShowErrorMsg("删除失败！" + exeInfo.Message);
                    return;
                }

                base.ShowSuccessMsg("删除成功！");

                DialogResult = DialogResult.OK;
                Close();
            }                        
        }
    }
}
