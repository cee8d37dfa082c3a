/*
 * Declares the settable properties that all items share: value type, read and write access,
 * description and minimum scan rate.
 */
using System;
using System.Collections;
using FenlaVio.Library;
using FenlaVio.OpcServer.AddressSpace;

namespace FenlaVio.OpcServer
{
    public interface ICommonStandartItemProperties
    {
        Type ValueType
        {
            get;
            set;
        }

        bool IsReadable
        {
            get;
            set;
        }

        bool IsWriteable
        {
            get;
            set;
        }

        string Description
        {
            get;
            set;
        }

        TimeSpan MinScanRate
        {
            get;
            set;
        }

        /// <summary>
        /// Because the method has the IEnumerable shape, foreach works on this interface even
        /// though it does not extend IEnumerable.
        /// </summary>
        IEnumerator GetEnumerator();
    }
}
