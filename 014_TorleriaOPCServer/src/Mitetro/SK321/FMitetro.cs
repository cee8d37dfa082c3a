using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
	/// <summary>
	/// Параметры струкутуры ГСН
	/// </summary>
	class NasosGr
	{
		/// <summary>
		/// Field sizes in bytes for firmware below version 66: 1+1+1+12+2+1+1+1+1 = 21. The three
		/// floats in Nastr take the 12.
		/// </summary>
		public const int _SizeOfBefore42 = (	1	+ 	1	+ 	1	+
			12	+ 	2	+ 	1	+ 	1	+	1	+	1);
		/// <summary>
		/// The Modbus image stays 22 bytes even when only 21 are parsed. GetFromBuffer relies on
		/// this value to skip the trailing padding.
		/// </summary>
		public const int	_ModbusSizeOfBefore42 = 22;
		/// <summary>
		/// Field sizes from version 66 on: the 21 bytes above plus one byte for ToutDdBefore,
		/// giving 22.
		/// </summary>
		public const int	_SizeOf		= (	1	+ 	1	+ 	1	+
			12	+ 	2	+ 	1	+ 	1	+	1	+ 		1	+	1);
			
		public const int	_ModbusSizeOf = 22;
		public const int	_MaxNasosCnt = 16;

		/// <summary>
		/// The order of these labels follows TSizeNasos. The sentinel SizeNasos has no label.
		/// </summary>
		public string[]				_StrSizeNasos = {"Мхв", "Мсо", "Мпод", "Мрц", "Мтс", "Мгв", "Мдр"};
		/// <summary>
		/// The order of these labels follows Regim. The sentinel Regim.Size has no label.
		/// </summary>
		public string[]				_StrRegim = {"Вкл./Выкл. от регулятора (раб. не пост.)", "Вкл./Выкл. по пред. уставкам параметра (раб. пост.)",
						"Вкл./Выкл. по собств. уставке +-d (раб. пост.)", "Работает постоянно"};
		public enum TSizeNasos
		{
			NasosXw,
			NasosSo,
			NasosPdp,
			NasosRc,
			NasosTs,
			NasosGWS,
			NasosDr,
			/// <summary>
			/// Sentinel value. NameGr is set to it when cleared and when the controller sends an
			/// out-of-range code.
			/// </summary>
			SizeNasos
		}
		public enum TSizeUstNasos
		{
			UstNasos,
			DeltaUstNasosN,
			DeltaUstNasosW,
			SizeUstNasos
		}
		public enum Regim
		{
			/// <summary>
			/// Вкл./Выкл. от регулятора (раб. не пост.)
			/// </summary>
			Nasos_Regul,
			/// <summary>
			/// Вкл./Выкл. по пред. уставкам параметра (раб. пост.)
			/// </summary>
			Nasos_Const_Param,
			/// <summary>
			/// Вкл./Выкл. по собств. уставке +-d (раб. пост.)
			/// </summary>
			Nasos_NoRegul,
			/// <summary>
			/// Работает постоянно
			/// </summary>
			Nasos_Const_NoParam,
			/// <summary>
			/// Sentinel value. ConstWork is set to it when cleared and when the controller sends an
			/// out-of-range code.
			/// </summary>
			Size
		}

		public enum Tune
		{
			/// <summary>
			/// Размер параметра
			/// </summary>
			Param,
			/// <summary>
			/// Назначение
			/// </summary>
			Purpose,
			/// <summary>
			/// Да/Нет
			/// </summary>
			IsAvar,
			/// <summary>
			/// регим работы
			/// </summary>
			Regim,
			/// <summary>
			/// Количество насосов
			/// </summary>
			NasosCnt,
			/// <summary>
			/// уставка
			/// </summary>
			Ustavka,
			DeltaN,
			DeltaV,
			/// <summary>
			/// Задержка АВР
			/// </summary>
			ToutAvr,
			ToutDdBefore,
			Size
		}



		/// <summary>
		/// Set to false only after a record has been parsed successfully. Clear does not reset it.
		/// </summary>
		public bool _IsUnknown = true;
		public IServices	_Services = null;

		public	TSizeNasos		NameGr = TSizeNasos.SizeNasos;
		public	MbAnalogParams.TLongType		Param = MbAnalogParams.TLongType.SizeNameParam;	// Параметр для управления насосной группой.
		public	byte			Offset = 0;			// Номер параметра для управления насосной группой.
		public	byte			YesAwarOstanow = 0;	// : 0=запрет работы насосной группы, если оставлен один насос, 1=авторизация насосной группы.
		public	Regim			ConstWork = Regim.Size;		// Режим работы насосной группы.
		public	byte			Qnt = 0;				// Количество работающих насосов. (1...16).
		/// <summary>
		/// Three setpoint floats, read in order and 4 bytes each. The indexes appear to follow
		/// TSizeUstNasos.
		/// </summary>
		public	float[]			Nastr = new float[3];
		public	ushort			TContrResurs = 0;	// Контрольный ресурс работы насоса в часах.
		public	byte			ToutAWR = 0;		// 	Задержка перекл. для насосной группы, сек
		public	byte			ToutDdBefore = 0;

		public NasosGr( IServices Services )
		{
			_Services = Services;
			 for( int i = 0; i < Nastr.Length; i++ )
			{
				Nastr[i] = 0.0F;
			}
			 Clear();
		}
		public void Clear()
		{
			 NameGr = TSizeNasos.SizeNasos;
			 Param = MbAnalogParams.TLongType.SizeNameParam;
			 Offset = 0;
			 YesAwarOstanow = 0;
			 ConstWork = Regim.Size;
			 Qnt = 0;
			 for( int  i = 0; i < Nastr.Length; i++ )
			{
				Nastr[i] = 0.0F;
			}
			 TContrResurs = 0;
			 ToutAWR = 0;
			 ToutDdBefore = 0;
 		}
		/// <summary>
		/// Parses one pump-group record starting at offset and moves offset to the start of the
		/// next record. Throws UserException before reading anything if the size reported by the
		/// controller does not match the layout for SoftwareVersion.
		/// </summary>
		public void	GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus, byte SoftwareVersion)
		{
			 // Firmware version 66 is the boundary between the 21-byte and the 22-byte layout.
			 if (SoftwareVersion < 66)
			 {
				 if( MitetroService.GetStructSize( InfoModbus, IsStandartModbus ) != _SizeOfBefore42 )
				 {
					throw new UserException("Недопустимый размер структуры системы!", _Services);
				}
			 }
			 else
			 {
				if( MitetroService.GetStructSize( InfoModbus, IsStandartModbus ) != _SizeOf )
				 {
					throw new UserException("Недопустимый размер структуры системы!", _Services);
				}
			 }
			// Kept so that offset can be realigned to the Modbus record size at the end.
			int startOffset = offset;  // смещение, с которого начинается структура в буфере.
			byte	par;
			
			// Codes above the sentinel are set to the sentinel, so an enum value is never out of
			// range.
			NameGr = (TSizeNasos)(((par = buffer[offset++]) <= (byte)TSizeNasos.SizeNasos) ? par : (byte)TSizeNasos.SizeNasos);			
			Param = (MbAnalogParams.TLongType)(((par = buffer[offset++]) <= (byte)MbAnalogParams.TLongType.SizeNameParam) ? par : (byte)MbAnalogParams.TLongType.SizeNameParam);			 
			// Offset must be below 16. Any larger value becomes 0, not the maximum.
			Offset = (par = buffer[offset++]) < _MaxNasosCnt ? par : (byte)0;
			YesAwarOstanow = buffer[offset++];
			ConstWork = (Regim)(((par = buffer[offset++]) <= (byte)Regim.Size) ? par : (byte)Regim.Size);				 
			// Qnt is capped at 16. A value of 200 is stored as 16.
			Qnt = (par = buffer[offset++]) <= _MaxNasosCnt ? par : (byte)_MaxNasosCnt;
			for( int  i = 0; i < Nastr.Length; i++ )
			{
				// The float is read with its bytes reversed, as on the wire, so offset moves by 4
				// on its own.
				Nastr[i] = Service.GetAndReverseSingleFromArray( buffer, offset, _Services );
				offset += 4;
			} 
			TContrResurs = Service.GetAndReverseUshortFromArray( buffer, offset, _Services );
			offset += 2;	
			ToutAWR = buffer[offset++];
			// This byte exists only in the newer layout. With older firmware, ToutDdBefore keeps
			// its cleared value.
			if (SoftwareVersion >= 66)
			{
				ToutDdBefore = buffer[offset++];
			}

			// Jumps to the next record whatever was parsed. For example, a 21-byte parse with a
			// 22-byte Modbus size skips one padding byte.
			offset = startOffset + MitetroService.GetModbusStructSize( InfoModbus, IsStandartModbus );
 			_IsUnknown = false;
		}


    }

	/// <summary>
	/// Fixed pool of 50 group records, all allocated up front. _UsedParamsCnt says how many of them
	/// hold data.
	/// </summary>
	class NasosGrArray
	{
		public IServices	_Services = null;
	
		public NasosGr[]			_NasosGr = new NasosGr[50];
		public int _UsedParamsCnt = 0;    // Количество используемых параметров.

		public NasosGrArray( IServices Services )
		{
			_Services = Services;
			for( int i = 0; i < _NasosGr.GetLength( 0 ); i++ )
			{
				_NasosGr[i] = new NasosGr( _Services );
			}
			Clear();
		}

		/// <summary>
		/// Resets the contents and the counter but keeps the objects, so references to the entries
		/// stay valid.
		/// </summary>
		public void	Clear()
		{
			 _UsedParamsCnt = 0;
			for( int i = 0; i < _NasosGr.GetLength( 0 ); i++ )
			{
				_NasosGr[i].Clear();
			}
		}
	}

	/// <summary>
	/// Runtime state of one pump: a 6-byte packed record of 1+1+4.
	/// </summary>
	class NASOS_WORK
	{


		public const int	_SizeOf		= (1 + 1 + 4 );
		public const int	_ModbusSizeOf = 6;

		public IServices	_Services = null;
		public	Nasos.Purpose		Nasn = Nasos.Purpose.QntNasosMax;               // назначение насоса.  
		public	byte			DefectNasosSensor = 0;	// бит 0: 0=нет ошибки, 1=ошибка, бит 1: 0=вкл, 1=выкл, бит 2: 0=норма, 1=ошибка
		public	float			ToutResurs = 0;				
			
		public NASOS_WORK( IServices Services )
		{
			_Services = Services;
		}
		public void	Clear()
		{
			 Nasn = Nasos.Purpose.QntNasosMax;
			 DefectNasosSensor = 0;
			 ToutResurs = 0;
		}
		/// <summary>
		/// When the record is nested in Nasos, offset moves by the packed size of 6, so the parent
		/// parse continues straight after it. On its own it moves by the Modbus size.
		/// </summary>
		public void	GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsMemberOfStruct, bool IsStandartModbus)
		{
			if( MitetroService.GetStructSize( InfoModbus, IsStandartModbus ) != _SizeOf )
			{
				throw new UserException("Недопустимый размер структуры!", _Services);
			}
			int startOffset = offset;  // смещение, с которого начинается структура в буфере.
			byte	par;

			// Uses a strict less-than, so QntNasosMax is stored only as the fallback for unknown
			// codes.
			Nasn = (Nasos.Purpose)( ((par = buffer[offset++]) < (byte)Nasos.Purpose.QntNasosMax) ? par : (byte)Nasos.Purpose.QntNasosMax );
			DefectNasosSensor = (byte)buffer[offset++];
			ToutResurs = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;
			if(IsMemberOfStruct)
			{
				offset = startOffset + MitetroService.GetStructSize( InfoModbus, IsStandartModbus );
			}
			else
			{
				offset = startOffset + MitetroService.GetModbusStructSize( InfoModbus, IsStandartModbus );
			}
		}
	}
	
	class Nasos
	{




		/// <summary>
		/// Older layout: 7 single-byte fields plus the 6-byte NASOS_WORK, giving 13 bytes.
		/// </summary>
		public const	int	_SizeOfBefore42 = (1	+ 	1	+ 	1	+
			1	+	1	+	1	+	1	+  NASOS_WORK._SizeOf);	// NASOS_WORK
		public const	int	_ModbusSizeOfBefore42 = 14;
		/// <summary>
		/// Newer layout: 8 single-byte fields plus NASOS_WORK, giving 14 bytes. The extra byte is
		/// NomerKontDdBefore, which comes after NasosWork.
		/// </summary>
		public const	int	_SizeOf		= (1	+ 	1	+ 	1	+
			1	+	1	+	1	+	1	+	1	+  NASOS_WORK._SizeOf);	// NASOS_WORK

		public const	int	_ModbusSizeOf = 14;

		public	enum		Purpose	{	
			/// <summary>
			/// основной
			/// </summary>
			OsnN,
			/// <summary>
			/// дополнительный
			/// </summary>
			DopN,
			/// <summary>
			/// резерв 1
			/// </summary>
			Rz1N,
			/// <summary>
			/// резерв 2
			/// </summary>
			Rz2N,
			/// <summary>
			/// резерв 3
			/// </summary>
			Rz3N,
			QntNasosMax
		}
		public	string[]		StrPurpose = { "основной", "дополнительный", "резерв 1", "резерв 2", "резерв 3" };

		/// <summary>
		/// Output number that marks a pump output as unused. Output numbers above it are clamped to
		/// it.
		/// </summary>
		public const	int	_NasosNotUsed				= 24;				// номер входа датчика ДН не используется.




		public enum Tune
		{
			/// <summary>
			/// Группа
			/// </summary>
			Group,
			/// <summary>
			/// назначение
			/// </summary>
			Purpose,
			/// <summary>
			/// выход упр
			/// </summary>
			Output,
			/// <summary>
			/// выход регул
			/// </summary>
			Input,
			/// <summary>
			/// вссдавдуб
			/// </summary>
			InputD,
			/// <summary>
			/// вход ДН
			/// </summary>
			InputNz,
			/// <summary>
			/// вход давду перед
			/// </summary>
			InputBefore,
			/// <summary>
			/// завыход
			/// </summary>
			ZadvOut,
			/// <summary>
			/// завход перекл
			/// </summary>
			ZadvInputO,
			/// <summary>
			/// звход отказ
			/// </summary>
			ZadvInputС,
			/// <summary>
			/// завход стоп
			/// </summary>
			ZadvInputD,
			Size
		}

		public enum Tune2
		{
			p,
			d,
			purpose,
			avar,
			res,
			size
		}
		
		
		/// <summary>
		/// Stays true until GetFromBuffer finishes. Clear does not reset it.
		/// </summary>
		public	bool			_IsUnknown = true;//структура о насосах не получена... 
		public	IServices		_Services = null;


		public	REG.TKontType		DpNZ = REG.TKontType.NO_SENS;				// Признак наличия ДПkont.	
		public	byte                NomerKontDd = 32;          	// Номер входа дискретного сигнала перекл. вращения насоса влево (против часовой стрелки).Битовый номер ВВЕРХ единичного выхода. 
		public	byte                NomerKontDdD = 32;				// Номер входа дискретного сигнала перекл. вращения насоса вправо (по часовой стрелке).Битовый номер МИН. единичного выхода.  
		public	byte                NomerKont = _NasosNotUsed;				// Номер выхода дискретного сигнала управления.				
		public	byte         ToutAWR = 0;							// Время задержки особое для насоса.									
		public	byte                TOffNasos = 0;				// Время задержки выключения нагревателя, сек.
		public	byte                Onn = 0;						// 0 - насос ГСН, 1 - дренажный насос.
		public  NASOS_WORK   NasosWork = null;
		public	byte				NomerKontDdBefore = 0;

		public	Nasos( IServices Services )
		{
			_Services = Services;

			NasosWork = new NASOS_WORK( _Services );

		}
		public void	Clear()
		{
			
			DpNZ = REG.TKontType.NO_SENS;
			NomerKontDd = 32;  
			NomerKontDdD = 32;  
			NomerKont = _NasosNotUsed;
			ToutAWR = 0;
			TOffNasos = 0;
			Onn = 0;
			NasosWork.Clear();
			NomerKontDdBefore = 0;

		}
		/// <summary>
		/// InfoModbus describes the whole pump record. InfoModbus4Nasos describes the nested
		/// NASOS_WORK and is size-checked separately inside its own parse.
		/// </summary>
		public void	GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, INFO_MODBUS InfoModbus4Nasos, bool IsStandartModbus, byte SoftwareVersion)
		{
			 if (SoftwareVersion < 66)
			 {
				 if( MitetroService.GetStructSize( InfoModbus, IsStandartModbus ) != _SizeOfBefore42 )
				 {
					throw new UserException("Недопустимый размер структуры системы!", _Services);
				}
			 }
			 else
			 {
				if( MitetroService.GetStructSize( InfoModbus, IsStandartModbus ) != _SizeOf )
				 {
					throw new UserException("Недопустимый размер структуры системы!", _Services);
				}
			 }
			int startOffset = offset;  // смещение, с которого начинается структура в буфере.
			byte	par;

			// Type codes above NZ_DPkont become NZ_DPkont.
			DpNZ = (REG.TKontType)(((par = buffer[offset++]) <= (byte)REG.TKontType.NZ_DPkont) ? par : (byte)REG.TKontType.NZ_DPkont);
			// Input numbers are capped at 32, which is also the cleared default.
			NomerKontDd = (par = buffer[offset++]) > (byte)32 ? (byte)32 : par;  
			NomerKontDdD = (par = buffer[offset++]) > (byte)32 ? (byte)32 : par;  
			NomerKont = (par = buffer[offset++]) > _NasosNotUsed ? (byte)_NasosNotUsed: par;
			ToutAWR = buffer[offset++];
			TOffNasos = buffer[offset++];
			Onn = buffer[offset++];

			// Must come before NomerKontDdBefore, because in the newer layout that byte follows
			// the nested record.
			NasosWork.GetFromBuffer( buffer, ref offset, InfoModbus4Nasos, true /*член структуры */, IsStandartModbus );

			if (SoftwareVersion >= 66)
			{
				NomerKontDdBefore = buffer[offset++];
			}
			// Realigns to the 14-byte Modbus record. This also covers the 13-byte older layout.
			offset = startOffset + MitetroService.GetModbusStructSize( InfoModbus, IsStandartModbus );
			_IsUnknown = false;
		}
	}

	/// <summary>
	/// Fixed pool of 50 pump records. Clear keeps the objects and resets only their contents.
	/// </summary>
	class NasosArray
	{


		public IServices	_Services = null;

		public Nasos[]			_Nasos = new Nasos[50];
		public int _UsedParamsCnt = 0;    // Количество используемых параметров.

		public NasosArray( IServices Services )
		{
			_Services = Services;
			for( int i = 0; i < _Nasos.GetLength( 0 ); i++ )
			{
				_Nasos[i] = new Nasos( _Services );
			}
			Clear();
		}
		public void	Clear()
		{
			 _UsedParamsCnt = 0;
			for( int i = 0; i < _Nasos.GetLength( 0 ); i++ )
			{
				_Nasos[i].Clear();
			}
		}

	}

	class ZADW_NASOS
	{
		/// <summary>
		/// 8 single bytes plus three 2-byte words, giving 14 bytes, the same as the Modbus size.
		/// </summary>
		public const int	_SizeOf		= (	1	+ 	1	+ 	1	+
			1		+ 	1	+	1	+	1	+	1 + 
			2	+ 	2	+ 	2);
			

		public const int	_ModbusSizeOf = 14;

		public bool _IsUnknown = true;//структура о назначениях лвгк не получена... 

		public IServices	_Services = null;

		public	byte               	Rezerw1;			// резервн	
		public	byte                NomerKontDpD;          	// Номер сост датчика дельта pd. 
		public	byte                NomerKontDpOp;				// верх
		public	byte                NomerKontDpCl;				// нижний
		public	byte                NomerKont;				// Выход управления (в ИМ)
		public	byte  	DpNZ;           		// Определение НЗ датчика pd: 0 = НО, 1 = НЗ.
		public	byte               	Rezerw2;		// 	для вращ вправо
		public	byte        SostReg;       		// Состояние регулирования.
		public	ushort        Tout;              	// задержкаx100мс
		public	ushort        ToutOnnOffNasos;     	// задержку для перевода В авто после ручного управления 
		public	ushort        ExtraTout;  	             			// +tout с каждым отказом через alarm_save_hi

		public ZADW_NASOS( IServices Services )
		{
			_Services = Services;
		}
		public void	Clear()
		{
					 Rezerw1=0;			// резервн	
					 NomerKontDpD=32;          	// Номер сост датчика дельта pd. 
					 NomerKontDpOp=32;				// верх
					 NomerKontDpCl=32;				// нижний
					 NomerKont=24;				// Выход управления (в ИМ)
					 DpNZ=0;           		// Определение НЗ датчика pd: 0 = НО, 1 = НЗ.
					 Rezerw2 = 0;		// 	для вращ вправо
					 SostReg=0;       		// Состояние регулирования.
					 Tout=0;              	// задержкаx100мс
					 ToutOnnOffNasos=0;     	// задержку для перевода В авто после ручного управления 
					 ExtraTout=0;  	             			// +tout с каждым отказом через alarm_save_hi	
		}
		/// <summary>
		/// InfoModbus4Nasos is not used in this parse. Only InfoModbus is checked against _SizeOf.
		/// </summary>
		public void	GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, INFO_MODBUS InfoModbus4Nasos, bool IsStandartModbus)
		{
			if( MitetroService.GetStructSize( InfoModbus, IsStandartModbus ) != _SizeOf )
			{
				throw new UserException("Недопустимый размер структуры системы!", _Services);
			}
			int startOffset = offset;  // смещение, с которого начинается структура в буфере.

			Rezerw1     = buffer[offset++];         	

			// offset has already moved past the byte, so buffer[offset-1] re-reads the same value
			// when it is not above 32.
			NomerKontDpD  =  (buffer[offset++] > 32 ? (byte)32 : buffer[offset-1]);          	

			NomerKontDpOp = (buffer[offset++] >32 ? (byte)32 : buffer[offset-1]);			

			NomerKontDpCl = (buffer[offset++] >32 ? (byte)32 : buffer[offset-1]);		

			// Outputs are capped at 24 rather than 32.
			NomerKont = (buffer[offset++] >24 ? (byte)24 : buffer[offset-1]);			

			DpNZ       = buffer[offset++];     	
			Rezerw2    = buffer[offset++];
			SostReg    = buffer[offset++];    			

			// Each word is read byte-reversed, and offset moves by 2 by hand.
			Tout            = Service.GetAndReverseUshortFromArray( buffer, offset, _Services );
			offset += 2;		      	
			ToutOnnOffNasos = Service.GetAndReverseUshortFromArray( buffer, offset, _Services );
			offset += 2;     	
			ExtraTout       = Service.GetAndReverseUshortFromArray( buffer, offset, _Services );
			offset += 2;	             			


			offset = startOffset + MitetroService.GetModbusStructSize( InfoModbus, IsStandartModbus );
			_IsUnknown = false;
		}
	};

	/// <summary>
	/// Fixed pool of 50 valve records that are cleared in place.
	/// </summary>
	class ZADW_NASOSArray
	{
		public IServices	_Services = null;

		public ZADW_NASOS[]			_ZadvNasos = new ZADW_NASOS[50];
		public int _UsedParamsCnt = 0;    // Количество используемых параметров.

		public ZADW_NASOSArray( IServices Services )
		{
			_Services = Services;
			for( int i = 0; i < _ZadvNasos.GetLength( 0 ); i++ )
			{
				_ZadvNasos[i] = new ZADW_NASOS( _Services );
			}
			Clear();
		}

		public void	Clear()
		{
			 _UsedParamsCnt = 0;
			for( int i = 0; i < _ZadvNasos.GetLength( 0 ); i++ )
			{
				_ZadvNasos[i].Clear();
			}
		}
	}

	class SensorsDp
	{
		public enum Tune
		{
			/// <summary>
			/// Вход контроллера
			/// </summary>
			Input,
			/// <summary>
			/// Вход нормального состояния
			/// </summary>
			InputNz,
			/// <summary>
			/// Тип аварии если датчик сработал
			/// </summary>
			EventType,
			/// <summary>
			/// Задержка
			/// </summary>
			Tout,
			Size
		}

		public const	int	_SizeOf		= (1 + 1 +   1 +   1);	// SENSOR_DP
		public const int	_ModbusSizeOf = 4;
		public 	bool					_IsUnknown = true;//структура о назначениях ДП не получена... 

		public	IServices		_Services = null;
        public	REG.TKontType		DpNZ = REG.TKontType.NO_SENS;				// Признак наличия ДПkox.	
		public	byte		NomerKont;				// Номер контроллера ДПkox.	
		public	byte		Awar;				// Состояние тревоги на входе.
		public	byte		tSensorDp;				// Задержка перехода через минимальное/максимальное значение.	
			
		public SensorsDp( IServices Services )
		{
			_Services = Services;
		}
		public void	Clear()
		{
			DpNZ = REG.TKontType.NO_SENS;
			// Cleared to 32 even though the field initializer leaves it at 0.
			NomerKont=32;				
			Awar = 0;				
			tSensorDp=0;				
		}

		public void	GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
		{
			if( MitetroService.GetStructSize( InfoModbus, IsStandartModbus ) != _SizeOf )
			{
				throw new UserException("Недопустимый размер структуры системы!", _Services);
			}
			int startOffset = offset;  // смещение, с которого начинается структура в буфере.
			byte	par;

			// Unlike the pump records, the cap here is NZ_DP_Event.
			DpNZ = (REG.TKontType)(((par = buffer[offset++]) <= (byte)REG.TKontType.NZ_DP_Event) ? par : (byte)REG.TKontType.NZ_DP_Event);	
			NomerKont = (par = buffer[offset++]) > (byte)32 ? (byte)32 : par;
			// Only 0 and 1 are kept. Any other alarm byte becomes 0, not 1.
			Awar = (par = buffer[offset++]) > (byte)1 ? (byte)0 : par;
			tSensorDp = buffer[offset++];

			offset = startOffset + MitetroService.GetModbusStructSize( InfoModbus, IsStandartModbus );
			_IsUnknown = false;
		}
	}

	class SensorsDpArray
	{
		public IServices	_Services = null;


		/// <summary>
		/// Pool size is 32, unlike the 50 used for pump records.
		/// </summary>
		public	SensorsDp[]				_SensorsDp = new SensorsDp[32];
		public int _UsedParamsCnt = 0;    // Количество используемых параметров.

		public SensorsDpArray( IServices Services )
		{
			_Services = Services;
			for( int i = 0; i < _SensorsDp.GetLength( 0 ); i++ )
			{
				_SensorsDp[i] = new SensorsDp( _Services );
			}
			Clear();
		}

		public void	Clear()
		{
			 _UsedParamsCnt = 0;
			for( int i = 0; i < _SensorsDp.GetLength( 0 ); i++ )
			{
				_SensorsDp[i].Clear();
			}
		}
	}

	class DistIM
	{
		public enum Tune
		{
			/// <summary>
			/// Вход контроллера дискретного выхода для открытия ИМ
			/// </summary>
			NomerKontDpOp,
			/// <summary>
			/// Вход контроллера дискретного выхода для закрытия ИМ
			/// </summary>
			NomerKont,
			/// <summary>
			/// Нормальное состояние входа
			/// </summary>
			DpNZ,
			/// <summary>
			/// Команда для исполнения следующей функцией: 0-open, 1-close, 2-stop, 3-zero 
			/// </summary>
			Cmd,
			// размер
			Size
		}

		public	enum TCmd
		{
			/// <summary>
			/// открыть
			/// </summary>
			open,
			/// <summary>
			/// закрыть
			/// </summary>
			close,
			/// <summary>
			/// стоп
			/// </summary>
			stop,
			/// <summary>
			/// обнулить счетчик
			/// </summary>
			zero
		}

		/// <summary>
		/// Packed size 4 matches the Modbus size of 4, so no padding is skipped.
		/// </summary>
		public const	int			_SizeOf		= (1 + 1 + 1 + 1);	// DIST_IM
		public const	int			_ModbusSizeOf = 4;

		public bool _IsUnknown = true;//структура о ДИМ-е не получена... 

		public IServices	_Services = null;

		public byte		NomerKontDpOp;				// Номер контроллера дискретного выхода для открытия ИМ
        public REG.TKontType		DpNZ = REG.TKontType.NO_SENS;				// Нормальное состояние входа ; должны быть значения подходящие под ResNZ_DPkont
		public byte		NomerKontDpCl;				// Номер контроллера дискретного выхода для закрытия ИМ

		/// <summary>
		/// Not read from the buffer. Clear resets it to zero.
		/// </summary>
		public ushort         _Cmd = (ushort)TCmd.zero;
		public byte		NomerKont;				// Входной привязанный параметр	

		public DistIM( IServices Services )
		{
			_Services = Services;
		}

		public void	Clear()
		{		
			NomerKontDpOp = 32;				// Номер контроллера дискретного выхода
			NomerKontDpCl = 32;				// Номер контроллера дискретного выхода для закрытия ИМ
			NomerKont = 24;				// Вход устройства	
			DpNZ = REG.TKontType.NO_SENS;				// Признак наличия ДПkox.	
			_Cmd = (ushort)TCmd.zero;
		}
		public void	GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
		{
			if( MitetroService.GetStructSize( InfoModbus, IsStandartModbus ) != _SizeOf )
			{
				throw new UserException("Недопустимый размер структуры системы!", _Services);
			}
			int startOffset = offset;  // смещение, с которого начинается структура в буфере.
			byte	par;

			// The wire order is open, close, input, type. This differs from the order of the Tune
			// members.
			NomerKontDpOp = (par = buffer[offset++]) > (byte)32 ? (byte)32 : par;
			NomerKontDpCl = (par = buffer[offset++]) > (byte)32 ? (byte)32 : par;
			NomerKont = (par = buffer[offset++]) > (byte)24 ? (byte)24 : par;
			DpNZ = (REG.TKontType)(((par = buffer[offset++]) <= (byte)REG.TKontType.NZ_DPkont) ? par : (byte)REG.TKontType.NZ_DPkont);					
			offset = startOffset + MitetroService.GetModbusStructSize( InfoModbus, IsStandartModbus );
			_IsUnknown = false;
		}
	}

	class DistIMArray
	{
		public IServices	_Services = null;

		/// <summary>
		/// Fixed pool of 12 actuator records.
		/// </summary>
		public DistIM[]			_DistIM = new DistIM[12];
		public int _UsedParamsCnt = 0;    // Количество используемых параметров.

		public DistIMArray( IServices Services )
		{
			_Services = Services;
			for( int i = 0; i < _DistIM.GetLength( 0 ); i++ )
			{
				_DistIM[i] = new DistIM( _Services );
			}
			Clear();
		}
		public void	Clear()
		{
			 _UsedParamsCnt = 0;
			for( int i = 0; i < _DistIM.GetLength( 0 ); i++ )
			{
				_DistIM[i].Clear();
			}
		}
	}
	/// <summary>
	/// Holds one snapshot of controller state. Every member is created here, so none of them is
	/// null after construction.
	/// </summary>
	class TEntry
	{
		public IServices _Services = null;

		public TEntry(IServices Services)
		{
			_Services = Services;
			m_Chrono = new TChrono(_Services);
			m_AnalogValues = new AnalogValuesArray();
			m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
			m_SostInpReg = new ByteValuesArray();
			m_SostInpNasos = new ByteValuesArray();
			m_SystemSost = new ByteValuesArray();
			m_SwitchingCounter = 0;
			m_SostOut = new ByteValuesArray();
			// All 16 pump-work slots are filled before use, so callers can parse into them without
			// allocating.
			for( int i = 0; i < m_NasosWork.Length; i++ )
			{
				m_NasosWork[i] = new NASOS_WORK(_Services);
			}
			m_Display = new DisplayModified(_Services);
			m_SostReg = new ByteValuesArray();
			m_SostZadv = new ByteValuesArray();
			m_SostInputs = new ByteValuesArray();
		}

		public TChrono							m_Chrono = null;//сс время
        public AnalogValuesArray m_AnalogValues = null;//аин
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray = null;//awp
        public ByteValuesArray m_SostInpReg = null;//регуляторы
        public ByteValuesArray m_SostInpNasos = null;//насосы
        public ByteValuesArray            m_SystemSost = null;//систсост
        public ushort                    m_SwitchingCounter = 0;//ccrejs
        public ByteValuesArray m_SostOut = null;//упр выходы
        /// <summary>
        /// 16 fixed slots. Entries are created in the constructor.
        /// </summary>
        public NASOS_WORK[]				m_NasosWork = new NASOS_WORK[16];//таймер на забекз с-ие групп насосов. // контроль насосов
		public DisplayModified					m_Display = null;// вывод на дисплей номера модификации и версии прошивки
        public ByteValuesArray m_SostReg = null;//нназначение регуляторов (1..36) 
        public ByteValuesArray            m_SostZadv = null;//вход.сигналы заданий (1..32) 
        public ByteValuesArray m_SostInputs = null;//вход.сигналы
    }

}
