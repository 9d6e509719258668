/*
 * A text box grid column that carries a TextType for formatting and validation, an AllowNull flag
 * shown by background colour, a system-column flag, a totals flag and initial value and Tag
 * strings. Setting TextType picks the default cell format. ValidData checks one row's cell against
 * TextType through DataManager.ValidText and adds the row number to failure messages, and
 * ValueIsEffect reduces that result to a bool.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    public class BaseDataGridViewTextColumn : DataGridViewTextBoxColumn, IColumnBase
    {
        //表示当通过设计器或 CodeDom 写入器对某个属性进行序列化时，该属性的值是否需要进行序列化

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Browsable(true)]
        private TextType _textType;
        /// <summary>
        /// Date sets the "d" short-date format, Time sets "T" long time and the five number types
        /// set "f" fixed-point. Any other value leaves the existing Format unchanged.
        /// </summary>
        [Description("单元格数据类型")]
        public TextType TextType 
        {
            get { return _textType; }
            set 
            {
                _textType = value;
                if (_textType == TextType.Date)
                {
                    DefaultCellStyle.Format = "d";
                }
                else if (_textType == TextType.Time)
                {
                    DefaultCellStyle.Format = "T";
                }
                else if (_textType == TextType.Number || _textType == TextType.NumberZ || _textType == TextType.NumberZ0
                    || _textType == TextType.NumberF || _textType == TextType.NumberF0)
                {
                    DefaultCellStyle.Format = "f";
                }
            } 
        }


        bool _isSystemColumn;

        /// <summary>
        /// Assigns the backing fields directly, so neither the AllowNull colour nor the TextType
        /// format is applied here, and InitValue and InitTag stay null.
        /// </summary>
        public BaseDataGridViewTextColumn()
            : base()
        {
            _isSystemColumn = false;
            this.MaxInputLength = 255;
            _allowNull = true;
            _textType = TextType.All;
        
        }

        /// <summary>
        /// Builds on the given cell template and gives InitValue an empty string and InitTag the
        /// text "-100".
        /// </summary>
        public BaseDataGridViewTextColumn(DataGridViewCell cellTemplate)
            : base()
        {
            base.CellTemplate = cellTemplate;
            this.MaxInputLength = 255;
            _isSystemColumn = false;
            IsAmountValue = false;
            _allowNull = true;
            _textType = TextType.All;
            _initValue = "";
            _initTag = ((int)-100).ToString();
        }

        [Description("是否为系统列")]
        public bool IsSystemColumn
        {
            get { return _isSystemColumn; }
            set
            {
                _isSystemColumn = value;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Browsable(true)]
        private bool _allowNull;
        /// <summary>
        /// False gives every cell without its own colour a light red background (255, 192, 192),
        /// and true sets white.
        /// </summary>
        [Description("文本框是否允许为空")]
        public bool AllowNull
        {
            get { return _allowNull; }
            set
            {
                _allowNull = value;
                if (!_allowNull)
                {
                    DefaultCellStyle.BackColor = Color.FromArgb(255, 192, 192);
                }
                else
                {
                    DefaultCellStyle.BackColor = Color.White;
                }
            }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Localizable(true)]
        [Description("是否显示合计值，当前列必须为数值类型才有效")]
        public bool IsAmountValue { get; set; }

        /// <summary>
        /// AllowNull and TextType are set through their setters, so the copy also gets the
        /// background colour and cell format.
        /// </summary>
        public override object Clone()
        {
            BaseDataGridViewTextColumn bCol = ((BaseDataGridViewTextColumn)base.Clone());
            bCol.AllowNull = this.AllowNull;
            bCol.TextType = _textType;
            return bCol;
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(true),Localizable(true)]
        private string _initValue;
        [Description("初始值")]
        public string InitValue
        {
            set { _initValue = value; }
            get { return _initValue; }
        }


        [Browsable(true), Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        private string _initTag;
        [Description("初始Tag")]
        public string InitTag
        {
            set { _initTag = value; }
            get { return _initTag; }
        }

        /// <summary>
        /// The column must belong to a grid and rIndex must be a valid row. A null value fails with
        /// "value is null", TextType.All returns a default ValidDataInfo, and anything else goes to
        /// DataManager.ValidText.
        /// </summary>
        public virtual ValidDataInfo ValidData(int rIndex)
        {
            object obj = this.DataGridView.Rows[rIndex].Cells[this.Index].Value;
            if (obj == null)
            {
                return new ValidDataInfo(false, "value is null");
            }
            if (this.TextType == TextType.All)
                return new ValidDataInfo();

            ValidDataInfo info = DataManager.ValidText(obj.ToString(), this.TextType);
            if (!info.IsMatch)
            {
                // The row number is one-based, e.g. rIndex 4 is reported as row 5.
                info = new ValidDataInfo(false, info.Message + " 在第 " + (rIndex + 1).ToString() + " 行");
            }

            return info;
        }

        public bool ValueIsEffect(int rIndex)
        {
            return this.ValidData(rIndex).IsMatch;
        }
    }
}
