using System;
using FenlaVio.OpcServer;

namespace FenlaVio.OpcServer
{
    /// <summary>
    /// Сообщение логера.
    /// </summary>
    public class LoggerMessage
    {
        private long _id;

        private DateTime _time;

        private String _Message;

      /// <summary>
      /// Конструктор
      /// </summary>
      /// <param name="id">Номер сообщения</param>
      /// <param name="time">Время, когда сообщение фиксирует событие</param>
      /// <param name="message">Сообщение</param>
        public LoggerMessage(long id, DateTime time, String message)
        {
            _id = id;
            // Time and Message go through their setters, while id is assigned to the field
            // directly.
            Time = time;
            Message = message;
        }

        /// <summary>
        /// Номер сообщения.
        /// </summary>
        [ FenlaVio.Library.DisplayNameAttribute( "№" ), 
         FenlaVio.Library.ColumnWidthAttribute( 30 ), 
         FenlaVio.Library.ShowInDataGridAttribute ]
        public long Id
        {
            // No check on the value; ids are supplied by the caller.
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Время, когда сообщение фиксирует событие
        /// </summary>
        [ FenlaVio.Library.DisplayNameAttribute( "Время" ), 
         FenlaVio.Library.ColumnWidthAttribute( 150 ), 
         FenlaVio.Library.DisplayFormatAttribute( "yyyy.MM.dd hh:mm:ss.ffff" ), 
         FenlaVio.Library.ShowInDataGridAttribute ]
        public DateTime Time
        {
            get { return _time; }
            set { _time = value; }
        }

        /// <summary>
        /// Непосредственно сообщение
        /// </summary>
        [ FenlaVio.Library.DisplayNameAttribute( "Сообщение" ), 
         FenlaVio.Library.ColumnWidthAttribute( 300 ), 
         FenlaVio.Library.ShowInDataGridAttribute ]
        public String Message
        {
            // May be null if constructed with a null message.
            get { return _Message; }
            set { _Message = value; }
        }

        /// <summary>
        /// Преобразование в строку.
        /// </summary>
        /// <returns>Строка.</returns>
        public override string ToString()
        {
            // Returns the message text only, without id or time.
            return Message;
        }
    }
}
