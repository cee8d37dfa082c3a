/*
 * Reads fixed-count groups of numbers from a controller reply into holder arrays. Each
 * GetFromBuffer converts consecutive values from the caller's offset through Service helpers and
 * advances that shared offset by each value's width. The groups must therefore be read in the
 * order they occur in the buffer. No descriptor or padding is involved: each array length fixes
 * the size of its group, and _IsUnknown becomes false once a group has been read.
 */
using System;
using AlvaVio.MasterOpc.Common;
using Torleria.OPC.Server;

namespace Torleria.OPC.Server.Vkg2
{
	#region Показания о расходе теплоносителей

	/// <summary>
	/// Three 4-byte floats, so a read consumes 12 bytes.
	/// </summary>
	internal class TreatyPipeValues
	{
		public bool									_IsUnknown = true;
		public AlvaVio.MasterOpc.Common.IServices		_Services = null;
		public float[]								_vals = new float[3];

		public TreatyPipeValues(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services = Services;

			for(int i=0;i<_vals.GetLength(0);i++)
				_vals[i] = 0.0f;

			Clear();
		}

		public void Clear()
		{
			for(int i=0;i<_vals.GetLength(0);i++)
				_vals[i] = 0.0f;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			for(int i=0;i<_vals.GetLength(0);i++)
			{
				float	f = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				_vals[i] = f;
				offset += 4;
			}

			_IsUnknown = false;
		}
	}

	#endregion Показания о расходе теплоносителей

	#region Показания расхода теплоносителей

	/// <summary>
	/// Stores all nine values as double, even those read as 4-byte floats.
	/// </summary>
	internal class PipeValues
	{
		public const int							_ValsCnt = 9;

		public bool									_IsUnknown = true;
		public AlvaVio.MasterOpc.Common.IServices		_Services = null;

		public double[]								_vals = new double[_ValsCnt];

		public PipeValues(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services = Services;

			for(int i=0;i<_vals.GetLength(0);i++)
				_vals[i] = 0.0;

			Clear();
		}

		public void Clear()
		{
			for(int i=0;i<_vals.GetLength(0);i++)
				_vals[i] = 0.0;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset, bool IsItogo)
		{
			int[]	b = null;
			// With IsItogo, entries 4 and 5 are 8-byte doubles and the rest are floats, so the
			// group spans 7·4 + 2·8 = 44 bytes; otherwise it spans 9·4 = 36.
			if(IsItogo)
				b = new int[_ValsCnt]{0, 0, 0, 0, 1, 1, 0, 0, 0};
			else
				b = new int[_ValsCnt]{0, 0, 0, 0, 0, 0, 0, 0, 0};

			for(int i=0;i<_vals.GetLength(0);i++)
			{
				if(b[i] == 0)
				{
					float		us_f = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
					_vals[i] = us_f;
					offset+=sizeof(Single);
				}
				else
				{
					double		us_d=Service.GetAndReverseDoubleFromArray(buffer, offset, _Services);
					_vals[i] = us_d;
					offset+=sizeof(Double);
				}
			}

			_IsUnknown=false;
		}
	}

	#endregion Показания расхода теплоносителей

	#region Показания давлений теплоносителей

	/// <summary>
	/// Eleven 2-byte unsigned values, so a read consumes 22 bytes.
	/// </summary>
	internal class PipeNs
	{
		public bool									_IsUnknown = true;
		public AlvaVio.MasterOpc.Common.IServices		_Services = null;

		public UInt16[]								_vals = new UInt16[11];

		public PipeNs(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services = Services;

			for(int i=0;i<_vals.GetLength(0);i++)
				_vals[i] = 0;

			Clear();
		}

		public void Clear()
		{
			for(int i=0;i<_vals.GetLength(0);i++)
				_vals[i] = 0;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			for(int i=0;i<_vals.GetLength(0);i++)
			{
			 	UInt16			us_f = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			 	_vals[i] = us_f;	
				offset += 2;
			}

			_IsUnknown = false;
		}
	}

	#endregion Показания давлений теплоносителей

	#region Показания удаленных прессостатов

	/// <summary>
	/// Eight 4-byte floats, so a read consumes 32 bytes; _IsUnknown is cleared inside the loop,
	/// which always runs because the array is never empty.
	/// </summary>
	internal class ExtSensPValues
	{
		public bool									_IsUnknown = true;
		public AlvaVio.MasterOpc.Common.IServices		_Services = null;

		public float[]								_vals = new float[8];

		public ExtSensPValues(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services = Services;

			for(int i=0;i<_vals.GetLength(0);i++)
				_vals[i] = 0.0f;

			Clear();
		}

		public void Clear()
		{
			for(int i=0;i<_vals.GetLength(0);i++)
				_vals[i] = 0.0f;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			for(int i=0;i<_vals.GetLength(0);i++)
			{
				float			us_f = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				_vals[i] = us_f;
				offset += 4;
				_IsUnknown = false;
			}
		}
	}

	#endregion Показания удаленных прессостатов
}
