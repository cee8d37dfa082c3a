/*
 * Keeps ClientCommand objects in an untyped ArrayList, casting each one on read and checking the
 * index on every get and set.
 */
using System;
using System.Collections;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
	/// <summary>
	/// Структура котрая содержит список драйверных запросов с параметрами чтения/записи
	/// </summary>
	public class ClientCommandArray
	{
		private ArrayList _cmdArray=new ArrayList();

		public ClientCommandArray()
		{
		}

		#region Функции для доступа к элементам коллекции ClientCommandArray

		public void Add(ClientCommand cmd)
		{
			// Accepts null and duplicates without any check.
			_cmdArray.Add(cmd);
		}
		
		public ClientCommand GetAt(int pos)
		{
			// Valid indexes run from 0 to Count-1, so on an empty list every index throws.
			if(pos>=_cmdArray.Count || pos<0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");

			return (ClientCommand)_cmdArray[pos];
		}

		public void SetAt(int pos, ClientCommand cmd)
		{
			if(pos>=_cmdArray.Count || pos<0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");

			_cmdArray[pos]=cmd;
		}
		
		public int GetCount()
		{
			return _cmdArray.Count;
		}
		
		public void Remove(ClientCommand d)
		{
			// ClientCommand does not override Equals, so this removes the first element that is
			// the same instance; an absent element is ignored.
			_cmdArray.Remove(d);
		}

		public void Clear()
		{
			_cmdArray.Clear();
		}
		#endregion
	}
}
