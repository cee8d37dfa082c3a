// Stand-in for the outside library Alvavio.Opc (OPC HDA server toolkit types): Aggregate, the OPC HDA
// aggregate ids (OPCHDA_AGGREGATE) that a processed read names.
namespace Alvavio.Opc
{
    public enum Aggregate
    {
        NoAggregate = 0,
        Interpolative = 1,
        Total = 2,
        Average = 3,
        TimeAverage = 4,
        Count = 5,
        StDev = 6,
        MinimumActualTime = 7,
        Minimum = 8,
        MaximumActualTime = 9,
        Maximum = 10,
        Start = 11,
        End = 12,
        Delta = 13,
    }
}
