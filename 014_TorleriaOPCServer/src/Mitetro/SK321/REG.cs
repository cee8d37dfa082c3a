using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
	/// <summary>
	/// Регулятор
	/// </summary>
	internal class REG
	{
		//---- ТИПЫ ----
		public enum SensorType
		{
			OPEN  = 0,
			MIDDLE  = 1,
			CLOSE = 2,
			DIST  = 3,
			Size  = 4
		}
		public enum RegTunes			//Кол-во коэф-ов в команде запроса и записи уставок регулятора
					{ Type,		//тип регулятора
					  Param,		//имя входного параметра регулятора
					  NomerKont,	//номер управляющего контакта регулятора
					  NomerKontDp,	//номер индикатора дискретного параметра регулятора
					  DpNZ,			//нормальное состояние дискретного параметра регулятора
					  InvLogic,		//инвертор управляющей логики регулятора
					  GraphikSwitch,//на графике регулятора
					  Tout,			//продолжительность импульсного выхода регулятора
					  ExtTune,		//дополнительные параметры регулятора
					  SizeRegTunes	//Размер массива
					}	
		public enum TTypeReg			//Тип регул€тора
					{ POS_REG  = 0,	//позиционный регул€тор
					  IMP_REG  = 1,	//импульсный регул€тор
					  PID_REG  = 2,	//ПИД-регул€тор
					  NO_REG   = 3,	//регул€тор остсутствует
					  Size     = 4
					}
		public enum TRegSost			//состояние OPEN CLOSE	ZonaS	Nest	
					{ OPEN   = 0,	//позиционный регул€тор		открыт		закрыт	зона	
					  CLOSE  = 1,	//импульсный регул€тор		открыт		закрыт	стоп	
					  ZonaS  = 2,	//ПИД-регул€тор							зона
					  Nest   = 3	//регул€тор остсутствует	закрыт		никуда
					}
		public enum TKontType			//Тип контакта
					{ NORM_RAZOMKN = 0,	//норм. разомкн.
					  NORM_ZAMKN   = 1,	//норм. замкн.
					  NO_SENS      = 2,	//тип не задан
					  NZ_DPkont    = NO_SENS,	//граница значений
					  NZ_DP_Event  = NO_SENS,	//граница значений
					}					
	    public enum TSizeLR_K			//Кол-во информации о регуляторе в массиве ЛоготипаРегулятора
					{ SizeLR_K     = 32
					}
		public enum TSizeRegNastr			//Кол-во параметров в структуре Нормированный параметр
					   { Ust_N    = 0,			//Уставка
						 Ku_N     = 1,			//Зона
						 Diff_N   = 2,			//Д∆
						 ZONE     = 3,			//Зона
						 PERIOD   = 4,			//период
						 POROG    = 5,			//порог
						 T_FRICTION=6,			//T трением
						 SizeRegNastr				//=7
					   }

		//---- КОНСТАНТЫ ----
		public const int _SizeOf       = 54;	//Размер структуры в байтах
		/// <summary>
		/// Byte layout: 4 single bytes + 3 contact types + InvLogic, GraphikSwitch + Reg, NomerReg,
		/// SostReg + 2 ushorts (4) + 7 floats (28) + TDisbalans 9 + NomerKontDpS 1 = 54.
		/// </summary>
		public const int _ModbusSizeOf = 54;	//Размер структуры в регистрах MODBUS
		public const int _QntReg       = 12;	//Количество настроек в структуре
		
		/// <summary>
		/// Contact numbers above this value are stored as NoDp. The value 32 itself is also the "no
		/// indicator" marker set by Clear.
		/// </summary>
		public const int NoDp		   = 32;
		/// <summary>
		/// Control contact numbers above 24 are clamped to this value, which Clear also uses to
		/// mean "no contact".
		/// </summary>
		public const int NoRegOut	   = 24;

		//----- ДАННЫЕ -----
		public  MbAnalogParams.TLongType NameParam;	//Длинное имя параметра ??????
		public  byte					NomerKontDpOp;	//Номер сигнального контакта индикатора открытия запорного устройства
		public  byte					NomerKontDpCl;	//Номер сигнального контакта индикатора закрытия запорного устройства
		public  byte					NomerKont;		//Номер контакта управления запорным устройством. 24 - Контакт отсутствует.
		public  TKontType				DpNZ_O;			//ДПнз открытия
		public  TKontType				DpNZ_Z;			//ДПнз закрытия
		public  TKontType				DpNZ_S;			//ДПнз стопа
		public  byte					InvLogic;		//Инверт. логика
		public	byte					GraphikSwitch;	// 1 - регул€тор участвует в общем графике
		public	TTypeReg				Reg;			//Тип регул€тора
		public	byte					NomerReg;		//Номер регул€тора 1...24
		public	byte					SostReg;		//состо€ние регул€тора 	0 - Открыватель, 1 - Закрыватель, 2 Зона
		public	ushort					Tout;			//- vыхода (0,2 - 200 с)
		public	ushort					ToutTz;			//Tout=0,2 - 200 с
		/// <summary>
		/// The order follows TSizeRegNastr. The length 7 fixes 28 bytes of the layout.
		/// </summary>
		public  float[]					Nastr			= new float[7];	//Ned, Ky, D, MS, PSH, VSH, T
		public	byte					NomerKontDpS;	//Номер сигнального контакта индикатора стоп запорного устройства
		private TDisbalans				Disbalans		= null;

		public  IServices _Services		= null;

		public	String[] _StrRegTypes = new String[]{"ПОЗ", "ИМП", "ПИД", "НЕТ"};
		public  String[] _StrKontType = new String[]{"норм. разомк.", "норм. замк.", "не исп."};
		public  bool     _IsUnknown   = true;

	//----- КОНСТРУКТОРЫ -----
	/// <summary>
	/// Конструктор
	/// </summary>
	public REG(IServices Services)
	{
		this._Services	= Services;

		Disbalans = new TDisbalans(_Services);

		for(int i=0; i<Nastr.GetLength(0); i++)
			Nastr[i] = 0F;

		//Инициализация
		Clear();
	}

	//----- МЕТОДЫ -----
	/// <summary>
	/// Очистка всех данных
	/// </summary>
	public void Clear()
	{
		NameParam		= MbAnalogParams.TLongType.SizeNameParam;
		NomerKontDpOp	= NoDp;
		NomerKontDpCl	= NoDp;
		NomerKont		= NoRegOut;			
		DpNZ_O			= TKontType.NORM_RAZOMKN;
		DpNZ_Z			= TKontType.NORM_RAZOMKN;
		DpNZ_S			= TKontType.NORM_RAZOMKN;
		InvLogic		= 0;		
		GraphikSwitch	= 0;	
		Reg				= TTypeReg.NO_REG;				
		NomerReg		= 0;		
		SostReg			= 0;		
		Tout			= 0;			
		ToutTz			= 0;		
		// Clear leaves NomerKontDpS at 0, while the other indicator contacts are reset to NoDp.
		NomerKontDpS	= 0;
		
		for(int i=0; i<Nastr.GetLength(0); i++)
			Nastr[i] = 0F;

		Disbalans.Clear();
	}
	
	/// <summary>
	/// Заполнение структуры из буфера
	/// </summary>
	public void GetFromBuffer(byte[] buffer, ref int offset)
	{
		byte type;
		type		= buffer[offset++];
		type		= (type < (byte)MbAnalogParams.TLongType.Tpts1 || type > (byte)MbAnalogParams.TLongType.Qgvs2) ? (byte)MbAnalogParams.TLongType.SizeNameParam : type;
		this.NameParam = (MbAnalogParams.TLongType)type;	//Длинное имя параметра
		
		this.NomerKontDpOp			= buffer[offset++];
		if(this.NomerKontDpOp > NoDp)
			this.NomerKontDpOp	    = NoDp;
		this.NomerKontDpCl			= buffer[offset++];
		if(this.NomerKontDpCl > NoDp)
			this.NomerKontDpCl	    = NoDp;
		this.NomerKont			    = buffer[offset++];
		if(this.NomerKont > NoRegOut)
			this.NomerKont	        = NoRegOut;			
		type		= buffer[offset++];
		// Unlike Clear, which uses NORM_RAZOMKN, a bad code here becomes NO_SENS. Example: byte 5
		// maps to NO_SENS, while byte 1 stays NORM_ZAMKN.
		type		= (type < (byte)TKontType.NORM_RAZOMKN || type > (byte)TKontType.NO_SENS) ? (byte)TKontType.NO_SENS : type;
		this.DpNZ_O					= (TKontType)type;//ДПнз открытия
		type		= buffer[offset++];
		type		= (type < (byte)TKontType.NORM_RAZOMKN || type > (byte)TKontType.NO_SENS) ? (byte)TKontType.NO_SENS : type;
		this.DpNZ_Z					= (TKontType)type;//ДПнз закрытия
		type		= buffer[offset++];
		type		= (type < (byte)TKontType.NORM_RAZOMKN || type > (byte)TKontType.NO_SENS) ? (byte)TKontType.NO_SENS : type;
		this.DpNZ_S					= (TKontType)type;//ДПнз стопа
		this.InvLogic				= buffer[offset++];		
		this.GraphikSwitch			= buffer[offset++];	
		type		= buffer[offset++];
		type		= (type < (byte)TTypeReg.POS_REG || type > (byte)TTypeReg.NO_REG)       ? (byte)TTypeReg.NO_REG      : type;
		this.Reg					= (TTypeReg)type;//Тип регулятора
		this.NomerReg				= buffer[offset++];				
		this.SostReg				= buffer[offset++];				
		this.Tout					= Service.GetAndReverseUshortFromArray(buffer, offset, _Services);	offset += 2;
		this.ToutTz					= Service.GetAndReverseUshortFromArray(buffer, offset, _Services);	offset += 2;

		for(int i=0; i<Nastr.GetLength(0); i++)
		{
			this.Nastr[i]			= Service.GetAndReverseSingleFromArray(buffer, offset, _Services);	offset += 4;
		}

		// The PID state is embedded mid-record and moves offset by 9 bytes before the final
		// contact byte.
		this.Disbalans.GetFromBuffer(buffer, ref offset);

		// Comes last on the wire, after the PID state.
		this.NomerKontDpS			= buffer[offset++];
		if(this.NomerKontDpS > NoDp)
			this.NomerKontDpS	    = NoDp;

		this._IsUnknown = false;
	}
	}
}
