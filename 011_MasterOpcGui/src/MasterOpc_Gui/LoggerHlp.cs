/*
 * Static helpers that write log data to text files, with each call overwriting the named file. One
 * overload writes one line per DataTable row, applying one format string per column. The other
 * writes each logger frame's FullString on its own line. Strings holds captions for dialogs and
 * for start/stop buttons.
 */
using System;
using System.IO;
using System.Data;
using FenlaVio.OpcServer;

namespace MasterOpc_Gui
{
	/// <summary>
	/// Вспомогательные функции для работы с логом
	/// </summary>
	public class LoggerHlp
	{
		public class Strings
		{
			public static string SaveFramesTitle = "Сохранение отладочной информации";
			public static string SaveMessagesTitle = "Сохранение сообщений";

			public static string ButtonTextStart = "Старт";
			public static string ButtonTextStop = "Стоп";
		}

		#region Таблица сообщений
		/// <summary>
		/// Save DataRows in text file
		/// </summary>
		/// <param name="fileName">name of file</param>
		/// <param name="formats">values formatting</param>
		/// <param name="dataTable">DataTable</param>
		public static void SaveTextFile(string fileName, string[] formats, DataTable dataTable)
		{
			using(StreamWriter sw = new StreamWriter(fileName))
			{
				foreach(DataRow row in dataTable.Rows)
				{
					string mess = "";
					// Only the first formats.Length columns are written, and a row with fewer
					// columns throws. With the format "{0,6}, " the value 42 becomes "    42, ".
					for(int i=0; i<formats.Length; i++)
					{
						object obj = row.ItemArray[i];
						mess += string.Format(formats[i], obj);
					}
					sw.WriteLine(mess);
				}
			}
		}
		#endregion

		#region Отладочная информация
		public static void SaveTextFile(string fileName, ILogger logger)
		{
			using(StreamWriter sw = new StreamWriter(fileName))
			{
				LoggerFrame[] frames = logger.GetNewFrames(DateTime.MinValue);
				foreach(LoggerFrame frame in frames)
				{
					string text = frame.FullString;
					sw.WriteLine(text);
				}
			}
		}
		#endregion
	}
}
