// Stand-in for the outside library Alvavio.Opc (OPC HDA server toolkit types): Aggregate, the OPC HDA
// aggregate ids (OPCHDA_AGGREGATE) that a processed read names.
namespace Alvavio.Opc
{
    public enum Aggregate
    {
    }
}
