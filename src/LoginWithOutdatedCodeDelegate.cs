namespace PELTELOR.ElreVia.OnlineCommands
{
}
