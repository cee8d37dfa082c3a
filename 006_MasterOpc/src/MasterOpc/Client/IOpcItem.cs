/*
 * Common view of an OPC item for the grid: id, value, type, writeability.
 */
namespace MasterOpc.Client
{
	using System;

	public interface IOpcItem
	{
		string ItemId { get; }
		AlvaVio.OPC.OpcValue Value { get; set; }
		Type ValueType { get; }
		bool IsWriteable { get; }
	}
}
