/*
 * A drop-down with a blank entry plus a true and a false choice, whose values and texts come from
 * EnumManager for the Is enum. Both constructors build the component container first and then add
 * the three items.
 */
using System.Windows.Forms;
using VELRODEX.Core;
using System.ComponentModel;

namespace VELRODEX.Core.ControlLib.ComboBoxEx
{
    public class ComboBoxYesNo : BossBaseComboBox
    {
        private IContainer components;

        public ComboBoxYesNo()
        {
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            // The blank item pairs the value "-100" with empty text, the same -100 that ModifyForm
            // and SelectDataSQL use as their starting ID.
            this.AddItem(new ComboBoxItem("-100", ""));
            this.AddItem(new ComboBoxItem(EnumManager.EToS(Is.True), EnumManager.GetText(Is.True)));
            this.AddItem(new ComboBoxItem(EnumManager.EToS(Is.False), EnumManager.GetText(Is.False)));
            // DropDownList blocks free typing, so only the three added items can be picked.
            base.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        public ComboBoxYesNo(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            InitUI();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
