using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    //ВНИМАНИЕ!!! - для шаблонов нужны размеры _SizeOf и _ModbusSizeOf!!!!!
    class NasosGr
    {
        /// <summary>
        /// The number of Purpose values (5) plus 3, which gives 8.
        /// </summary>
        public const Int32 _MaxNasosCnt = (Int32)Nasos.Purpose.QntNasosMax + 3;//Максимальное кол-во определенных возможных групп насосов : ДО СРАБОТКИ РЕЗЕРВА QntNasosMax
        public const Int32 QntNasos = 8;////количество насосов в группе - 8 штук
        public enum TSizeNasos
        {
            NasosPdp_8 = 0,
            NasosAvPdp_9,
            NasosInpW_10,
            NasosOutW_11,
            NasosSet_5,
            SizeNasos
        }
        /// <summary>
        /// One label per TSizeNasos member before SizeNasos, in the same order.
        /// </summary>
        public string[] _StrSizeNasos = new string[]{
        "К8",//NasosPdp_8=0,насосная группа насосов - на подпитки
        "К9",//NasosAvPdp_9,
        "К10",//NasosInpW_10,
        "К11",//NasosOutW_11,
        "К5",//NasosSet_5,
        };

        /// <summary>
        /// 14 bytes plus 10 floats make 54, which equals _ModbusSizeOf.
        /// </summary>
        public const Int32 _SizeOf = sizeof(Byte) * 14 + sizeof(Single) * 10;// 
        public const Int32 _ModbusSizeOf = 54;

        public bool _IsUnknown = true; //первоначально читаем весь массив и задаем размер, потом только нужные даныне

        public TSizeNasos NameGr = TSizeNasos.SizeNasos;//Флаг, Рабочая группа всех насосов, 
        public MbAnalogParams.TLongType Param = MbAnalogParams.TLongType.SizeNameParam;//Параметр для управления базового насоса, 
        public Byte Offset;
        public Byte YesAwarOstanow;//Останавливать всю группу или нет при срабатывании авар. защиты 
        public NasosGr.Regim ConstWork = NasosGr.Regim.Size;//Характер работы  группы
        public Byte Qnt;//кол-во насосов, подключенные к шкафу НС4
        public Byte TypeProcReg;//не упр,не исп

        public enum Regim
        {
            Nasos_Regul = 0,
            Nasos_Const_Param,
            Nasos_For_Ust,
            Nasos_Const_NoParam,
            Size
        }

        /// <summary>
        /// Only the four real modes have labels; Regim.Size has none, so it must not be used as an
        /// index.
        /// </summary>
        public String[] _StrRegim = new String[]{
            "Вкл./Выкл. от регулятора (раб. не пост.)",//Nasos_Regul = 0
            "Вкл./Выкл. по пред. уставкам параметра (раб. пост.)",//Nasos_Const_Param,	
            "Вкл./Выкл. по собств. уставке +-d (раб. пост.)",//Nasos_For_Ust,
            "Работает постоянно",//Nasos_Const_NoParam	
        };

        public enum TSizeRegNastr
        {
            Ust_N = 0,
            Ku_N,
            Diff_N,
            ZONE,
            PERIOD,
            POROG,
            T_FRICTION,
            SizeRegNastr
        }
      
        /// <summary>
        /// Seven floats are read from the wire before the three in Nastr, so together they account
        /// for the 10 floats in _SizeOf.
        /// </summary>
        public Single[] NastrDev = new Single[(Int32)TSizeRegNastr.SizeRegNastr];//Настройки(7) регулятора - коэф-ты П-Регулятора
            //----*	Настройка насоса	Float - Нагрузка, %, для срабатывания П-регулятора
            //----*	Float - Коэффициент усиления К
            //----*	Float - Дифференциальная составляющая Кдиф
            //----*	Float - “Зона нечувствительности”, 
            //----*	Float - Период дискретности, с
            //----*	Float - Порог нечувствительности, 
            //----*	Float - Время снятия натяжения ремня, с
        public enum TSizeUstNasos
        {
            UstNasos = 0,
            DeltaUstNasosN,
            DeltaUstNasosW,
            SizeUstNasos
        }




        public Byte InvLogic = 0;//не упр, не исп
        public Byte ToutFullSpeed;//Время выхода на полную обороты ГР - диапазон 0-255 сек.
        public UInt16 TContrResurs;////
        public Byte ToutAWR;// сек.
        public Single[] Nastr = new Single[(int)TSizeUstNasos.SizeUstNasos];
        //---------------------
        public Byte ToutDdBefore;//Тайм-аут ожидания ответа ВЗН
        public Byte ToutDPanalog;//тайм выключения ГР НС5, минут
        public enum Tune
        {
            Param = 0,
            Purpose,
            IsAvar,
            Regim,
            NasosCnt,
            Ustavka,
            DeltaN,
            DeltaV,
            ToutAvr,
            ToutDdBefore,
            Size//кол-во = Size
        };

        public IServices _Services;
        //---------------------
        //---------------------
        //-------------------------------------------------------------------------------------------
        public NasosGr(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < Nastr.Length; i++)
            {
                Nastr[i] = 0;
            }
            Clear();
        }
        //-------------------------------------------------------------------------------------------
        public void Clear()
        {
            NameGr = TSizeNasos.SizeNasos;
            Param = MbAnalogParams.TLongType.SizeNameParam;//Параметр для управления базового насоса, 
            Offset = 0;
            YesAwarOstanow = 0;//Останавливать всю группу или нет при срабатывании авар. защиты 
            ConstWork = NasosGr.Regim.Size;//Характер работы  группы
            Qnt = 0;
            for (int i = 0; i < Nastr.Length; i++)
            {
                Nastr[i] = 0;
            }
            TContrResurs = 0;
            ToutAWR = 0;
            ToutDdBefore = 0;
        }
        //-------------------------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, Boolean IsStandartModbus, Byte SoftwareVersion)//off = 0x2040
        {
            // SoftwareVersion is not used in this body.
            Int32 i = 0;
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != NasosGr._SizeOf)
                throw new UserException("Недопустимый размер структуры системы!", _Services);

            int beg_offset = offset;

            Byte Val = buffer[offset++];
            // A value equal to SizeNasos passes the check, so the result lies anywhere in
            // 0..SizeNasos inclusive.
            NameGr = Val > (Byte)TSizeNasos.SizeNasos ? TSizeNasos.SizeNasos : (TSizeNasos)Val;
            
            Val = buffer[offset++];
            Param = Val > (Byte)MbAnalogParams.TLongType.SizeNameParam ? MbAnalogParams.TLongType.SizeNameParam : (MbAnalogParams.TLongType)Val;
	        Offset = buffer[offset++];
		    // Offsets of 8 or more become 0 rather than being clamped.
		    Offset = Offset >= 8 ? (Byte)0 : (Byte)(Offset);
		
	        YesAwarOstanow = buffer[offset++];//Останавливать всю группу или нет при срабатывании авар. защиты 
		
	        Val = buffer[offset++];
            ConstWork = Val > (Byte)NasosGr.Regim.Size ? NasosGr.Regim.Size : (NasosGr.Regim)Val;//Характер работы  группы
            
            Val = buffer[offset++];
            // The pump count is capped at 8. For example, a byte of 12 is read as 8.
            Qnt = Val > QntNasos ? (Byte)QntNasos : Val;
            
            TypeProcReg = buffer[offset++];//не упр,не исп
//----
            InvLogic = buffer[offset++];

            ToutFullSpeed = buffer[offset++ ];//Время выхода на полную обороты ГР - диапазон 0-255 сек.
            for (i = 0; i < NastrDev.GetLength(0); i++)
            {
                NastrDev[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += sizeof(Single);//Na3.4
            }
            for (i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += sizeof(Single);//Na3.4
            }

		    // The field order on the wire is 9 bytes, 7 + 3 floats, a word and 3 bytes. Changing
		    // the order here shifts every later field.
		    TContrResurs = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += sizeof(UInt16);//Na3.4

            ToutAWR = buffer[offset++];// сек.
            ToutDdBefore = buffer[offset++];//Тайм-аут ожидания ответа ВД после	
            //Тайм-аут для отключения ГР насосов по аналоговым сигналам - для 422 (div 60 - Занести в минутах)
            ToutDPanalog = buffer[offset++];//Тайм-аут для отключения ГР НС5 по аналоговым сигналам - для 422 (div 60)
            
            // Jumps to the end of the Modbus record, whatever was consumed above.
            offset = beg_offset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            
            _IsUnknown = false;
        }
    }
}
