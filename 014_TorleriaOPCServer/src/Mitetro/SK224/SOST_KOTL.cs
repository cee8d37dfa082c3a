using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK224
{
    //
    //состо¤ние котлов
    //

    internal class SOST_KOTL
    {
        /// <summary>
        /// Seven single bytes plus the 7-byte extra state: 7 + 7 equals 14, so the Modbus form
        /// needs no padding.
        /// </summary>
        public const int _SizeOf = 14;
        public const int _ModbusSizeOf = 14;

        public byte NumNet;		//м¤гкий буфер дл¤ работы св¤зи
        public byte Sost;
        public byte Bz;		//Бит защиты =1 - защ. открыта; = 0 - закрыта; >=2 - неизвестен 
        public byte QntRepit;	// кол.использ. повторений прог.раст.котла
        public byte Tout;		// врем¤ отработки пауз раст. котлов
        public byte NetOk;		//св¤зь Ок
        public byte NetOnn;

        //.........................................
        public const int QNT_K_ALLES = 6;
        /// <summary>
        /// QNT_K_ALLES sets the size of the boiler arrays; QNT_K is not used in these files.
        /// </summary>
        public const int QNT_K = 3;

        public IServices _Services = null;

        /// <summary>
        /// Text for each step of a failed start; the entries are indexed by state code, so their
        /// order matters.
        /// </summary>
        public string[] PuskNL_104 =	//неудачный пуск (не работа)
		{"Уст. свЯзи","Исх сост.","Исх сост.","Перевод в ИC","Контр ГГК","Предв вент.","Пв закончена","Вентил.",
		 "Закрытие Рвз","к раст готов","Уст.ИМ в р.п","Розж зап-ка","Нет фз","Повт.вент.","Повт.розж зап","Розжиг гор",
		 "Нет фг","Розжиг гор","Есть фг","Прогрев котла","Раб режим","Уст.ИМ в МГ","АO НС вент","Останов",
		 "Ручн.ост","Авар.сост.","ГКП закрыт","КО открыт","КО открыт+","ГКП открыт","Нет свЯзи"};

        public bool _IsUnknown = true;				//ИА данные сообщения неизвестны и источник (устройство) не отвечает 

        //....................
        //KOTL239 - KOTPAK
        public DopSOST_KOTL DopSostK = null;	//Дополнительное состо¤ние котла

        //-------------------------------
        public SOST_KOTL(IServices Services)
        {
            _Services = Services;

            DopSostK = new DopSOST_KOTL(_Services);

            Clear();
        }
        //------------------------
        public void Clear()
        {
            NumNet = 0;
            Sost = 0;
            Bz = 0;
            QntRepit = 0;
            Tout = 0;
            NetOk = 0;
            NetOnn = 0;
            //Дополнительное состо¤ние котла
            DopSostK.Clear();
        }
        //------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            //После разбиралова  чтения данных из буфера массива buffer структуры 
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            int BeginOfffset = offset;

            NumNet = buffer[offset++];
            Sost = buffer[offset++];
            Bz = buffer[offset++];
            QntRepit = buffer[offset++];
            Tout = buffer[offset++];
            NetOk = buffer[offset++];
            NetOnn = buffer[offset++];


            //Дополнительное состо¤ние котла
            DopSostK.DopSostK3.GetFromBuffer(buffer, ref offset);

            // This reset is correct only while the Modbus size stays at least 14, the number of
            // bytes already consumed.
            offset = BeginOfffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);

            _IsUnknown = false;
        }
    }
}
