/*
 * Adapters that turn driver read answers into callbacks on the waiting reader. DaReadAnswerAdapter
 * passes on one current-value answer, turning an error into a Bad-quality value, then drops its
 * reader so a second answer throws DoubleReadingException. ReadAnswerAdapter gathers historical
 * values over partial answers and hands them all to the HDA reader when the final answer or an
 * error arrives, then drops the reader too. AdviseAnswerAdapter forwards every non-null batch of a
 * subscription and keeps its reader.
 */
using System;
using FenlaVio.Opc;
using FenlaVio.OpcServer;
using FenlaVio.Opc.Hard;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;

namespace MasterOpc.Processing
{
	public class DaReadAnswerAdapter : IReadAnswer
	{
		IReading reading;

		public DaReadAnswerAdapter(IReading reading)
		{
			this.reading = reading;
		}

		#region IReading Members
		public void OnRead(OpcValue value)
		{
			if (reading == null)
			{
				throw new DoubleReadingException();
			}
			reading.OnRead(value);
			Dispose();
		}
		#endregion

		public void OnRead(int error)
		{
			if (reading == null)
			{
				throw new DoubleReadingException();
			}
			// The error code itself is not passed on; the reader only sees a value of Bad quality.
			reading.OnRead(new OpcValue(OpcQuality.Bad));
			Dispose();
		}

		private void Dispose()
		{
			reading = null;
		}
	}

	public class DoubleReadingException : Exception
	{
		public DoubleReadingException() : 
			base ("Поддерживается только одна операция чтения") {}
	}

	public class ReadAnswerAdapter : IHistorianReadAnswer
	{
		/// <summary>
		/// The COM E_ABORT HRESULT, sent to the HDA reader when the request is cancelled.
		/// </summary>
		private const int E_ABORT = unchecked((int)0x80004004);

		IHdaReading _hdaReading = null;

		public ReadAnswerAdapter(IHdaReading hdareading)
		{
			_hdaReading = hdareading;
		}

		/// <summary>
		/// Throws DoubleReadingException once Dispose has cleared the reader, so any answer after
		/// the first completed one fails.
		/// </summary>
		public IHdaReading hdaReading
		{
			get
			{
				if (_hdaReading == null) throw new DoubleReadingException();
				return _hdaReading;
			}
		}

		#region IReading Members
		public void Cancel()
		{
			hdaReading.OnRead(null, E_ABORT);
			Dispose();
		}

		/// <summary>
		/// Values from answers flagged insufficient pile up here until the final answer delivers
		/// them together.
		/// </summary>
		System.Collections.ArrayList values = new System.Collections.ArrayList();

		public void OnRead(OpcValue[] values)
		{
			FenlaVio.Library.TraceHlp.WriteArgs((object)string.Format("Count: {0}", values == null ? 0 : values.Length));
			if (values != null) this.values.AddRange(values);
			// An error code of 0 marks a successful read.
			this.hdaReading.OnRead(OpcHdaValuesHlp.OpcValuesToHdaValues(this.values), 0);
			Dispose();
		}

		public void OnRead(OpcValue[] values, bool isInsufficient)
		{
			FenlaVio.Library.TraceHlp.WriteArgs((object)string.Format("Count: {0}", values == null ? 0 : values.Length), isInsufficient);
			if (!isInsufficient)
			{
				OnRead(values);
				return;
			}

			if (values != null) this.values.AddRange(values);
		}

		#endregion

		#region IReadAnswer Members

		public void OnRead(int error)
		{
			FenlaVio.Library.TraceHlp.WriteArgs("error", error);
			hdaReading.OnRead(null, error);
			Dispose();
		}

		#endregion

		private void Dispose()
		{
			_hdaReading = null;	
		}
	}

	public class AdviseAnswerAdapter : IHistoricAdviseAnswer
	{
		private const int E_ABORT = unchecked((int)0x80004004);

		IHdaReading hdaReading;

		public AdviseAnswerAdapter(IHdaReading hdareading)
		{
			hdaReading = hdareading;
		}                                                                         
		#region IReading Members
		public void Cancel()
		{
			hdaReading.OnRead(null, E_ABORT);
			Dispose();
		}

		public void OnRead(OpcValue[] values)
		{
			if (values != null)
			{
				this.hdaReading.OnRead(OpcHdaValuesHlp.OpcValuesToHdaValues(values), 0); 
			}
		}

		#endregion

		#region IReadAnswer Members

		public void OnRead(int error)
		{
			hdaReading.OnRead(null, error);
		}

		#endregion

		private void Dispose()
		{
		}

	}
}
