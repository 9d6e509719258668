using System.Windows.Forms;

using VELRODEX.Core.DataConvertor;
using VELRODEX.Core.ControlLib.SqlQuestEdit.DataGridView;
using VELRODEX.Core.ControlLib.CommonDialog;
using VELRODEX.Core.ControlLib.SqlQuestEdit.AdminSetup;
using VELRODEX.Core.ControlLib.BasicControl.Dialog;
using VELRODEX.Core.Statics;
using VELRODEX.Core.Serialize;
using VELRODEX.Core.ControlLib.SqlQuestEdit;
using VELRODEX.Core.ControlLib.SqlQuestEdit.ReportSetup;
using VELRODEX.Core.Database;
using System.Xml.Serialization;
using VELRODEX.Core.ObjectLib;
using VELRODEX.Core.CommonLib;
using VELRODEX.Core.ControlLib.WindowsFormControl;
using VELRODEX.Core.PublicLib;
using VELRODEX.Core.DataTransfer;


namespace VELRODEX.Core.ControlLib.SqlQuestEdit.Common
{
}
