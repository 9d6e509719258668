/*
 * Builds and shows a modal message box with one to three buttons, an optional icon, and custom
 * colors, font and size. Each static Show overload creates a fresh form and calls BossMessage to
 * set the text and size the window to the measured message. It then calls SetButtons to label,
 * place and bind buttons to DialogResult values, and, in the icon overloads, SetIcon, which widens
 * the form. ShowDialog then returns the result of the button that closed it. This order matters,
 * because each later step reads and adjusts the Width and Height set by the earlier one.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using VELRODEX.Core.ControlLib;

namespace VELRODEX.Core.ControlLib
{
    public partial class BossMessageBox : Form
    {
        #region Constructor
        /// <summary>
        /// maxWidth caps the width in BossMessage and SetIcon, and also caps the height in
        /// BossMessage; minWidth is the floor applied for two- or three-button layouts and for icon
        /// boxes.
        /// </summary>
        const int minWidth = 262, maxWidth = 600;
        /// <summary>
        /// Private, so instances exist only inside the static Show overloads, each of which builds
        /// a new form per call.
        /// </summary>
        private BossMessageBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sizes the form from the text measured in the given font, unless customSize is true, in
        /// which case the given size is applied unchanged. Setting BackColor and ForeColor here
        /// raises the handlers that copy the colors onto tMsg.
        /// </summary>
        private void BossMessage(string text, string title, Size size, Font font, Color backColor, Color foreColor, bool customSize)
        {
            SplashScreen.EndDisplay();
            int width = 100, height = 1;
            this.Text = title;
            this.tMsg.Text = text;
            this.Font = font;
            this.BackColor = backColor;
            this.ForeColor = foreColor;
            Graphics g = this.CreateGraphics();

            // Measures without a width limit, so a line is only broken where the text itself
            // contains line breaks.
            SizeF sizef = g.MeasureString(text, font);

            // For example, a measured width of 200 gives a form width of 215; anything wider than
            // 600 is clamped to 600.
            if (sizef.Width <= maxWidth)
                width = (int)sizef.Width + 15;
            else
            {
                width = maxWidth;
                // Measuring again with a width limit makes the height reflect the wrapped lines,
                // and left alignment keeps the wrapped lines readable instead of centering each
                // one.
                sizef = g.MeasureString(text, font, width);
                tMsg.TextAlign = HorizontalAlignment.Left;
            }
            g.Dispose();

            height = Convert.ToInt32(sizef.Height);
            // A custom size replaces the computed width and height entirely; SetButtons and
            // SetIcon can still enlarge it afterwards.
            if (customSize)
                this.Size = size;
            else
            {
                // Floors the height so the text area and button row fit; with the designer heights
                // of 31 and 21 this floor is 92, so a single 12-pixel-high line still gives a
                // height of 92.
                if (height <= (this.tMsg.Height + button2.Height + 40))
                    height = this.tMsg.Height + button2.Height + 40;

                // The height cap reuses maxWidth, so very long text stops at 600 pixels tall.
                if (height > maxWidth)
                    height = maxWidth;
                // Assigning Size raises Resize, which recenters the button strip.
                this.Size = new Size(width, height);
            }

        }
        #endregion

        #region Auxillary Methods
        /// <summary>
        /// Shows only the buttons a layout needs and assigns each a DialogResult, so a click closes
        /// the modal dialog with that value. If the value matches no case, all three buttons stay
        /// hidden as the designer left them.
        /// </summary>
        private void SetButtons(BossMessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case BossMessageBoxButtons.OK:
                    {
                        // OK uses only the middle button and turns the control box on. Closing
                        // through the title bar returns DialogResult.Cancel. No minWidth floor is
                        // applied here, so an OK-only box can stay narrower than 262.
                        this.button2.Visible = true;
                        this.button2.Text = "确定(&Y)";
                        this.button2.DialogResult = DialogResult.OK;
                        this.ControlBox = true;
                        break;
                    }
                case BossMessageBoxButtons.AbortRetryIgnore:
                    {
                        // Three buttons keep the designer positions 0, 81 and 162, each 75 wide,
                        // which together span the 236-pixel inner panel.
                        this.button1.Visible = true;
                        this.button1.Text = "中止(&A)";
                        this.button1.DialogResult = DialogResult.Abort;

                        this.button2.Visible = true;
                        this.button2.Text = "重试(&R)";
                        this.button2.DialogResult = DialogResult.Retry;

                        this.button3.Visible = true;
                        this.button3.Text = "忽略(&I)";
                        this.button3.DialogResult = DialogResult.Ignore;
                        // Widening to minWidth gives the bottom panel room for the 236-pixel inner
                        // panel; setting Width also raises Resize.
                        if (this.Width < minWidth)
                            this.Width = minWidth;
                        break;
                    }
                case BossMessageBoxButtons.RetryCancel:
                    {
                        this.button1.Visible = true;
                        this.button1.Text = "重试(&R)";
                        this.button1.DialogResult = DialogResult.Retry;
                        // Two buttons are moved so they sit near the middle of the inner panel,
                        // leaving 41 pixels on the left and 236 - 197 = 39 on the right.
                        this.button1.Location = new Point(41, 3);

                        this.button2.Visible = true;
                        this.button2.Text = "取消(&C)";
                        this.button2.DialogResult = DialogResult.Cancel;
                        this.button2.Location = new Point(122, 3);
                        if (this.Width < minWidth)
                            this.Width = minWidth;

                        break;
                    }
                case BossMessageBoxButtons.YesNo:
                    {
                        this.button1.Visible = true;
                        this.button1.Text = "是(&Y)";
                        this.button1.DialogResult = DialogResult.Yes;
                        this.button1.Location = new Point(41, 3);

                        this.button2.Visible = true;
                        this.button2.Text = "否(&N)";
                        this.button2.DialogResult = DialogResult.No;
                        this.button2.Location = new Point(122, 3);
                        if (this.Width < minWidth)
                            this.Width = minWidth;

                        break;
                    }
                case BossMessageBoxButtons.YesNoCancel:
                    {
                        this.button1.Visible = true;
                        this.button1.DialogResult = DialogResult.Yes;
                        this.button1.Text = "是(&Y)";

                        this.button2.Visible = true;
                        this.button2.DialogResult = DialogResult.No;
                        this.button2.Text = "否(&N)";

                        this.button3.Visible = true;
                        this.button3.DialogResult = DialogResult.Cancel;
                        this.button3.Text = "取消(&C)";
                        if (this.Width < minWidth)
                            this.Width = minWidth;
                        break;
                    }
            }
        }

        /// <summary>
        /// Makes room for the 48x48 picture and chooses its image. Height is raised to at least 104
        /// so the icon fits. Width grows by 55 and is then clamped to the 262–600 range.
        /// </summary>
        private void SetIcon(BossMessageBoxIcon icon)
        {
            if (this.Height < 104)
                this.Height = 104;
            // For example, a width of 215 becomes 270, while 580 becomes 635 and is then clamped
            // to 600.
            if (this.Width <= maxWidth)
                this.Width += 55;
            if (this.Width > maxWidth)
                this.Width = maxWidth;
            else if (this.Width < minWidth)
                this.Width = minWidth;

            // leftPanel is docked left and 48 wide, so it pushes the fill-docked tMsg to the right
            // of the pictureBox. The pictureBox sits directly on the form at (7, 2).
            this.leftPanel.Visible = true;
            // An icon value matching no case still shows the empty left panel, with no image.
            switch (icon)
            {
                case BossMessageBoxIcon.Information:
                    this.pictureBox.BackgroundImage = global::VELRODEX.Core.Properties.Resources.Information;
                    break;
                case BossMessageBoxIcon.Warning:
                    this.pictureBox.BackgroundImage = global::VELRODEX.Core.Properties.Resources.Warning2;
                    break;
                case BossMessageBoxIcon.Error:
                    this.pictureBox.BackgroundImage = global::VELRODEX.Core.Properties.Resources.Error;
                    break;
                case BossMessageBoxIcon.Question:
                    this.pictureBox.BackgroundImage = global::VELRODEX.Core.Properties.Resources.QuestionMark;
                    break;
                case BossMessageBoxIcon.Success:
                    this.pictureBox.BackgroundImage = global::VELRODEX.Core.Properties.Resources.Success;
                    break;
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Uses an empty title, an OK button, and the form's own designer size, font and colors.
        /// </summary>
        public static DialogResult Show(String text)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, "", bossMessageBox.Size, bossMessageBox.Font, bossMessageBox.BackColor, bossMessageBox.ForeColor, false);
            bossMessageBox.SetButtons(BossMessageBoxButtons.OK);
            return bossMessageBox.ShowDialog();
        }

        public static DialogResult Show(String text, String title)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, bossMessageBox.Size, bossMessageBox.Font, bossMessageBox.BackColor, bossMessageBox.ForeColor, false);
            bossMessageBox.SetButtons(BossMessageBoxButtons.OK);
            return bossMessageBox.ShowDialog();
        }

        public static DialogResult Show(String text, String title, BossMessageBoxButtons buttons)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, bossMessageBox.Size, bossMessageBox.Font, bossMessageBox.BackColor, bossMessageBox.ForeColor, false);
            bossMessageBox.SetButtons(buttons);
            return bossMessageBox.ShowDialog();
        }

        /// <summary>
        /// With a null owner the dialog is shown without one; otherwise it is shown modal to that
        /// window.
        /// </summary>
        public static DialogResult Show(String text, String title, BossMessageBoxButtons buttons, BossMessageBoxIcon icon, IWin32Window owner)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, bossMessageBox.Size, bossMessageBox.Font, bossMessageBox.BackColor, bossMessageBox.ForeColor, false);
            bossMessageBox.SetButtons(buttons);
            bossMessageBox.SetIcon(icon);//set icon
            if (owner == null)
                return bossMessageBox.ShowDialog();
            else
                return bossMessageBox.ShowDialog(owner);
        }

        /// <summary>
        /// customSize is true, so the given size is used as is, except that SetButtons may still
        /// raise the width to minWidth.
        /// </summary>
        public static DialogResult Show(String text, String title, BossMessageBoxButtons buttons, Size size)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, size, bossMessageBox.Font, bossMessageBox.BackColor, bossMessageBox.ForeColor, true);
            bossMessageBox.SetButtons(buttons);
            return bossMessageBox.ShowDialog();
        }

        /// <summary>
        /// SetIcon runs after the custom size is applied, so it still adds 55 to the width and
        /// raises the height to 104 when needed.
        /// </summary>
        public static DialogResult Show(String text, String title, BossMessageBoxButtons buttons, BossMessageBoxIcon icon, Size size)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, size, bossMessageBox.Font, bossMessageBox.BackColor, bossMessageBox.ForeColor, true);
            bossMessageBox.SetButtons(buttons);
            bossMessageBox.SetIcon(icon);//set icon
            return bossMessageBox.ShowDialog();
        }

        public static DialogResult Show(String text, String title, BossMessageBoxButtons buttons, Size size, Font font)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, size, font, bossMessageBox.BackColor, bossMessageBox.ForeColor, true);
            bossMessageBox.SetButtons(buttons);
            return bossMessageBox.ShowDialog();
        }

        public static DialogResult Show(String text, String title, BossMessageBoxButtons buttons, BossMessageBoxIcon icon, Size size, Font font)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, size, font, bossMessageBox.BackColor, bossMessageBox.ForeColor, true);
            bossMessageBox.SetButtons(buttons);
            bossMessageBox.SetIcon(icon);//set icon
            return bossMessageBox.ShowDialog();
        }

        /// <summary>
        /// Custom colors are applied in BossMessage, and the color-changed handlers pass them on to
        /// the message text.
        /// </summary>
        public static DialogResult Show(String text, String title, Color backColor, Color foreColor)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, bossMessageBox.Size, bossMessageBox.Font, backColor, foreColor, false);
            bossMessageBox.SetButtons(BossMessageBoxButtons.OK);
            return bossMessageBox.ShowDialog();
        }

        public static DialogResult Show(String text, String title, Color backColor, Color foreColor, BossMessageBoxButtons buttons)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, bossMessageBox.Size, bossMessageBox.Font, backColor, foreColor, false);
            bossMessageBox.SetButtons(buttons);
            return bossMessageBox.ShowDialog();
        }

        public static DialogResult Show(String text, String title, Color backColor, Color foreColor, BossMessageBoxButtons buttons, BossMessageBoxIcon icon)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, bossMessageBox.Size, bossMessageBox.Font, backColor, foreColor, false);
            bossMessageBox.SetButtons(buttons);
            bossMessageBox.SetIcon(icon);//set icon
            return bossMessageBox.ShowDialog();
        }

        public static DialogResult Show(String text, String title, Color backColor, Color foreColor, BossMessageBoxButtons buttons, Size size, Font font)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, size, font, backColor, foreColor, true);
            bossMessageBox.SetButtons(buttons);
            return bossMessageBox.ShowDialog();
        }

        public static DialogResult Show(String text, String title, Color backColor, Color foreColor, BossMessageBoxButtons buttons, BossMessageBoxIcon icon, Size size, Font font)
        {
            BossMessageBox bossMessageBox = new BossMessageBox();
            bossMessageBox.BossMessage(text, title, size, font, backColor, foreColor, true);
            bossMessageBox.SetButtons(buttons);
            bossMessageBox.SetIcon(icon);//set icon
            return bossMessageBox.ShowDialog();
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Centers the fixed-width inner panel inside the bottom panel; for example, a bottom panel
        /// 300 wide gives an offset of (300 - 236) / 2 = 32. The offset is negative when the bottom
        /// panel is narrower than 236.
        /// </summary>
        private void BossMessageBox_Resize(object sender, EventArgs e)
        {
            int titleWidth = (this.bottomPanel.Width - this.bottomInnerPanel.Width) / 2;
            bottomInnerPanel.Location = new System.Drawing.Point(titleWidth, bottomInnerPanel.Location.Y);
        }

        /// <summary>
        /// tMsg has its own colors from the designer, so form color changes must be copied across
        /// or the text area would keep the old ones.
        /// </summary>
        private void BossMessageBox_ForeColorChanged(object sender, EventArgs e)
        {
            this.tMsg.ForeColor = this.ForeColor;
        }

        private void BossMessageBox_BackColorChanged(object sender, EventArgs e)
        {
            this.tMsg.BackColor = this.BackColor;
        }
        #endregion
    }
}
