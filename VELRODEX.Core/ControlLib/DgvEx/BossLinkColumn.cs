/*
 * A grid link column that carries extra settings through IColumnBase: a text type that sets the
 * default cell format, a system-column flag, an initial value and tag, and a flag for showing a
 * total. Apart from TextType, the properties only store their values.
 */
using System.Windows.Forms;
using System.ComponentModel;

namespace VELRODEX.Core.ControlLib.DgvEx
{
	public class BossLinkColumn : DataGridViewLinkColumn, IColumnBase
	{
        [Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(true)]
        private TextType _textType = TextType.All;
        [Description("单元格数据类型")]
		public TextType TextType
		{
			get { return _textType; }
			set {
                _textType = value;
				// Date maps to the short-date format "d", Time to the long-time format "T", and
				// the number kinds to fixed-point "f". Any other type, including All, leaves the
				// existing format as it is.
				if (_textType == VELRODEX.Core.TextType.Date)
					this.DefaultCellStyle.Format = "d";
				else if (_textType == VELRODEX.Core.TextType.Time)
					this.DefaultCellStyle.Format = "T";
				else if (_textType == VELRODEX.Core.TextType.Number ||
					_textType == VELRODEX.Core.TextType.NumberZ ||
					_textType == VELRODEX.Core.TextType.NumberZ0 ||
					_textType == VELRODEX.Core.TextType.NumberF ||
					_textType == VELRODEX.Core.TextType.NumberF0)
					this.DefaultCellStyle.Format = "f";
                
			}
        }


        private bool _isSystemColumn = false;

        public BossLinkColumn()
		{
            // The constructor body runs after the field initializers, so InitTag starts as "-100"
            // rather than the empty string given at its declaration.
            _textType = TextType.All;
            _initValue = "";
            _initTag = (-100).ToString();
        }

        [Description("是否为系统列")]
        public bool IsSystemColumn
        {
            get { return _isSystemColumn; }
            set { _isSystemColumn = value; }
        }


        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Localizable(true), Browsable(true)]
		private string _initValue = string.Empty;
		[Description("初始值")]
		public string InitValue
		{
			get { return _initValue; }
			set { _initValue = value; }
		}

		[Localizable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(true)]
		private string _initTag = string.Empty;
		[Description("初始Tag")]
		public string InitTag
		{
			get { return _initTag; }
			set { _initTag = value; }
		}

        [Description("是否显示合计值，当前列必须为数值类型才有效")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Browsable(true)]
        public bool IsAmountValue
        {
            get { return _isAmountVale; }
            set { _isAmountVale = value; }
        }
        private bool _isAmountVale = false;
	}
}
