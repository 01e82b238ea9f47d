using PELTELOR.ElreVia.Core;

namespace PELTELOR.ElreVia.OnlineCommands
{
}
