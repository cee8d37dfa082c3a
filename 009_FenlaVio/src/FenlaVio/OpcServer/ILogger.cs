using System;


namespace FenlaVio.OpcServer
{

    /// <summary>
    /// Direction of a logged frame. LoggerFrame shows only Send as outgoing.
    /// </summary>
    public enum FrameKind
    {
        Send,
        Receive,
    }
    
    /// <summary>
    /// Интерфейс Logger-а
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// Получить все сообщения после минимального интервала
        /// </summary>
        /// <param name="minDate">Дата начала интервала</param>
        /// <returns>Массив сообщений</returns>
        LoggerMessage[] GetNewMessages(DateTime minDate);
        

        /// <summary>
        /// Получить все сообщения после минимального id
        /// </summary>
        /// <param name="minId">минимальное id</param>
        /// <returns>Массив сообщений</returns>
        LoggerMessage[] GetNewMessages(long minId);


        /// <summary>
        /// Получить все фреймы после минимального времени
        /// </summary>
        /// <param name="minDate">Время начала интервала</param>
        /// <returns>Массив кадров обмена с ПЛК</returns>
        LoggerFrame[] GetNewFrames(DateTime minDate);


        /// <summary>
        /// Получить все фреймы после минимального id
        /// </summary>
        /// <param name="minId">минимальное id</param>
        /// <returns>Массив кадров обмена с ПЛК</returns>
        LoggerFrame[] GetNewFrames(long minId);
        
        /// <summary>
        /// Время добавления последнего сообщения
        /// </summary>
        DateTime    MessageAddedLastTick { get; }   
        
        
        /// <summary>
        /// Время добавления последнего фрейма
        /// </summary>
        DateTime    FrameAddedLastTick { get; }   

        /// <summary>
        /// Id последнего cообщения
        /// </summary>
        long        MessageAddedLastId { get; }
        

        /// <summary>
        /// Id последнего фрейма
        /// </summary>
        long        FrameAddedLastId { get; } 

        /// <summary>
        /// Максимум сообщений
        /// </summary>
        int MessagesMaximum { get; set; }

        /// <summary>
        /// Минимум сообщений
        /// </summary>
        int MessagesMinimum { get; set; }

        /// <summary>
        /// Минимум фреймов
        /// </summary>
        int FramesMinimum { get; set; }

        /// <summary>
        /// Максимум фреймов
        /// </summary>
        int FramesMaximum { get; set; }
             

        /// <summary>
        /// Очистить фреймы
        /// </summary>
        void ClearFrames();
       
        
        /// <summary>
        /// Очистить сообщения
        /// </summary>
        void ClearMessages();
        
        /// <summary>
        /// Логгируются ли фреймы
        /// </summary>
        bool IsLoggingFrames { get; set; }
    }
}
