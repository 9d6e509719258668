/*
 * A button that clears the input controls inside an assigned panel when it is clicked. The owner
 * must assign ResetPanel first. The click handler then walks that panel's control tree recursively
 * and resets each control it recognises. Text boxes are emptied, combo boxes go back to their
 * first item, check boxes are unchecked, and FindControl and DateRegion controls reset themselves.
 * Any other control that has children is searched in turn.
 */
using System.Windows.Forms;

namespace VELRODEX.Core.ControlLib.ButtonEx
{
    public class ResetButton : Button
    {
        private System.ComponentModel.IContainer components;

        public ResetButton()
            : base()
        {
            InitializeComponent();
            InitUI();
        }

        /// <summary>
        /// Adding the button to the container lets the container dispose it. A null container
        /// throws before any initialisation runs.
        /// </summary>
        public ResetButton(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            Text = "重  置";
            this.Click += new System.EventHandler(ResetButton_Click);
        }

        private Panel _resetPanel;
        /// <summary>
        /// This property is write-only. Nothing can read the panel back; it is used only by the
        /// click handler.
        /// </summary>
        public Panel ResetPanel
        {
            set { _resetPanel = value; }
        }

        /// <summary>
        /// The type checks run before the recursion check. A FindControl or DateRegion is reset as
        /// a whole and its child controls are not visited separately. Controls with no children
        /// that match no type are left unchanged.
        /// </summary>
        private void ResetValue(Control control)
        {
            foreach (Control ctrl in control.Controls)
            {
                if (ctrl is TextBox)
                {
                    // The Tag is emptied as well as the Text, so any value kept alongside the
                    // shown text is also dropped.
                    ctrl.Text = "";
                    ctrl.Tag = "";
                    continue;
                }

                // Index 0 is the target, so each combo box must hold at least one item when the
                // button is clicked.
                if (ctrl is ComboBox)
                {
                    ((ComboBox) ctrl).SelectedIndex = 0;
                    continue;
                }

                if (ctrl is VELRODEX.Core.ControlLib.TextBoxEx.FindControl)
                {
                    ((VELRODEX.Core.ControlLib.TextBoxEx.FindControl) ctrl).ResetValue();
                    continue;
                }

                if (ctrl is CheckBox)
                {
                    ((CheckBox) ctrl).Checked = false;
                    continue;
                }

                if (ctrl is VELRODEX.Core.ControlLib.DateTimeEx.DateRegion)
                {
                    ((VELRODEX.Core.ControlLib.DateTimeEx.DateRegion) ctrl).ResetValue();
                    continue;
                }

                if (ctrl.Controls.Count > 0)
                {
                    ResetValue(ctrl);
                    continue;
                }
            }
        }

        private void ResetButton_Click(object sender, System.EventArgs e)
        {
            // With no panel assigned, an error box is shown over the owning form and nothing is
            // reset.
            if (_resetPanel == null)
            {
                MsgBox.ErrorMessageBox("未设定关联对象！", this.FindForm());
                return;
            }
            ResetValue(_resetPanel);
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
            components = new System.ComponentModel.Container();
        }
    }
}
