namespace DRADELIN.ControlLib
{
    partial class PanelStockMap
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // PanelStockMap
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::DRADELIN.Properties.Resources.ckmap;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.Name = "PanelStockMap";
            this.Size = new System.Drawing.Size(302, 359);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PanelSaleMap_MouseClick);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.PanelSaleMap_MouseMove);
            this.ResumeLayout(false);
        }
    }
}
