using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class Nasos
    {
        /// <summary>
        /// 14 + 7 = 21 bytes in memory; in Modbus it is 14 + 8 = 22.
        /// </summary>
        public const Int32 _SizeOf = sizeof(Byte) * 14 + NASOS_WORK._SizeOf;
        public const Int32 _ModbusSizeOf = sizeof(Byte) * 14 + NASOS_WORK._ModbusSizeOf;
        /// <summary>
        /// 24 marks an analog channel as unused and is also the clamp ceiling for those fields.
        /// </summary>
        public const Int32 _NasosNotUsed = 24;
        public enum Purpose
        {
            OsnN=0,//?+
            DopN,//?+
            Rz1N,//?+ 
            Rz2N,//?+ 
            Rz3N,//?+ 
            QntNasosMax//?+
        }
        public enum Tune
        {
            Group = 0,
            Purpose,
            Output,
            OutputBigger,
            OutputSmaller,
            OutputResAvar,
            Input,//EALARM
            InputD,//EALARM
            InputAvar,//EALARM
            InputStop,//EALARM
            InputNz,
            InputBefore,// beforeStart
            ZadwMode,
            ZadvOut,
            ZadvInputO,
            ZadvInputС,
            ZadvInputD,
            Size 
        }
        public enum Tune2
        {
            purpose=0,
            avar,
            res,
            size
        }

        /// <summary>
        /// One label per Purpose value before QntNasosMax.
        /// </summary>
        public string[] StrPurpose= new string[]{
            "основной"	,//	OsnN=0,//?+
            "дополнительный"			,//	DopN,//?+
            "резерв 1"					,//	Rz1N,//?+ 
            "резерв 2"					,//	Rz2N,//?+ 
            "резерв 3"					//	Rz3N,//?+ 
        };
        public IServices _Services;
        public Boolean _IsUnknown = true;//данные неизвестны
        public REG.TKontType DpNZ = REG.TKontType.NO_SENS;//REG_SK324_NASOS		GrRegNasos[5 насосов]	структура 'Граф. Раб. насоса		00000000000000000000A197: REG_SK324_NASOS GrRegNasos[5] - структура 'Граф. Раб. насоса'

        public Byte NomerKontDd = 32;//****	int:int8_t [2]      - Назначение {Pit,Март,Дож,Кон,Рез} НС4 1 я часть структуры
	    public Byte NomerKontDdD = 32;//****	int:int8_t [2]      - Назначение {Pit,Март,Дож,Кон,Рез} НС4 2 я часть структуры
        public Byte NomerKontDAvar = 32;//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
	    public Byte NomerKontDStop = 32;// 
        public Byte NomerKont = 24;//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
        public Byte NomerKontBigger = 24;//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
        public Byte NomerKontSmaller = 24;//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
        public Byte NomerKontDelAvar = 24;//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
        public Byte ArmQuest;//	int:мин - Время (мин.) на которое запрещен операт. пуск насасоса / После отключения 
        public Byte ToutAWR;//*    00000021    int:int16_t - Тайм-аут ожидания ответа Насос-включен ГРегулир  00000000000000000000A201: int:int16_t
	    public Byte TOffNasos;//"08 07"    int:int16_t - Тайм-аут ожидания ответа ВДо после отключения { Fb_Pit , Fb_Mart , Fb_Dog ,  Fb_Kon  } Nas(TF1,2) }    00000000000000000000A21F: int:int16_t - Тайм-аут ожидания ответа ВДо после отключения { Nas(PDd)  }
        public Byte Onn;//"Тайм-аут для отключения насосов  с тактом 10 с НС1-4 - Ton0 и  НС5  (div 10)"
	    //--------
        public NASOS_WORK NasosWork;
        public Byte NomerKontDdBefore;//***    Таймаут  состояния задвижки    0x2047    Тайм-аут ожидания ответа ВЗН

        /// <summary>
        /// Clear is not called here, so the field initializers stay as they are until Clear runs.
        /// </summary>
        public Nasos(IServices Services)
        {
            _Services = Services;
            NasosWork = new NASOS_WORK(_Services);
        }
        //-------------------------------------------------------------------------------------------
        public void Clear()
        {
            DpNZ=REG.TKontType.NO_SENS;//REG_SK324_NASOS		GrRegNasos[5 насосов]	структура 'Граф. Раб. насоса		00000000000000000000A197: REG_SK324_NASOS GrRegNasos[5] - структура 'Граф. Раб. насоса'
            NomerKontDd = 32;//****	int:int8_t [2]      - Назначение {Pit,Март,Дож,Кон,Рез} НС4 1 я часть структуры
            NomerKontDdD = 32;//****	int:int8_t [2]      - Назначение {Pit,Март,Дож,Кон,Рез} НС4 2 я часть структуры
            NomerKontDAvar = 32;//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
            NomerKontDStop = 32;// 
            NomerKont = _NasosNotUsed;//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
            NomerKontBigger = _NasosNotUsed;//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
            NomerKontSmaller = _NasosNotUsed;//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
            NomerKontDelAvar = _NasosNotUsed;//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
            ArmQuest = 0;//	int:мин - Время (мин.) на которое запрещен операт. пуск насасоса / После отключения 
            ToutAWR = 0;//*    00000021    int:int16_t - Тайм-аут ожидания ответа Насос-включен ГРегулир  00000000000000000000A201: int:int16_t
            TOffNasos = 0;//"08 07"    int:int16_t - Тайм-аут ожидания ответа ВДо после отключения { Fb_Pit , Fb_Mart , Fb_Dog ,  Fb_Kon  } Nas(TF1,2) }    00000000000000000000A21F: int:int16_t - Тайм-аут ожидания ответа ВДо после отключения { Nas(PDd)  }
            Onn = 0;//"Тайм-аут для отключения насосов  с тактом 10 с НС1-4 - Ton0 и  НС5  (div 10)"
            //--------
            NasosWork.Clear();
            NomerKontDdBefore = 0;//***    Таймаут  состояния задвижки    0x2047    Тайм-аут ожидания ответа ВЗН
        }
        //-------------------------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, INFO_MODBUS InfoModbus4Nasos, Boolean IsStandartModbus, Byte SoftwareVersion)//off = 0x2040
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                throw new UserException("Недопустимый размер структуры системы!", _Services);

            int beg_offset = offset;

            Byte Val= buffer[offset++];
            // Unlike Zadvijki, only the upper bound is clamped here.
            DpNZ = Val > (Byte)REG.TKontType.DIGITAL_SENS ? REG.TKontType.DIGITAL_SENS : (REG.TKontType)Val;//REG_SK324_NASOS		GrRegNasos[5 насосов]	структура 'Граф. Раб. насоса		00000000000000000000A197: REG_SK324_NASOS GrRegNasos[5] - структура 'Граф. Раб. насоса'
            NomerKontDd = buffer[offset++];//****	int:int8_t [2]      - Назначение {Pit,Март,Дож,Кон,Рез} НС4 1 я часть структуры
            if (NomerKontDd > 32)
                NomerKontDd = 32;

            NomerKontDdD = buffer[offset++];//****	int:int8_t [2]      - Назначение {Pit,Март,Дож,Кон,Рез} НС4 2 я часть структуры
            if (NomerKontDdD > 32)
                NomerKontDdD = 32;
            NomerKontDAvar = buffer[offset++];//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
            if (NomerKontDAvar > 32)
                NomerKontDAvar = 32;
	        NomerKontDStop = buffer[offset++];//
            if (NomerKontDStop > 32)
                NomerKontDStop = 32;
            NomerKont = buffer[offset++];//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
            if (NomerKont > _NasosNotUsed)
                NomerKont = _NasosNotUsed;
            NomerKontBigger = buffer[offset++];//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
            if (NomerKontBigger > _NasosNotUsed)
                NomerKontBigger = _NasosNotUsed;
            NomerKontSmaller = buffer[offset++];//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
            if (NomerKontSmaller > _NasosNotUsed)
                NomerKontSmaller = _NasosNotUsed;
            NomerKontDelAvar = buffer[offset++];//	int:2*8bit - Наз-ние насоса. Причина выбора {Avar-down, Rear-up}
            if (NomerKontDelAvar > _NasosNotUsed)
                NomerKontDelAvar = _NasosNotUsed;
            ArmQuest = buffer[offset++];//	int:мин - Время (мин.) на которое запрещен операт. пуск насасоса / После отключения 
            ToutAWR = buffer[offset++];//*    00000021    int:int16_t - Тайм-аут ожидания ответа Насос-включен ГРегулир  00000000000000000000A201: int:int16_t
            TOffNasos = buffer[offset++];//"08 07"    int:int16_t - Тайм-аут ожидания ответа ВДо после отключения { Fb_Pit , Fb_Mart , Fb_Dog ,  Fb_Kon  } Nas(TF1,2) }    00000000000000000000A21F: int:int16_t - Тайм-аут ожидания ответа ВДо после отключения { Nas(PDd)  }
            Onn = buffer[offset++];//"08 07"    int:int16_t - Тайм-аут ожидания ответа ВДо после отключения { Fb_Pit , Fb_Mart , Fb_Dog ,  Fb_Kon  } Nas(DD)  }    00000000000000000000A21F: int:int16_t - Тайм-аут ожидания ответа ВДо после отключения { Nas(DD)  }
            // The nested record consumes exactly 7 bytes, so the trailing byte is read at offset
            // 20 of the record.
            NasosWork.GetFromBuffer(buffer, ref offset, InfoModbus4Nasos, true, IsStandartModbus);//

            NomerKontDdBefore= buffer[offset++];//***    Таймаут  состояния задвижки    0x2047    Тайм-аут ожидания ответа ВЗН
            
            // Skips to the end of the 22-byte Modbus record.
            offset = beg_offset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }
}
