using System.Windows.Forms;
using System.Drawing.Design;

namespace VELRODEX.Core.ControlLib
{
}
