/*
 * Models a two-position sensor slot and a fixed array of fifty such slots. Each slot decodes a
 * 7-byte record in GetFromBuffer after checking the record size reported by MitetroService. It
 * clamps its mode and contact bytes to sentinels. The string tables give type keys and captions
 * indexed by SensorType.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK204
{
    class SensorDpStandart
    {
        /// <summary>
        /// 1 mode byte + 1 contact byte + 1 second contact byte + a 4-byte float.
        /// </summary>
        public const int _SizeOf = 3 + 4; //=7
        /// <summary>
        /// One byte more than _SizeOf, so 8. GetFromBuffer compares against _SizeOf, not this
        /// value.
        /// </summary>
        public const int _ModbusSizeOf = _SizeOf + 1;

        private IServices _Services = null;
        #region Описание

        /// <summary>
        /// 20 keys indexed by SensorType, the same strings as entries 0–19 of
        /// AvarPredSit._strTypes.
        /// </summary>
        public string[] StrSensorTypes = new string[] {
	        "HaW",		        /*HaW=0, PgawS=0*/
	        "HaN",		        /*HaN, PgawN=1*/
	        "HprW",		        /*HprW, Sagas=2*/
	        "HprN",		        /*HprN, PWosdawS=3*/
	        "Fz",		          /*Fz=4*/
	        "Fg",		          /*Fg=5*/
	        "TpwaW",		      /*TpwaW=6*/
	        "PpaW" ,		      /*PpaW=7*/
	        "PtaN",		        /*PtaN, PogWpr=8*/
	        "PogHpr",		      /*PogHpr=9*/
	        "UstGor",		      /*UstGor, PgrMax=10 */
	        "DS",		          /*DS=11*/
	        "NSpitD",		      /*NSpitD=12*/
	        "Pgr",		        /*Pgr=13*/
	        "Pgop",		        /*Pgop=14*/
	        "LowDischarge",		/*LowDischarge=15*/
	        "SensDS",		      /*SensDS=16*/
          "SensDW",		      /*SensDW=17*/
          "SensGk",		      /*SensGk=18*/	
	        "ReserwSens"	    /*ReserwSens=19*/
        };

        /// <summary>
        /// Captions in the same order as StrSensorTypes.
        /// </summary>
        public string[] StrSensorNames = new string[] {
	        "Нав.в",      	    /*HaW=0, PgawS=0*/
	        "Нав.н",			    /*HaN, PgawN=1*/
	        "Нпр в",		        /*HprW, Sagas=2*/
	        "Нпр н",		        /*HprN, PWosdawS=3*/
	        "Фз",		            /*Fz=4*/
	        "Фг",		            /*Fg=5*/
	        "Тпв ав.в",		      /*TpwaW=6*/
	        "Рп ав.в",		      /*PpaW=7*/
	        "Pт ав.н",		      /*PtaN, PogWpr=8*/
	        "Рог ав.н",		      /*PogHpr=9*/
	        "Pгр max",		      /*UstGor, PgrMax=10 */
	        "Сигнал Дс",		    /*DS=11*/
	        "Нс.по пит",		    /*NSpitD=12*/
	        "Pгр",		          /*Pgr=13*/
	        "Гл.Упуск",		      /*Pgop=14*/
	        "Мал Расход",		    /*LowDischarge=15*/
	        "Дт ДС",		        /*SensDS=16*/
          "Дт ДВ",		        /*SensDW=17*/
          "ДпГК",		        /*SensGk=18*/	
	        "Резерв"		        /*ReserwSens=19*/
        };

        public REG.TKontType _DpNZ = REG.TKontType.NORM_RAZOMKN;
        public byte _NomerKont = 0;
        public byte _NomerKontR = 0;
        public float _tSensorDp = 0;

        /// <summary>
        /// Same values and aliases as the first 20 members of AvarPredSit.Avar_PredSit. SizeLSensDp
        /// = 20 is the length of both tables.
        /// </summary>
        public enum SensorType
        {
            HaW = 0, PgawS=0,
            HaN, PgawNS=1,
            HprW, Sagas=2,
            HprN, PWosdawS=3,
            Fz,   Fg,
            TpwaW, PpaW, PtaN, PogWpr=8, PogHpr, UstGor, PgrMax=10, DS, NSpitD, Pgr,
            Pgop, LowDischarge, SensDS, SensDW, SensGk, ReserwSens,
            SizeLSensDp
        };

        public enum SensDpTune
        {
            NomerKont,
            DpNZ,
            tSensorDp,
            Size
        };

        #endregion

        public bool _IsUnknown = true;

        public SensorDpStandart(IServices Services)
        {
            _Services = Services;

            Clear();
        }

        public void Clear()
        {
            _DpNZ = REG.TKontType.NORM_RAZOMKN;
            _NomerKont = 0;
            _NomerKontR = 0;
            _tSensorDp = 0;
        }

        /// <summary>
        /// Fails before reading anything if the reported size is not 7; otherwise it uses exactly 7
        /// bytes. The result does not depend on IsStandartModbus beyond what GetStructSize reports.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != SensorDpStandart._SizeOf)
            {
                throw new UserException("Недопустимый размер структуры двухпозиционных датчиков!", _Services);
            }

            byte b = 0;
            b = buffer[offset++];
            // b >= 0 always holds for a byte, so modes 3–255 become NO_SENS.
            _DpNZ = (REG.TKontType)(b >= 0 && b <= 2 ? b : 2);
            b = buffer[offset++];
            // b < 0 can never hold, so contact numbers 33–255 become 32.
            _NomerKont = (byte)(b < 0 || b > 32 ? 32 : b); // 32 - нет датчика.
            // Stored without clamping.
            _NomerKontR = buffer[offset++];
            _tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            _IsUnknown = false;
        }
    }

    class SensorDpStandartArray
    {
        public IServices _Services = null;
        /// <summary>
        /// All 50 slots are created in the constructor, and each clears itself there. The array
        /// therefore needs no Clear call before first use.
        /// </summary>
        public SensorDpStandart[] _Vals = new SensorDpStandart[50];
        public bool _IsUnknown = true;

        public SensorDpStandartArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new SensorDpStandart(_Services);
            }
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear();
            }
        }
    }
}
