/*
 * Decodes a one-byte controller-number record from a buffer and keeps a fixed pool of fifty such
 * records. IM starts with the number 24 and stays marked unknown until GetFromBuffer completes.
 * IMArray creates every element in its constructor, so its Clear can reset them without null
 * checks.
 */
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK321
{
	//Структура с описанием информационного сообщения
	internal class IM
	{
        public enum IMKinds
        {
            _ACL,
            _PCL,
            SizeLI_ARM,
        }

        public IServices _Services = null;
        public string[] IMStrKinds = 
        { 
			"_ACL",
			"_PCL"
        };
        public string[] IMNames = 
        { 
			"Авар. сигн.",
			"Пред. сигн."
        };
		//Номер конторллера
		public byte _NomerKont = 24;
		
        public IM(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        public bool _IsUnknown = true;
        public void Clear()
        {
            _NomerKont = 24;
        }
        public const int _SizeOf = 1;
        public const int _ModbusSizeOf = 2;

        //Скопировать из буфера структуру.
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            //	Проверить соответствие размера буфера с таблицей пакеджирования.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                // Thrown when the size reported for InfoModbus differs from the one byte this
                // record reads; the offset is not touched before the throw.
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }

            byte NomerKont;
			NomerKont = buffer[offset++];
			// Values above 24 are clamped, so a byte of 200 stores 24; the offset advances by
			// exactly one byte, not by a Modbus structure size.
			if (NomerKont > 24)
			{
				NomerKont = 24;
			}
			_NomerKont = NomerKont;
            _IsUnknown = false;
		}
    }

	//Массив информационных сообщений
	internal class IMArray
	{
        public IServices _Services = null;
		/// <summary>
		/// Fixed capacity of fifty; every slot is filled in the constructor.
		/// </summary>
		public IM []_Vals = new IM[50];
        public IMArray(IServices Services)
        {
            int i;
            _Services = Services;
            for (i = 0 ; i < _Vals.GetLength(0) ; i++)
            { 
                _Vals[i] = new IM(_Services);
            }
            Clear();
        }
		public void Clear()
		{
            for (int i = 0 ; i < _Vals.GetLength(0) ; i++)
            { 
                _Vals[i].Clear();
            }
		}
	}
}
