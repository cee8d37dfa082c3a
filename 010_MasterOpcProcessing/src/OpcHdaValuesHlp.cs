/*
 * Converts and slices OPC HDA value sets, which keep timestamps, qualities and values in three
 * parallel arrays of equal length.
 */
using System;
using System.Collections;
using AlvaVio.OPC;
using FenlaVio.Opc.Hard;
using FenlaVio.Library;



namespace MasterOpc.Processing
{
    using FenlaVio.Opc.HDA;

    public class OpcHdaValuesHlp
	{
		/// <summary>
		/// Fills the arrays in the collection's enumeration order, storing each quality as an int.
		/// An element that is not an OpcValue makes the foreach cast throw.
		/// </summary>
		public static OpcHdaValues OpcValuesToHdaValues(ICollection opcValues)
		{
			int count = opcValues.Count;
			OpcHdaValues result = new OpcHdaValues(
				new DateTime[count],
				new int[count],
				new object[count]
			);
			int i =0;
			foreach (OpcValue value in opcValues)
			{
				result.TimeStamps[i] = value.Time;
				result.Qualities[i] = (int)value.Quality;
				((object[])result.Values)[i]    = value.Value;
				i++;
			}
			return result;
		}

		/// <summary>
		/// All three arrays are sliced with the same start and count, so index i still describes
		/// one sample in each.
		/// </summary>
		public static OpcHdaValues GetRange(OpcHdaValues hdaValues, int startIndex, int count)
		{
			DateTime[] _TimeStamps = (DateTime[])ArrayHlp.GetRange(hdaValues.TimeStamps, startIndex, count);
			int[] _Qualities = (int[])ArrayHlp.GetRange(hdaValues.Qualities, startIndex, count);
			object[] _Values = (object[])ArrayHlp.GetRange((object[])hdaValues.Values, startIndex, count);
			OpcHdaValues part = new OpcHdaValues(_TimeStamps, _Qualities, _Values);
			return part;
		}


	}
}
