/*
 * Supplies descriptor-driven size arithmetic, a generic byte-array reader, a display decoder and
 * the descriptor types themselves. INFO_MODBUS.GetFromBuffer fills a descriptor, including its
 * nested ANALIS_CODE range. MitetroService then turns those values into byte counts that readers
 * use to decide how much to copy and how far to move the shared offset. The non-standard layout
 * takes sizes directly from SizeInfoStruct and SizeModbStruct, while the standard layout uses
 * RealSizeStruct, rounded up to even for padded sizes. DisplayModified reads raw bytes through
 * ByteValuesArray first, then decodes them.
 */
using System;
using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;
using Torleria.OPC.Server;

namespace Torleria.OPC.Server.Mitetro
{
	#region Служебный класс

	internal class MitetroService
	{
		/// <summary>
		/// For example, in the standard layout with range 10..40 and RealSizeStruct 11, the result
		/// is 30·2/12 = 5 by integer division; the non-standard layout would give 30.
		/// </summary>
		public static int GetMaxStructCnt(INFO_MODBUS info, bool IsStandartModbus)
		{
			int		i_Res = 0;

			if(IsStandartModbus == false)
			{
				i_Res = info.AnalisCode.PredelCode[1] - 
						info.AnalisCode.PredelCode[0];
			}
			else
				i_Res = (info.AnalisCode.PredelCode[1] - 
						info.AnalisCode.PredelCode[0])*2/
						(info.RealSizeStruct + (info.RealSizeStruct%2));

			return i_Res;
		}
		public static int GetStructSize(INFO_MODBUS info, bool IsStandartModbus)
		{
			if(IsStandartModbus == false)
			{
				return info.SizeInfoStruct;
			}
			else
				return info.RealSizeStruct;
		}
		/// <summary>
		/// Odd sizes round up by one: 11 becomes 12 and 65 becomes 66, while 6 stays 6.
		/// </summary>
		public static int GetModbusStructSize(INFO_MODBUS info, bool IsStandartModbus)
		{
			if(IsStandartModbus == false)
			{
				return info.SizeModbStruct;
			}
			else
				return info.RealSizeStruct + (info.RealSizeStruct%2);
		}
	}

	#endregion Служебный класс

	#region Массив char-ов

	/// <summary>
	/// Capacity is fixed at 100 bytes, so a read that needs a higher index throws
	/// IndexOutOfRangeException; reads overwrite only the indices they copy.
	/// </summary>
	internal class ByteValuesArray
	{
		public byte[]	_Vals = new byte[100];
		public int		_UsedParamsCnt = 0;
		public bool		_IsUnknown = true;

		public ByteValuesArray()
		{
			for(int i=0;i<_Vals.GetLength(0);i++)
				_Vals[i] = 0;

			Clear();
		}

		public void Clear()
		{
			_UsedParamsCnt = 0;
			for(int i=0;i<_Vals.GetLength(0);i++)
				_Vals[i] = 0;
		}

		/// <summary>
		/// IsMemberOfStruct chooses between advancing by the raw size and advancing by the padded
		/// size in the non-standard layout, and between one record and a whole range in the
		/// standard layout.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, 
			bool IsMemberOfStruct, bool IsStandartModbus)
		{
			int			i = 0;

			if(IsStandartModbus == false)
			{
				// Copies through a separate index, so offset moves only in the advance below.
				int	i_StartOffset = (int)offset;

				for(i=0;i<MitetroService.GetStructSize(InfoModbus, IsStandartModbus);i++)
					_Vals[i] = buffer[i_StartOffset++];

				// For example, with SizeInfoStruct 35 and SizeModbStruct 36, a member advances 35
				// bytes and a standalone block advances 36.
				if(IsMemberOfStruct)
					offset += (UInt16)MitetroService.GetStructSize(InfoModbus, IsStandartModbus);
				else
					offset += (UInt16)MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
			}
			else
			{
				// Copies RealSizeStruct bytes and advances offset by exactly that, with no
				// padding.
				if(IsMemberOfStruct)
				{
					for(i=0;i<InfoModbus.RealSizeStruct;i++)
						_Vals[i] = buffer[offset++];
				}
				else
				{
					// Copies count × padded size bytes back to back; for example, 5 records of 12
					// bytes fill _Vals[0..59] and advance offset by 60.
					int	i_MaxStructCnt = MitetroService.GetMaxStructCnt(InfoModbus, IsStandartModbus);
					int	i_ModbSize = MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);

					for(i=0;i<i_MaxStructCnt;i++)
						for(int j=0;j<i_ModbSize;j++)
							_Vals[i*i_ModbSize + j] = buffer[offset++];
				}
			}

