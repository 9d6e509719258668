namespace VELRODEX.Core.ControlLib.ToolStripEx
{
    partial class ToolStripMoveIndex : System.Windows.Forms.ToolStrip
    {
        #region 控件定义
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butMoveToTop;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butMoveUp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butMoveDown;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butMoveBottom;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butSetDefault;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butClearDefault;

        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butExportExcel;

        private VELRODEX.Core.ControlLib.ToolStripEx.XLToolStripButton butPrint;

        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        private System.Windows.Forms.ToolStripLabel labSpec;

        public MoveIndexEvt MoveDataIndex;

        public SetDefaultEvt SetDefault;

        public ClearDefaultEvt ClearDefault;

        public ExportExcelEvt ExportExcel;

        public PrintEvt PrintData;
        #endregion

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
            components = new System.ComponentModel.Container();
        }
    }
}
