/*
 * Exception with a fixed message stating that the TypeDescription field has not been set and must
 * be.
 */
using System;

namespace MasterOpc.Configurator
{
    public class TypeDescriptionNullException : Exception
    {
        public TypeDescriptionNullException()
            : base("Поле TypeDescription не установлено. Обязательно нужно установить")
        { }
    }
}
