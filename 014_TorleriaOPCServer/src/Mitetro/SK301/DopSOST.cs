namespace Torleria.OPC.Server.Mitetro.SK301
{
	internal class DopSOST_KOTL214
	{
		public ushort TimeDiagr;                 // Т диафрагмы                                                                     
		public ushort ToutAvarK;                 // Т уходящих газов при останове                                                   
		public byte Avar;                 // Нет готовности к пуску (0-готов, 1-не готов)                                    
		public byte NoKomand;            // Неработоспособность агрегата при поступлении команды на запуск ( 0 - да )       
		public byte Rozig;               // Розжиг устройства ( 0 - нет, 1 - да )                                           
		
		public DopSOST_KOTL214()
		{
			Clear();
		}
		
		public void Clear()
		{
			TimeDiagr = 0;
			ToutAvarK = 0;
			Avar = 0;
			NoKomand = 0;
			Rozig = 0;
		}
	}
	
	internal class DopSOST_KOTL301
	{
		public byte WriteFileAvarYes;    // Разрешение записи файла диагностики
		public byte NomerKont_Out;       // Регистр номера котла OUT
		public byte NomerKont_In;        // Регистр номера котла IN
		public byte NomerKont_KbgOut;    // Регистр номера котла для диагностики
		public byte TypeNetDev;          // Тип включенного в сеть устройства
		
		public DopSOST_KOTL301()
		{
			Clear();
		}
		
		public void Clear()
		{
			WriteFileAvarYes = 0;
			NomerKont_Out = 0;
			NomerKont_In = 0;
			NomerKont_KbgOut = 0;
			TypeNetDev = 0;
		}
		
		/// <summary>
		/// Reads five consecutive bytes from offset in field order and leaves offset just past
		/// them, so 10 becomes 15; the buffer layout must match this order.
		/// </summary>
		public void GetFromBuffer( byte[] buffer, ref int offset )
		{
			// With fewer than five bytes left, indexing throws midway, leaving offset advanced and
			// earlier fields already overwritten.
			WriteFileAvarYes = buffer[offset++];
			NomerKont_Out = buffer[offset++];
			NomerKont_In = buffer[offset++];
			NomerKont_KbgOut = buffer[offset++];
			TypeNetDev = buffer[offset++];
		}
	}
}
