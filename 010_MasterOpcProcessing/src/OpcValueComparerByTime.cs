/*
 * Orders OpcValue objects and DateTime values by timestamp for ArrayList sorting; the two kinds
 * can be mixed, so a value can be compared directly with a time.
 */
using System;
using AlvaVio.OPC;

namespace MasterOpc.Processing
{
	/// <summary>
	/// Сравниватет данные, хранимые в OpcValue по времени. 
	/// Для удобства задействован интерфейс IComparer.
	/// </summary>
    [Obsolete("вынести в alvavio.opc и брать оттуда")]
	public class OpcValueComparerByTime : System.Collections.IComparer
	{
		public OpcValueComparerByTime()
		{
		}

		private DateTime ObjectToDateTime(object o)
		{
			// Null or any other type throws instead of being sorted first or last.
			if (o == null) throw new ArgumentNullException("o", "Объект не должен быть null");

			if (o is AlvaVio.OPC.OpcValue)
			{
				OpcValue v = (OpcValue) o;
				return v.Time;
			}
			else if (o is DateTime)
			{
				return (DateTime) o;
			}
			else
			{
				throw new ArgumentException(
					string.Format("Аргумент должен быть типа {0} или {1}, а он {2}", 
					"OpcValue", "DateTime", o.GetType().ToString()));
			}
		}

		#region IComparer
		public int Compare(object x, object y)
		{
			DateTime t1 = ObjectToDateTime (x);
			DateTime t2 = ObjectToDateTime (y);					
			
			// Example: a value stamped 10:00 compared with the time 09:00 gives a positive result.
			return t1.CompareTo(t2);
		}
		#endregion

	}
}
