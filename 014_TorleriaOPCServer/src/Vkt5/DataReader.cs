/*
 * Holds helper types for the Vkt5 reader: a bounds-checked list of MarkedDateTime entries that
 * also carries historian answer callbacks, the system configuration with up to eight pipes and two
 * regulators, and a display snapshot parsed from a response buffer. DisplayModified.GetFromBuffer
 * consumes a fixed 33-byte block and advances the caller's offset, so calls can be chained over
 * one buffer.
 */
using System;
using System.Windows.Forms;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkt5
{
	internal class DateTimeArray
	{
		private System.Collections.ArrayList _attrArray = new System.Collections.ArrayList();
		public IHistorianReadAnswer _HistorianReading = null;
		public IHistoricAdviseAnswer _AdviseReading = null;
		public DateTimeArray()
		{
		}

		public void Add(MarkedDateTime attr)
		{
			_attrArray.Add(attr);
		}

		public MarkedDateTime GetAt(int pos)
		{
			// Valid positions are 0 to Count - 1; anything else throws
			// ArgumentOutOfRangeException, and SetAt keeps the same rule.
			if (pos >= _attrArray.Count || pos < 0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			return (MarkedDateTime)_attrArray[pos];
		}

		public void SetAt(int pos, MarkedDateTime item)
		{
			if (pos >= _attrArray.Count || pos < 0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			_attrArray[pos] = item;
		}

		public int GetCount()
		{
			return _attrArray.Count;
		}

		public void Remove(MarkedDateTime d)
		{
			// ArrayList.Remove drops only the first equal entry and does nothing when none
			// matches.
			_attrArray.Remove(d);
		}
		public void Clear()
		{
			_attrArray.Clear();
		}
	}

	internal class SYSTEM_CONFIG
	{
		public enum REGUL_TYPE
		{
			REGUL_TYPE1 = 0,
			REGUL_TYPE2,
			REGUL_TYPE3,
			REGUL_TYPE4,
			REGUL_TYPE5,
			REGUL_TYPE6,
			REGUL_TYPE7
		}


		public enum MEASURE_TYPE
		{
			NOT_CALCULATED = 0,
			MEASURED,
			UNDER_TREATY
		}
		internal class PIPE_CONFIG
		{
			public byte WiNum = 0;
			public byte Purpose = 0;
			public byte PUse = 0;
			public byte TUse = 0;
			public byte TExtraUse = 0;
			public byte EnergRes = 0;
			public byte QUse = 0;	// потребление тепла
			public PIPE_CONFIG()
			{
				WiNum = 0;
				Purpose = 0;
				PUse = 0;
				TUse = 0;
				TExtraUse = 0;
				EnergRes = 0;
				QUse = 0;
			}
		}
		#region Назначение трубопровода
		public enum PIPE_PURPOSE
		{
			INPUT_PIPE = 0,
			OUTPUT_PIPE,
			GWS_PIPE,
			PODPITKA_PIPE,
			ELECTRIC_PIPE,
			KHW_PIPE
		}
		#endregion
		public byte Tv_pomMeasure;
		public byte TypeWed;
		public PIPE_CONFIG[] PipeConfig = new PIPE_CONFIG[8]; // конфигурация до 8 нитей
		public byte[] RegulType = new byte[2];		// до двух регуляторов
		public SYSTEM_CONFIG()
		{
			// Every slot is filled here, so PipeConfig entries are never null after construction.
			for (int i = 0; i < PipeConfig.GetLength(0); ++i)
				PipeConfig[i] = new PIPE_CONFIG();
		}
	}
	internal class DisplayModified
	{
		public const int _ContentSize = 32;	// кол-во весимволов в строке дисплея
		public IServices _Services = null;
		public enum TKeyCodes 
		{
			RIGHT = 0,		
			LEFT,

			DOWN,
			UP,
			ENTER,
			WDOWN,
			WUP,
			HOME,
			PROTECT,
			HOMEUP,
			NOKEY,
			/// <summary>
			/// KEY_NUM shares NOKEY's value 10, so size_key_code comes out as 11.
			/// </summary>
			KEY_NUM = NOKEY,// Кол-во кодов срабатывания кнопок
			size_key_code
		};
		public byte[] _Display = new byte[50];
		public string _Content = "";
		public int _CursorPos = 0;
		public int _KeyCode = 0;
		public bool _IsUnknown = true;

		public DisplayModified(IServices Services)
		{
			_Services = Services;
		}
		public void Clear()
		{
			_Content = "";
			_CursorPos = 0;	
			_KeyCode = 0;
		}
		/// <summary>
		/// Reads 32 display bytes and then one cursor byte, advancing offset by 33; from offset 10
		/// the cursor is buffer[42] and offset ends at 43.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			System.Array.Copy(buffer, offset, _Display, 0, _ContentSize);
			offset += _ContentSize;
			_CursorPos = buffer[offset++];
			char [] sCont = new char[_ContentSize];
			for(int i = 0; i < _ContentSize; ++i)
			{
				sCont[i] = '\0';
				// Each byte becomes one char unchanged; turning those chars into text is left to
				// ConvertCharsToString with 866.
				sCont[i] = (char)_Display[i];
			}
			_Content = Service.ConvertCharsToString(sCont, 866, _Services);
			// Clear does not reset this flag, so once a buffer has been parsed it stays false.
			_IsUnknown = false;
		}
	}
}
