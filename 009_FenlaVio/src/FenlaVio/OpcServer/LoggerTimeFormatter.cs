using System;

namespace FenlaVio.OpcServer
{
    /// <summary>
    /// Объект для форматирования и разбора даты для логгера 
    /// </summary>
    public class LoggerTimeFormatter
    {
        /// <summary>
        /// Форматрирует строку
        /// </summary>
        /// <param name="time">Время</param>
        public static string FormatTime( DateTime time )
        {
            string dateString;

            // "hh" is the 12-hour clock without an AM/PM marker, so 01:00 and 13:00 format the
            // same; for example "2024:03:05 01:00:00.000".
            dateString = String.Format( "{0:yyyy:MM:dd hh:mm:ss.fff}", time );

            return dateString;
        }
    }
}
