using System;

using AlvaVio.OPC;

using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Описывает регулирующую структуру 
    /// величиного типа объединения варок Рег. и Мех.
    /// RegCTB в STOM-е
    /// для контроллера, подключенного по ModBus
    /// (Для контроллера читаемой по ModBus-важки)
    /// </summary>
    class tRegCTBModb
    {
        /// <summary>
        /// The wire layout is 1 + 1 + 3 × 2 + 2 × 4 = 16 bytes, in the order read below.
        /// </summary>
        public Byte Yes;//Включить регулятор да/нет
        public Byte TO_GA;//Между ГАЗом и мазутом не переключаться
        public UInt16 tpc;//Постоянная временная котла
        public UInt16 trtp;//Время реактивн. под
        public UInt16 tdzona;//Время автомат. отключ. отрицательных…
        public Single dZona;//Мертвая зона В %
        public Single CalcUst;

        //Сервис
        public IServices _Services = null;

        /// <summary>
        /// Неизвсетны данные, а не нулевые !!! 
        /// </summary>
        public bool _IsUnknown = true;


        /// <summary>
        /// Считать из буфера
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            
            // Bytes are taken as they come, so Yes and TO_GA may hold values other than 0 and 1.
            Yes = buffer[offset++];
            TO_GA = buffer[offset++];
            tpc = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += sizeof(UInt16);
            trtp = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += sizeof(UInt16);
            tdzona = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += sizeof(UInt16);
            
            //Не важно, что будет обменом 32-битных типов
            dZona = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += sizeof(Single);
            CalcUst = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += sizeof(Single);

            // This is the only place _IsUnknown changes; the constructor leaves it true and the
            // fields at zero.
            _IsUnknown = false;
        }

        /// <summary>
        /// Unlike the other blocks, this constructor does not call Clear(), so the fields start at
        /// their default zero values.
        /// </summary>
        public tRegCTBModb(IServices Services)
        {
            _Services = Services;
        }



    }
}