			_IsUnknown=false;
		}
	}

	#endregion Массив char-ов

	#region Отображенние на индикаторе

	/// <summary>
	/// Bytes 0 to 31 of the raw array become text, byte 33 gives _CursorPos, and byte 34 gives
	/// _Mode.
	/// </summary>
	internal class DisplayModified
	{
		public enum	TKeyCodes : int {right=0, left, down, up, enter, wdown, wup, menu, stop, extmenu, 
									pusk, size_key_code}; 
		public const int			_ContentSize = 32;

		public AlvaVio.MasterOpc.Common.IServices		_Services = null;

		public ByteValuesArray		_Display = new ByteValuesArray();
		public string				_Content = "";
		public int					_CursorPos = 0;
		public int					_Mode = 0;
		public int					_KeyCode = 0;
		public bool					_IsUnknown = true;

		public DisplayModified(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services = Services;
		}

		public void Clear()
		{
			_Display.Clear();
			_Content = "";
			_CursorPos = 0;
			_Mode = 0;
			_KeyCode = 0;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, 
			bool IsMemberOfStruct, bool IsStandartModbus)
		{
			_Display.GetFromBuffer(buffer, ref offset, InfoModbus, IsMemberOfStruct, IsStandartModbus);

			char[]		ch_Aux = new char[_ContentSize];
				
			// Each byte becomes a char with the same numeric value, for example 0xC0 becomes
			// U+00C0, and code page 1251 is passed to the conversion.
			for(int i=0;i<_ContentSize;i++)
			{
				ch_Aux[i] = (char)'\0';
				ch_Aux[i] = (char)_Display._Vals[i];
			}

			_Content=Service.ConvertCharsToString(ch_Aux, 1251, _Services);

			// Indexes 33 and 34 are read whatever the copy length; if the read was shorter, they
			// keep zeros from Clear or earlier values.
			_CursorPos = _Display._Vals[33];

			_Mode = _Display._Vals[34];
			_IsUnknown=false;
		}
	}

	#endregion Отображенние на индикаторе

	#region Информация о структурах Modbus
	/// <summary>
	/// Two ushorts then one byte, 2·2 + 1 = 5 bytes; the pair bounds the range that GetMaxStructCnt
	/// measures.
	/// </summary>
	internal class ANALIS_CODE
	{
		public const int			_SizeOf = 5;

		public AlvaVio.MasterOpc.Common.IServices		_Services=null;

		public UInt16[]								PredelCode = new UInt16[2];
		public byte									RegimSlave;

		public ANALIS_CODE(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services=Services;

			for(int i=0;i<PredelCode.GetLength(0);i++)
				PredelCode[i] = 0;
		}

		public void Clear()
		{
			for(int i=0;i<PredelCode.GetLength(0);i++)
				PredelCode[i] = 0;

			RegimSlave = 0;
		}

		/// <summary>
		/// Reads at offset and offset + 2 before the mode byte, so offset ends 5 bytes further on.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			for(int i=0;i<2;i++)
			{
				PredelCode[i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
				offset += 2;
			}

			RegimSlave = buffer[offset++];
		}
	}

	/// <summary>
	/// The old layout is 1 + 3·2 + 5 = 12 bytes; the standard layout adds RealSizeStruct (2 bytes)
	/// and four reserve bytes, for a total of 18.
	/// </summary>
	internal class INFO_MODBUS
	{
		public const int			_SizeOfOld = 12;
		public const int			_ModbusSizeOfOld =12;
		public const int			_SizeOf = 18;
		public const int			_ModbusSizeOf = 18;

		public AlvaVio.MasterOpc.Common.IServices		_Services = null;

		public byte				 NameCode;
		public UInt16			 AddrInfoStruct;
		public UInt16			 SizeInfoStruct;
		public UInt16			 SizeModbStruct;
		public ANALIS_CODE		 AnalisCode = null;
		public UInt16			 RealSizeStruct;
		public byte[]			 Rezerw = new byte[4];

		public INFO_MODBUS(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services = Services;
			AnalisCode = new ANALIS_CODE(_Services);
		}

		public void Clear()
		{
			NameCode = 0;
			AddrInfoStruct = 0;
			SizeInfoStruct = 0;
			SizeModbStruct = 0;
			AnalisCode.Clear();
			RealSizeStruct = 0;
			for(int		i=0;i<Rezerw.GetLength(0);i++)
				Rezerw[i]=0;
		}

		public void GetFromBuffer(byte[] buffer, ref int offset, bool IsStandartModbus)
		{
			NameCode = buffer[offset++];
			AddrInfoStruct = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset+=2;
			SizeInfoStruct = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset+=2;
			SizeModbStruct = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset+=2;
			AnalisCode.GetFromBuffer(buffer, ref offset);
			// Only the standard layout carries these fields, so in the other layout offset
			// advances 12 and RealSizeStruct and Rezerw keep their previous values.
			if(IsStandartModbus)
			{
				RealSizeStruct = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
				offset+=2;
				for(int		i=0;i<Rezerw.GetLength(0);i++)
					Rezerw[i]=buffer[offset++];
			}
		}
	}
	#endregion Информация о структурах Modbus
}
