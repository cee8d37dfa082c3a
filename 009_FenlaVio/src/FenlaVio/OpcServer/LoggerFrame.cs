/*
 * Holds one logged frame from a serial exchange: an id, a timestamp, a send or receive kind and
 * the raw bytes. The frame also has read-only string forms. ToString renders the bytes as hex,
 * Kind_ToGrid renders the direction as an arrow text, and FullString joins the id, the time, the
 * direction and the bytes into one line. Id and Time are backed by private fields, while Frame and
 * Kind are public fields that can be replaced at any time.
 */
using System;
using System.Text;
using FenlaVio.OpcServer;

namespace FenlaVio.OpcServer
{
    /// <summary>
    /// Кадры обмена по последовательному интерфейсу (Считанный или записанный).
    /// </summary>
    public class LoggerFrame
    {
        private long _id;

        private DateTime _time;

        /// <summary>
        /// This public field is set by the constructor. ToString enumerates it, so a null array
        /// throws there, and also in FrameToString and FullString, which call ToString.
        /// </summary>
        public byte[] Frame;

        public FrameKind Kind;


        /// <summary>
        /// Конструктор по умолчанию.
        /// </summary>
        /// <param name="id">Номер сообщения.</param>
        /// <param name="time">Время.</param>
        /// <param name="kind">Тип.</param>
        /// <param name="frame">Кадр.</param>
        public LoggerFrame(long id, DateTime time, FrameKind kind, byte[] frame)
        {
            _id = id;
            Time = time;
            Frame = frame;
            Kind = kind;
        }

        /// <summary>
        /// Номер кадра.
        /// </summary>
        [ FenlaVio.Library.DisplayNameAttribute( "№" ),
         FenlaVio.Library.ShowInDataGridAttribute ]
        public long Id
        {
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// Время.
        /// </summary>
        [ FenlaVio.Library.DisplayNameAttribute( "Время" ), 
         FenlaVio.Library.DisplayFormatAttribute( "yyyy.MM.dd hh:mm:ss.ffff" ), 
         FenlaVio.Library.ShowInDataGridAttribute ]
        public DateTime Time
        {
            get { return _time; }
            set { _time = value; }
        }

        [ FenlaVio.Library.DisplayNameAttribute( "Направление передачи" ), 
         FenlaVio.Library.ShowInDataGridAttribute ]
        public string Kind_ToGrid
        {
            get
            {
                // Only Send gives the outgoing arrow. Receive, and any other value cast to
                // FrameKind, falls through to the incoming arrow.
                switch (Kind)
                {
                    case FrameKind.Send:
                        return "ПК --> К";
                }

                return "ПК <-- К";
            }
        }

        /// <summary>
        /// Кадр.
        /// </summary>
        [ FenlaVio.Library.DisplayNameAttribute( "Кадр" ), 
         FenlaVio.Library.ShowInDataGridAttribute ]
        public string FrameToString
        {
            get { return ToString(); } 
        }

        /// <summary>
        /// Преобразование в строку.
        /// </summary>
        /// <returns>Строка.</returns>
        public override string ToString()
        {
            StringBuilder str = new StringBuilder();
            
            foreach (byte it in this.Frame)
            {
                // {0:X} prints each byte in uppercase hex without zero padding, followed by a
                // space. For example, bytes 0x05 and 0xAB give "5 AB " with the trailing space,
                // and an empty array gives an empty string.
                str.AppendFormat("{0:X} ", it);
            }

            return str.ToString();
        }

        /// <summary>
        /// Преобразование в строку.
        /// </summary>
        /// <returns>Строка.</returns>
        public string FullString
        {
            // Uses HH, a 24-hour clock, for the time. For example, id 7 with a Send frame of 0x01
            // 0x10 gives "7 <time> ПК --> К 1 10 ", ending with the trailing space from ToString.
            get { return String.Format("{0} {1} {2} {3}", 
                Id.ToString(),
                Time.ToString("yyyy.MM.dd HH:mm:ss.ffff"), 
                Kind_ToGrid, 
                FrameToString); }
        }
    }
}
