/*
 * Draws the top panel through PrintControl, with the drawing offsets preset to the document's left
 * and top margins so the panel sits at the top-left corner of the printable area.
 */
using Microsoft.VisualBasic.PowerPacks;
using System.Drawing.Printing;
using System.Windows.Forms;
using VELRODEX.Core.ControlLib.DgvEx;
using VELRODEX.Core.Printer.ObjectLib;

namespace VELRODEX.Core.Printer
{
    public class PrintDocTop : PrintControl
    {
        public PrintDocTop(XLPrintDoc printDocument, System.Windows.Forms.Control docTop, bool drawDefault)
            : base(printDocument, docTop, drawDefault)
        {
            _offersetX = printDocument.DefaultPageSettings.Margins.Left;
            _offersetY = printDocument.DefaultPageSettings.Margins.Top;
        }
    }
}
