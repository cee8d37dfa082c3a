/*
 * Holds one client request: its kind, an optional time range, and the answer interface or value
 * that kind needs. All fields are public and are set by the caller after construction.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
	/// <summary>
	/// Запрос клиента с параметрами чтения/записи.
	/// </summary>
	public class ClientCommand
	{
		public enum TType
		{
			DirectWrite	= 0,
			DirectRead	= 1,
			Advise		= 2,
			HistoryRead	= 3,
			Change		= 4,
			/// <summary>
			/// _Size equals the number of real kinds, so 0 to 4 are valid kinds and 5 marks a
			/// command whose kind is not yet set.
			/// </summary>
			_Size		= 5
		}

		public TType					_type;
		public System.DateTime			_startTime;
		public System.DateTime			_endTime;
		public IReadAnswer				_reading_answer;
		public IHistorianReadAnswer		_history_read_answer;
		public IHistoricAdviseAnswer	_advise_answer;
		public IWriteAnswer				_writing_answer;
		public object					_writing_value;

		public ClientCommand()
		{
			_reading_answer=null;
			_type=TType._Size;
			_startTime=DateTime.Now;
			_endTime=DateTime.Now;
			_history_read_answer=null;
			_advise_answer=null;
			_writing_answer=null;
			_writing_value=null;
		}
	}
}
