using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ComboBoxEx
{
    public class ComboBoxProcesses : BossBaseComboBox
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Adding itself to the container lets the designer's container dispose the control along
        /// with the form.
        /// </summary>
        public ComboBoxProcesses(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            // The item list is fixed here: the empty entry first, then the three process states in
            // order.
            this.AddItem(new ComboBoxItem("-100", string.Empty));
            this.AddItem(new ComboBoxItem(EnumManager.EToS(Processes.NoBegin), EnumManager.GetText(Processes.NoBegin)));
            this.AddItem(new ComboBoxItem(EnumManager.EToS(Processes.Ongoing), EnumManager.GetText(Processes.Ongoing)));
            this.AddItem(new ComboBoxItem(EnumManager.EToS(Processes.Over), EnumManager.GetText(Processes.Over)));
            // DropDownList is set after the items are added, so the AddItem calls above never saw
            // this style and did not switch FlatStyle.
            DropDownStyle = ComboBoxStyle.DropDownList;
        }


        public ComboBoxProcesses()
        {
            InitializeComponent();
            InitUI();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion

    }
}
