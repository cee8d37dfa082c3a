/*
 * Groups the containers for the working data: the clock reading, the analog values, the alarm
 * flags with their enable bytes, a set of byte state arrays, the display data and the pre-alarm
 * situations. WorkAlles only constructs these members and decodes nothing itself. TChrono is the
 * only class here that reads its own bytes.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class TChrono
    {
        public IServices _Services;
        public TChrono(IServices Services)
        {
            _Services = Services;
            this.Clear();
        }

        public UInt16 _Year = 0;
        public byte _Month = 0;
        public byte _Day = 0;
        public byte _Hour = 0;
        public byte _Minute = 0;
        public byte _Second = 0;

        public bool _IsUnknown = true;

        public void Clear()
        {
            _Year = 0;
            _Month = 0;
            _Day = 0;
            _Hour = 0;
            _Minute = 0;
            _Second = 0;
        }

        /// <summary>
        /// Reads seven bytes in order: a 16-bit year through the Service helper, then month, day,
        /// hour, minute and second at one byte each. An offset of 100 ends at 107, and the values
        /// are stored as received with no range check.
        /// </summary>
        public void GetFromBuffer(Byte[] buffer, ref int offset)
        {
            this._Year = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            this._Month = buffer[offset++];
            this._Day = buffer[offset++];
            this._Hour = buffer[offset++];
            this._Minute = buffer[offset++];
            this._Second = buffer[offset++];

            _IsUnknown = false;
        }
    }

    class WorkAlles
    {
        public IServices _Services;
        public TChrono m_Chrono;
        public AnalogValuesArray m_AnalogValues;
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray;
        public ByteValuesArray m_SostInpReg;
        public ByteValuesArray m_NsReg;
        public ByteValuesArray m_SostIm;
        public ByteValuesArray m_SystemSost;
        public ByteValuesArray m_NomerBlockZ;
        public ByteValuesArray m_SostOut;
        public ByteValuesArray m_SostInpS;
        public DisplayModified m_Display;
        public ByteValuesArray m_SostReg;
        public PredAvarSituations m_PredAvarSituations;

        /// <summary>
        /// Assigns all thirteen members, so none is null after construction. TChrono,
        /// DisplayModified and PredAvarSituations receive the services, while the byte arrays and
        /// AnalogValuesArray are built without them.
        /// </summary>
        public WorkAlles(IServices Services)
        {
            _Services = Services;
            m_Chrono = new TChrono(_Services);
            m_AnalogValues = new AnalogValuesArray();
            m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
            m_SostInpReg = new ByteValuesArray();
            m_NsReg = new ByteValuesArray();
            m_SostIm = new ByteValuesArray();
            m_SystemSost = new ByteValuesArray();
            m_NomerBlockZ = new ByteValuesArray();
            m_SostOut = new ByteValuesArray();
            m_SostInpS = new ByteValuesArray();
            m_Display = new DisplayModified(_Services);
            m_SostReg = new ByteValuesArray();
            m_PredAvarSituations = new PredAvarSituations(Services);
        }
    }
}
