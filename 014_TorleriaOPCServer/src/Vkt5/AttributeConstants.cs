/*
 * Holds two internal string constants named as unit-type values.
 */
namespace Torleria.OPC.Server.Vkt5
{
	internal class AttributeConstants
	{
        public const string UnitTypeSi = "СИ";
        public const string UnitTypeMks = "МКС";
	}

}
