using System.Windows.Forms;
using System.Drawing.Design;
using VELRODEX.Core.DataConvertor;
using VELRODEX.Core.Statics;
using VELRODEX.Core.Published;

namespace VELRODEX.Core.ControlLib
{
}
