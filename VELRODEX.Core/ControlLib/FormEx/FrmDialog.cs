using System.Windows.Forms;
using VELRODEX.Core.ControlLib.StaticMembers;

namespace VELRODEX.Core.ControlLib.FormEx
{
}
