using mshtml;

namespace VELRODEX.Core.ControlLib
{
}
