// Stand-in for Com.VarType of the outside library OPC.Data (the COM VARIANT type of an item). It stays
// in Stubs because AlvaVio.OPC's OpcHlp.VarType2Type takes it; the rest of OPC.Data is its own
// project, stubs/OPC.Data/.
namespace OPC.Data
{
    public static class Com
    {
        /// <summary>COM VARIANT type (VARTYPE).</summary>
        public enum VarType : short
        {
        }
    }
}
