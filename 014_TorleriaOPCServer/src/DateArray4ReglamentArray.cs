/*
 * Keeps DateArray4Reglament objects in an untyped ArrayList, casting each one on read and checking
 * the index on every get and set.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server
{
	/// <summary>
	/// Структура котрая содержит список дат для регламента
	/// </summary>
	public class DateArray4ReglamentArray
	{
		private ArrayList _cmdArray=new ArrayList();

		public DateArray4ReglamentArray()
		{
		}

		#region Функции для доступа к элементам коллекции DateArray4ReglamentArray

		public void Add(DateArray4Reglament cmd)
		{
			_cmdArray.Add(cmd);
		}
		
		public DateArray4Reglament GetAt(int pos)
		{
			// An index below 0 or at or past Count throws, so any index fails on an empty list.
			if(pos>=_cmdArray.Count || pos<0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");

			return (DateArray4Reglament)_cmdArray[pos];
		}

		public void SetAt(int pos, DateArray4Reglament cmd)
		{
			if(pos>=_cmdArray.Count || pos<0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");

			_cmdArray[pos]=cmd;
		}
		
		public int GetCount()
		{
			return _cmdArray.Count;
		}
		
		public void Remove(DateArray4Reglament d)
		{
			// Equals is not overridden, so only the same instance is removed, and only its first
			// occurrence.
			_cmdArray.Remove(d);
		}

		public void Clear()
		{
			_cmdArray.Clear();
		}
		#endregion
	}
}
