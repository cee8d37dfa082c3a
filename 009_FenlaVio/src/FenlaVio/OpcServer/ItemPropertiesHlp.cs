/*
 * Classifies the value types of items. Only bool counts as discrete, and a type is analog only if
 * it is primitive and not bool.
 */
using System;

namespace FenlaVio.OpcServer
{  
    public class ItemPropertiesHlp
    {
            /// <summary>
            /// Дискретный тип элемента
            /// </summary>
        public static bool IsDiscrete( Type type )
        {
            if (type == typeof(bool))
                return true;
            return false;
        }

            /// <summary>
            /// Аналоговый тип элемента
            /// </summary>
        public static bool IsAnalog(Type type)
        {
            if (type == typeof(String))
                return false;

            if (IsDiscrete(type))
                return false;

            // For example, int, double, byte and char are analog, while decimal and DateTime are
            // not, because they are not primitive types.
            if (type.IsPrimitive)
                return true;

            return false;

        }
        
    }
}
