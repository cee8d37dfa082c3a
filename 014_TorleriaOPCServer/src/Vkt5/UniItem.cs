/*
 * Holds one Vkt5 value as an object, together with a type tag, a status, a name, a source name and
 * a time.
 */
using System;

namespace Torleria.OPC.Server.Vkt5
{
    class UniItem
    {
        public object _value;

        /// <summary>
        /// The values 0 to 2 are explicit, and UNKNOWN is also the value of an unassigned Status
        /// field.
        /// </summary>
        public enum Status 
        {
            UNKNOWN = 0,
            ERROR_CONFIG = 1,
            GOOD = 2
        }
        public Status _status;

		public enum Type
		{
			INTEGER,
			DOUBLE,
			STRING,
			BOOL,
			TIME_SPAN,
			DATE_TIME
		}
		public DateTime _time;
		public Type _type;
		public string _name;
		public ItemAttributesVkt5.SOURCE_NAME _source_name;

		/// <summary>
		/// _time is not set here, so it stays default(DateTime).
		/// </summary>
		public UniItem(Type type, Status status, string name, ItemAttributesVkt5.SOURCE_NAME source_name, object value)
		{
			_type = type;
			_status = status;
			_name = name;
			_source_name = source_name;
			_value = value;
		}
    }
}
