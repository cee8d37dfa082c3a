/*
 * Exception raised when a library element cannot be inserted into the selected element, naming the
 * library's category and kind.
 */
using System;

namespace MasterOpc.Configurator
{
    public class UncompartibleLibraryException : Exception
    {
        public UncompartibleLibraryException(IPersistElement lib)
            : base(MakeString(lib))
        { }

        /// <summary>
        /// Both values are read through PersistHlp, so a library lacking either property makes
        /// construction throw that helper's Exception instead.
        /// </summary>
        static string MakeString(IPersistElement lib)
        {
            return string.Format
				("Библиотека не может быть вставлена в выделенный элемент. Категория библиотеки '{0}', " +
				 "тип '{1}'", PersistHlp.GetCategoryOfElement(lib), PersistHlp.GetKindOfElement(lib));
        }
    }
}
