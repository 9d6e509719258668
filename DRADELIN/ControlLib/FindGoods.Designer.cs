namespace DRADELIN.ControlLib
{
    partial class FindGoods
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
            // tFind
            // 
            this.tFind.HotKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W;
            // 
            // FindGoods
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.HotKey = System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.W;
            this.Name = "FindGoods";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
