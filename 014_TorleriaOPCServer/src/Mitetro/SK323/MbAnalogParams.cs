/*
 * Holds one analog channel's description as read from an SK323 device: a short category
 * (_ShortType), a specific parameter type (_LongType) and the sensor settings in a TPsens.
 * GetFromBuffer reads one byte for each type, then lets TPsens read its own fields from the same
 * offset, and finally marks the record as known. Type bytes out of range are replaced by the
 * NO_PARAM and SizeNameParam values, which are also the values Clear sets.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	/// <summary>
	/// Summary description for MbAnalogParams
	/// </summary>
	internal class MbAnalogParams
	{
		/// <summary>
		/// 29 matches the bytes GetFromBuffer consumes: two type bytes plus TPsens._SizeOf (27).
		/// </summary>
		public const int			_SizeOf = 29;
		/// <summary>
		/// This is 29 rounded up to the next even number, which is 15 two-byte Modbus registers.
		/// </summary>
		public const int			_ModbusSizeOf = 30;

		public AlvaVio.MasterOpc.Common.IServices _Services;

		/// <summary>
		/// Counts 16 analog inputs and 2 frequency inputs, with SizeWork (18) as the total.
		/// </summary>
		public enum TSizeWork
		{
			Analog1						= 0,
			Analog2						= 1,
			Analog3						= 2,
			Analog4						= 3,
			Analog5						= 4,
			Analog6						= 5,
			Analog7						= 6,
			Analog8						= 7,
			Analog9						= 8,
			Analog10					= 9,
			Analog11					= 10,
			Analog12					= 11,
			Analog13					= 12,
			Analog14					= 13,
			Analog15					= 14,
			Analog16					= 15,
			Freq17						= 16,
			Freq18						= 17,
			SizeWork					= 18
		};
				
		/// <summary>
		/// The 14 names are in the same order as TLongType 0 to 13, so indexing by (int)_LongType
		/// gives the name. SizeNameParam (14) has no entry.
		/// </summary>
		public string[] _StrAnalogParamNames = new String[]{"Тпсв", "Тнв", "Тхво", "Рд", "Нд", "pНд", "дРфх", "Рфх", "Тд", "Тд1", "Rпсв", "Iхво", "Iд", "Iнд"};

		public enum TShortType
		{
			TEMPERATURE				= 0,
			PRESSURE				= 1,
			DISCHARGE				= 2,
			LEVEL					= 3,
			NO_PARAM				= 4
		};
		public TShortType			_ShortType;

		public enum TLongType
		{
			Tpts						= 0,
			Tnv							= 1,
			Txwo						= 2,
			Pd							= 3,
			Hd							= 4,
			pH							= 5,
			dPfxwo						= 6,
			Pfxwo						= 7,
			Td							= 8,
			Td1							= 9,
			Rpcw						= 10, // Сопротивление датчика наружной температуры
			Ixwo						= 11,
			Id							= 12,
			Ind							= 13,
			/// <summary>
			/// SizeNameParam is used as the "no type" value by Clear and by GetFromBuffer.
			/// </summary>
			SizeNameParam				= 14
		};
		public TLongType			_LongType;

		public string[] _PSensorList = new String[]{"0-5мА", "0-20мА", "4-20мА"};
		public TPsens _Ncx;

		public enum TSizeParN
		{
			aW							= 0,
			aN							= 1,
			pW							= 2,
			pN							= 3,	
			SizeParN					= 4	
		};

		public enum SensorTune
		{
			LongType					= 0,	// Тип параметра (GVS_Ncx::Type): NameParam_SK323
			Type						= 1,	// Вид датчика: (AI_I_0_5,AI_I_0_20,AI_I_4_20,AI_R,AI_F). 
			tn							= 2,	// minval (GVS_Ncx::Min)
			tv							= 3,	// maxval (GVS_Ncx::Max)
			Hv							= 4,	// minigipster	TIP_TUNES_OPC (GVS_Ncx::Hwc)
			WesImp						= 5,	// WesImp		TIP_TUNES_OPC (GVS_Ncx::WesImp)
			MaxVal						= 6,	// maxVal
			MinVal						= 7,	// minVal
			TFiltr						= 8,	// tFiltr		TIP_TUNES_OPC (GVS_Ncx::tFiltr)
			AvV							= 9,	// mGluhV		TIP_TUNES_OPC (GVS_Ncx::tUstWork[0])
			AvN							= 10,	// mGluhN		TIP_TUNES_OPC (GVS_Ncx::tUstWork[1])
			PrV							= 11,	
			PrN							= 12,	
			SizeTune					= 13	
		};

		// Признак первоначальной инициализации (только что после запуска сервера)
		public bool					_IsUnknown = true;

		// Конструктор класса MbAnalogParams
		public MbAnalogParams(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services = Services;
			_Ncx = new TPsens(_Services);

			Clear();
		}
		// Функция, очищающая данные
		public void Clear()
		{
			_ShortType = MbAnalogParams.TShortType.NO_PARAM;
			_LongType = MbAnalogParams.TLongType.SizeNameParam;
			_Ncx.Clear();
		}
		// Извлекает из буфера значения атрибутов, считанных из устройства
		public void GetFromBuffer(Byte[] buffer, ref int offset)
		{
			Byte tempByte;

			tempByte = buffer[(offset)++];
			// Any byte above NO_PARAM (4) is stored as NO_PARAM. For example, 7 becomes NO_PARAM.
			tempByte = (tempByte < 0 || tempByte > (Byte)MbAnalogParams.TShortType.NO_PARAM) ? (Byte)MbAnalogParams.TShortType.NO_PARAM : tempByte;
			this._ShortType = (MbAnalogParams.TShortType)tempByte;

			tempByte = buffer[(offset)++];
			// Any byte above SizeNameParam (14) is stored as SizeNameParam.
			tempByte = (tempByte < 0 || tempByte > (Byte)MbAnalogParams.TLongType.SizeNameParam) ? (Byte)MbAnalogParams.TLongType.SizeNameParam : tempByte;
			this._LongType = (MbAnalogParams.TLongType)tempByte;

			// The sensor settings follow directly after the two type bytes, starting at the
			// advanced offset.
			_Ncx.GetFromBuffer(buffer, ref offset);

			// Clear does not reset this flag, so once data has been read the record stays marked
			// as known.
			_IsUnknown = false; // Обновляем значение _IsUnknown
		}
	} // MbAnalogParams Class
}
