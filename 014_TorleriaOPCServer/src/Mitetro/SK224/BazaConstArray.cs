/*
 * Stores thirty-one ushort constants indexed by the BazaC enum, with a display label and an
 * identifier string at the same index in StrBazaC and StrBazaCTypes. GetFromBuffer copies a run of
 * consecutive constants from a received buffer into _Vals and moves the caller's offset past them,
 * so several calls can read successive blocks of one buffer.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    class BazaConstArray
    {
        public IServices _Services = null;
        /// <summary>
        /// The array is sized by the enum's last member, so adding a constant before SizeBasaC
        /// grows it, and both string arrays then need an entry at the matching position.
        /// </summary>
        public ushort[] _Vals = new ushort[(int)BazaConstArray.BazaC.SizeBasaC];

	    public enum BazaC
	    {
            TpedVent,			// 0
	        TPovtVentil,
	        TVentil,
	        TUskVentil,
	        TZaderzVent,		// 4
            TFirstSost104,		// 5
	        TDpVent104,
	        TOpr104,
	        TRastop104,
	        TRoz104,		// 9
            TAvar104,		// 10
	        TfSapal,
	        TfGorG,
	        TfGorM,			// 13
	        TPogasGorG,
	        TPogasGorM,		// 15
	        Txd,
	        TsP,
	        TsadPwosd,
	        TRp10L,
	        Pp1NomProc,
	        TPr,			// 21
	        TPr2,			// 22
	        Ttreb,			// 23
	        Tgr,			// 24
	        TGk2,			// 25
	        TOpr1,		// 26
	        TOpr2,		// 27
	        TOpr3,		// 28
	        TOpr4,		// 29

	        TZakr,		    // 30

	        SizeBasaC	    // 31
        };	

        /// <summary>
        /// Entry i labels the constant at BazaC index i, and the 31 entries line up with the enum;
        /// for example, index 20, Pp1NomProc, shows as "Уст-ка Рпара".
        /// </summary>
        public string[] StrBazaC = {
	        "tпредв.в",		"tповт.в",		"tп/ост.в",		"tускор.в",
	        "tзад.в",		"tуст.ис СК1",	"tуст.вп СК1",	"tопр СК1",	
	        "tраст СК1",	"tрозж СК1",	"tавар СК1",	"tпл.запал",
	        "tпл.г.г",		"tпл.г.ж.т",	"tпогас.г.",	"tпогас.м",	
	        "tкл.запал",	"tзщ по давл",	"tзщ возд",		"tуст.РП 5-10%",
	        "Уст-ка Рпара",	"tпр.",			"tпр2.",		"tтп",		
	        "tгр.",			"t ГК2",
	        "tо1",	        "tо2 ",	        "tо3",	        "tо4", 
            "tзк"
        };

        public string[] StrBazaCTypes = {
	        "TpedVent",		"TPovtVentil",		"TVentil",		"TUskVentil",
	        "TZaderzVent",	"TFirstSost104",	"TDpVent104",	"TOpr104",	
	        "TRastop104",	"TRoz104",			"TAvar104",		"TfSapal",
	        "TfGorG",		"TfGorM",			"TPogasGorG",	"TPogasGorM",	
	        "Txd",			"TsP",				"TsadPwosd",	"TRp10L",
	        "Pp1NomProc",	"TPr",			    "TPr2",			"Ttreb",		
	        "Tgr",			"TGk2",
	        "TOpr1",        "TOpr2",            "TOpr3",        "TOpr4", 
            "TZakr"

        };

        /// <summary>
        /// Stays true until GetFromBuffer completes, and Clear does not reset it.
        /// </summary>
        public bool _IsUnknown = true;

        public BazaConstArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
                _Vals[i] = 0;
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
                _Vals[i] = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
                throw new UserException("Недопустимый размер структуры Базы констант!", _Services);

            for (int i = 0; i < ValCnt; i++)
            {
                // Each constant takes 2 bytes. For example, StartVal 26 (TOpr1) with ValCnt 4
                // fills indices 26 to 29 and advances offset by 8; StartVal + ValCnt above 31
                // throws IndexOutOfRangeException.
                _Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += 2;
            }
            _IsUnknown = false;
        }
    }
}
