/*
 * A text column on a plain DataGridViewTextBoxCell template that allows empty cells and accepts
 * any text type.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.DgvEx
{
    public class BossDataGridViewTextColumn : BaseDataGridViewTextColumn
    {



        private void InitializeComponent()
        {
            this.AllowNull = true;
            this.TextType = TextType.All;

        }

        public BossDataGridViewTextColumn()
            : base(new DataGridViewTextBoxCell())
        {
            InitializeComponent();
            
        }






    }
}
