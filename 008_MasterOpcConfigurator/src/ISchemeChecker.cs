namespace MasterOpc.Configurator
{
}
