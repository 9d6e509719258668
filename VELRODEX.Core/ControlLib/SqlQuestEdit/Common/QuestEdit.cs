using System.Windows.Forms;

using VELRODEX.Core.ControlLib.SqlQuestEdit;
using System.Xml.Serialization;
using VELRODEX.Core.ObjectLib;
using VELRODEX.Core.ControlLib.WindowsFormControl;


namespace VELRODEX.Core.ControlLib.SqlQuestEdit.Common
{
}
