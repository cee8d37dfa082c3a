/*
 * Describes one analog sensor channel: a short kind code, a long parameter code and a TPsens
 * sensor record. The constructor creates the TPsens and calls Clear, which sets both codes to
 * their out-of-range markers. GetFromBuffer reads the two code bytes and hands the same offset to
 * TPsens, so the record is decoded in one pass and offset ends just past it.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
	/// <summary>
	/// Длинное имя параметра
	/// </summary>
	internal class MbAnalogParams
	{
		//---- ТИПЫ ----
		public enum SensorTune
		{
			LongType = 0,
			Type,
			tn,
			tv,
			Hv,
			WesImp,	 	//kx
			MaxVal,		//Pmax
			MinVal,		//Pmin
			TFiltr,
			AvV,  		//P1v
			AvN,  		//P1n
			PrV,		//tU1v
			PrN,		//tU1n
			SizeTune	//=13
		}

		public enum TShortType		//Короткое имя параметра
		{
					 TEMPERATURE = 0,	//Температура
					 PRESSURE    = 1,	//Давление
					 DISCHARGE   = 2,	//Расход
					 LEVEL       = 3,	//Уровень
					 NO_PARAM    = 4
		}
		
		public enum TLongType		//Длинное имя параметра
		{
						 Tpts1 	    = 0,
						 Tpts2 	    = 1,
						 Tpts3	    = 2,
						 Tots1       = 3,
						 Tots2   	= 4,
						 Tots3   	= 5,
						 Tpso1   	= 6,
						 Tpso2   	= 7,
						 Tpso3   	= 8,
						 Toso1   	= 9,
						 Toso2   	= 10,
						 Toso3   	= 11,
						 Tpgv1	   	= 12,
						 Tpgv2	   	= 13,
						 Tpgv3	   	= 14,
						 Togv1	   	= 15,
						 Togv2	   	= 16,
						 Togv3	   	= 17,
						 Tnv		= 18,
						 Ppso1   	= 19,
						 Ppso2   	= 20,
						 Ppso3   	= 21,
						 Poso1	 	= 22,
						 Poso2	 	= 23,
						 Poso3	 	= 24,
						 Ppts1	 	= 25,
						 Ppts2	 	= 26,
						 Ppts3	 	= 27,
						 Pots1	 	= 28,
						 Pots2	 	= 29,
						 Pots3	 	= 30,
						 Phv1	 	= 31,
						 Phv2	 	= 32,
						 Phv3	 	= 33,
						 Ppgv1	 	= 34,
						 Ppgv2	 	= 35,
						 Ppgv3	 	= 36,
						 Pogvs1	 	= 37,
						 Pogvs2	 	= 38,
						 Pogvs3	 	= 39,
						 Ppodp1	 	= 40,
						 Ppodp2	 	= 41,
						 Ppodp3	 	= 42,
						 Hdr	 	= 43,
						 Hbak1	 	= 44,
						 Hbak2	 	= 45,
						 Hbak3	 	= 46,
						 Qpts1  	= 47,
						 Qpts2  	= 48,
						 Qpso1	 	= 49,
						 Qpso2	 	= 50,
						 Qgvs1	 	= 51,
						 Qgvs2	 	= 52,
						 SizeNameParam = 53
		}
		
		/// <summary>
		/// 18 slots: 16 physical analog values, then two converter output frequencies; this is the
		/// same count as AnalogValuesArray._Vals.
		/// </summary>
		public enum TSizeWork		//Кол-во параметров в структуре Рабочий Параметр
		{
						  Analog1  = 0,			//физические параметры
						  Analog2,
						  Analog3,
						  Analog4,
						  Analog5,
						  Analog6,
						  Analog7,
						  Analog8,
						  Analog9,
						  Analog10,
						  Analog11,
						  Analog12,
						  Analog13,
						  Analog14,
						  Analog15,
						  Analog16,
						  Freq17,	 			//выходная частота на ПЧ
						  Freq18,
						  SizeWork				//=18
		}
		
		public enum TSizeParN		//Кол-во параметров в структуре Нормированный параметр
		{
						  aW       = 0,			//текущее значение
						  aN,
						  pW,
						  pN,
						  SizeParN				//=4
		}

		//----- КОНСТАНТЫ -----
		public const int _SizeOf         = 29;	//Размер структуры в байтах
		public const int _ModbusSizeOf   = 30;	//Размер структуры в регистрах MODBUS

		//----- ДАННЫЕ -----
		public MbAnalogParams.TShortType	   _ShortType;		//Короткое имя параметра
		public MbAnalogParams.TLongType	   _LongType;		//Длинное имя параметра
		public  IServices _Services		= null;

		/// <summary>
		/// Names follow the same order as TLongType, 53 entries, so index (int)_LongType gives the
		/// name for codes 0 to 52; SizeNameParam (53) has no entry.
		/// </summary>
		public  String[] _StrAnalogParamNames = new String[] {	"Тптc-1", "Тптc-2", "Тптc-3",
			"Тотс-1", "Тотс-2", "Тотс-3", "Тпсо-1", "Тпсо-2", "Тпсо-3", "Тосо-1", "Тосо-2", "Тосо-3",
			"Тпгв-1", "Тпгв-2", "Тпгв-3", "Тогв-1", "Тогв-2", "Тогв-3", "Тнв", "Pпсо-1", "Pпсо-2", "Pпсо-3",
			"Pосо-1", "Pосо-2", "Pосо-3", "Pптc-1", "Pптc-2", "Pптc-3", "Pотc-1", "Pотc-2", "Pотc-3",
			"Pхв-1",  "Pхв-2",  "Pхв-3",  "Pпгв-1", "Pпгв-2", "Pпгв-3", "Pогв-1", "Pогв-2", "Pогв-3",
			"Pпод-1", "Pпод-2", "Pпод-3", "Hв дп", "Hв рб-1", "Hв рб-2", "Hв рб-3", "Qптc-1", "Qптc-2", 
			"Qпсо-1", "Qпсо-2", "Qпгв-1", "Qпгв-2"};

		public string[] _PSensorList = new string[]{ "0-5мА", "0-20мА", "4-20мА" };	//ТИП ДАТЧИКА

		public  TPsens        _Ncx		= null;			//Структура датчика
		public  bool          _IsUnknown			= true;
	
	//----- КОНСТРУКТОРЫ -----
	/// <summary>
	/// Конструктор
	/// </summary>
	public MbAnalogParams(IServices Services)
	{
		this._Services	= Services;

		// Created once here and reused: Clear and GetFromBuffer work on this same instance.
		this._Ncx = new TPsens(_Services);

		//Инициализация
		Clear();
	}

	//----- МЕТОДЫ -----
	/// <summary>
	/// Очистка всех данных
	/// </summary>
	public void Clear()
	{
		// NO_PARAM and SizeNameParam act as "no value" markers, the same ones GetFromBuffer
		// substitutes for out-of-range codes.
		_ShortType			= TShortType.NO_PARAM;
		_LongType			= TLongType.SizeNameParam;

		_Ncx.Clear();
	}
	/// <summary>
	/// Заполнение структуры из буфера
	/// </summary>
	public void GetFromBuffer(byte[] buffer, ref int offset)
	{
		// Reads 2 bytes here plus the 27 that TPsens.GetFromBuffer consumes, 29 in all, matching
		// _SizeOf.
		byte type;
		type				= buffer[offset++];
		// Codes above 4 are replaced by NO_PARAM: byte 7 becomes NO_PARAM, byte 2 stays DISCHARGE.
		type				= (type < (byte)TShortType.TEMPERATURE || type > (byte)TShortType.NO_PARAM) ? (byte)TShortType.NO_PARAM    : type;
		this._ShortType	 	= (TShortType)type;
		
		type				= buffer[offset++];
		// Long codes above 52 (Qgvs2) become SizeNameParam; e.g. byte 60 is stored as 53.
		type				= (type < (byte)TLongType.Tpts1 || type > (byte)TLongType.Qgvs2)        ? (byte)TLongType.SizeNameParam : type;
		this._LongType		= (TLongType)type;

		// Continues at the offset just past the two code bytes; offset comes back advanced past
		// the sensor fields.
		this._Ncx.GetFromBuffer(buffer, ref offset);

		// Set only after the whole record is read, so an exception from a too-short buffer leaves
		// it true on a first read.
		this._IsUnknown = false;
	}
	}
}
