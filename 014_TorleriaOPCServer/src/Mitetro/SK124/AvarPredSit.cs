using System.Windows.Forms;

using AlvaVio.MasterOpc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// описывает аварийные и предаварийные ситуации
    /// </summary>
    internal class AvarPredSit
    {
        /// <summary>
        /// Аварии
        /// </summary>
        public enum Avar_PredSit
        {
            //Настройки уставок ДПГК
            Fz,// 0x01;   'Фз
            /// <summary>
            /// Values are sequential from 0 to 8, not the bit masks in the comments; SizeLSensDp
            /// equals 9.
            /// </summary>
            Fg,// 0x02;   'Фг
            PgrMax,// 0x04;   ' Pгр max
            Pog_an,// 0x08;   'Рог ан  }
            UstGor,// 0x10;   'Уст гор
            DS,// 0x20;   'Сигн Дс   }
            NSpitD,// 0x40;   'Нс.пит давление
            Pgr,// 0x80;   ' Pгр
            SensGk,// 0x100;  ' Дискретные уставки ГК

            /// <summary>
            /// This is 9, which is why TpW_aW below is explicitly set to 0x09, so the threshold
            /// alarms continue without a gap.
            /// </summary>
            SizeLSensDp,
            
            //Настройки аварий и предаварий
            TpW_aW = 0x09, //Тпв> Tпв ав.в.;
            TpW_aN,// 'Тпв<Tпв ав.н.';
            TpW_pW,// 'Тпв> Tnв пр.в.';
            TpW_pN,// 'Тпв< Tnв пр.н.';
            ToW_aW,// 'Тов>Tов ав.в.';
            ToW_aN,// 'Тов<Tов ав.н.   ';
            ToW_pW,// 'Тов>Tов пр.в.';
            ToW_pN,// 'Тов<Tов пр.н.';
            TUg_aW,// 'Туг>Tуг ав.в.';
            TUg_aN,// 'Туг<Tуг ав.н.';
            TUg_pW,// 'Туг>Tуг пр.в.';
            TUg_pN,// 'Туг<Tуг пр.н.';
            TMas_aW,// 'Тм>Тм ав.в.';
            TMas_aN,// 'Тм<Тм ав.н.';
            TMas_pW,// 'Тм>Тм пр.в.';
            TMas_pN,// 'Тм<Тм пр.н.';
            PpW_aW,// 'Рпв>Pпв ав.в.';
            PpW_aN,// 'Рпв<Pпв ав.н.';
            PpW_pW,// 'Рпв>Pnв пр.в.';
            PpW_pN,// 'Рпв<Pnв пр.н.';
            ParW_aW,// 'Рп>Pп ав.в.';
            ParW_aN,// 'Рп<Pп ав.н.';
            ParW_pW,// 'Рп>Pn пр.в.';
            ParW_pN,// 'Рп<Pn пр.н.';
            PWosd_aW,// 'Рвз>Pвз ав.в.';
            PWosd_aN,// 'Рвз<Pвз ав.н.';
            PWosd_pW,// 'Рвз>Pвз пр.в.';
            PWosd_pN,// 'Рвз<Pвз пр.н.';
            PMas_aW,// 'Pм>Pм ав.в.';
            PMas_aN,// 'Pм<Pм ав.н.';
            PMas_pW,// 'Pм>Pм пр.в.';
            PMas_pN,// 'Pм<Pм пр.н.';
            PGas_aW,// 'Рг>Pг ав.в.';
            PGas_aN,// 'Pг<Pг ав.н.';
            PGas_pW,// 'Pг>Pг пр.в.';
            PGas_pN,// 'Pг<Pг пр.н.';
            PTopka_aW,// 'Рт>Pт ав.в.';
            PTopka_aN,// 'Рт<Pт ав.н.';
            PTopka_pW,// 'Рт>Pт пр.в.';
            PTopka_pN,// 'Рт<Pт пр.н.';
            Hb_aW,// 'Hв>Hв ав.в.';
            Hb_aN,// 'Hв<Hв ав.н.';
            Hb_pW,// 'Hв>Hв пр.в.';
            Hb_pN,// 'Hв<Hв пр.н.';
            Q_aW,// 'Q>Q ав.в.';
            Q_aN,// 'Q<Q ав.н.';
            Q_pW,// 'Q>Q пр.в.';
            Q_pN,// 'Q<Q пр.н.';
            /// <summary>
            /// This is 57: 9 discrete entries plus 48 threshold alarms (12 quantities × 4).
            /// </summary>
            SizeNastrWork  ,//                 



            //состояния насосной станции
            NSpit = SizeNastrWork,// 'Н.с.по пит.';
            /// <summary>
            /// NSpit reuses the value 57, so the status list continues right after the threshold
            /// alarms; SizeAwar_PredSit comes out at 90.
            /// </summary>
            NsPit_P,// 'Н.с.по пит.(предупр.)';
            NsHour,// 'Сбой часов';
            NsFlash,// 'Сбой в архиве';
            NsACP,// 'Отказ АЦП';
            //'Ошибки датчиков';
            T1_Ns,// 'Датчик Тпв';
            T2_Ns,// 'Датчик Тов';
            T3_Ns,// 'Датчик Туг';
            T4_Ns,// 'Датчик Тмаз';
            T5_Ns,// 'Датчик Т5';
            T6_Ns,// 'Датчик Т6';
            T7_Ns,// 'Датчик Т7';
            T8_Ns,// 'Датчик Т8';
            P1_Ns,// 'ГК1, КО';
            P2_Ns,// 'ГК2, КО';
            P3_Ns,// 'Шайба';
            P4_Ns,// 'ГК2, КО, КЗ';
            P5_Ns,// 'ГКП';
            P6_Ns,// 'Датчик Р6';
            P7_Ns,// 'Датчик Р7';
            P8_Ns,// 'Датчик Р8';
            P9_Ns,// 'Датчик Рпв/Рпар';
            P10_Ns,// 'Датчик Рвз';
            P11_Ns,// 'Датчик Рм';
            P12_Ns,// 'Датчик Рг';
            P13_Ns,// 'Датчик Ртоп';
            P14_Ns,// 'Датчик Hв';
            P15_Ns,// 'Датчик Р15';
            P16_Ns,// 'Датчик Р16';
            Kolonka,// 'Электродная колонка';
            NsACP_MUTE,// 'Сбой АЦП';
            NsKsKalibr,// 'Сб калибр';
            NsKsNastr,// 'Сб настр';

            SizeAwar_PredSit
        }
        /// <summary>
        /// Display names are indexed by Avar_PredSit and must have exactly SizeAwar_PredSit (90)
        /// entries in the same order.
        /// </summary>
        public string[] _strNames = { 
                                   "Фз",//0
                                   "Фг",//1
                                   "Pгр max",//2
                                   "Рог ан",//3
                                   "Уст гор",//4

                                   "Сигн Дс",//5
                                   "Нс.пит",//6
                                   "Pгр",//7
                                   "ДпГК",//8
        
                                   //Настройки уставок
                                   
                                   "Тпв>Tпв ав.в.",
                                   "Тпв<Tпв ав.н.",
                                   "Тпв>Tnв пр.в.",
                                   "Тпв<Tnв пр.н.",
                                   "Тов>Tов ав.в.",
                                   "Тов<Tов ав.н. ",
                                   "Тов>Tов пр.в.",
                                   "Тов<Tов пр.н.",
                                   "Туг>Tуг ав.в.",
                                   "Туг<Tуг ав.н.",
                                   "Туг>Tуг пр.в.",
                                   "Туг<Tуг пр.н.",
                                   "Тм>Тм ав.в.",
                                   "Тм<Тм ав.н.",
                                   "Тм>Тм пр.в.",
                                   "Тм<Тм пр.н.",
                                   "Рпв>Pпв ав.в.",
                                   "Рпв<Pпв ав.н.",
                                   "Рпв>Pnв пр.в.",
                                   "Рпв<Pnв пр.н.",
                                   "Рп>Pп ав.в.",
                                   "Рп<Pп ав.н.",
                                   "Рп>Pn пр.в.",
                                   "Рп<Pn пр.н.",
                                   "Рвз>Pвз ав.в.",
                                   "Рвз<Pвз ав.н.",
                                   "Рвз>Pвз пр.в.",
                                   "Рвз<Pвз пр.н.",
                                   "Pм>Pм ав.в.",
                                   "Pм<Pм ав.н.",
                                   "Pм>Pм пр.в.",
                                   "Pм<Pм пр.н.",
                                   "Рг>Pг ав.в.",
                                   "Pг<Pг ав.н.",
                                   "Pг>Pг пр.в.",
                                   "Pг<Pг пр.н.",
                                   "Рт>Pт ав.в.",
                                   "Рт<Pт ав.н.",
                                   "Рт>Pт пр.в.",
                                   "Рт<Pт пр.н.",
                                   "Hв>Hв ав.в.",
                                   "Hв<Hв ав.н.",
                                   "Hв>Hв пр.в.",
                                   "Hв<Hв пр.н.",
                                   "Q>Q ав.в.",
                                   "Q<Q ав.н.",
                                   "Q>Q пр.в.",
                                   "Q<Q пр.н.",
                                   
                                   "Н.с.по пит.",
                                   "Н.с.по пит.(предупр.)",
                                   "Сбой часов",
                                   "Сбой в архиве",
                                   "Отказ АЦП",
                                   "Датчик Тпв",
                                   "Датчик Тов",
                                   "Датчик Туг",
                                   "Датчик Тмаз",
                                   "Датчик Т5",
                                   "Датчик Т6",
                                   "Датчик Т7",
                                   "Датчик Т8",
                                   "ГК1, КО",
                                   "ГК2, КО",
                                   "Шайба",
                                   "ГК2, КО, КЗ",
                                   "ГКП",
                                   "Датчик Р6",
                                   "Датчик Р7",
                                   "Датчик Р8",
                                   "Датчик Рпв/Рпар",
                                   "Датчик Рвз",
                                   "Датчик Рм",
                                   "Датчик Рг",
                                   "Датчик Ртоп",
                                   "Датчик Hв",
                                   "Датчик Р15",
                                   "Датчик Р16",
                                   "Электродная колонка",
                                   "Сбой АЦП",
                                   "Сб калибр",
                                   "Сб настр"};

        /// <summary>
        /// These identifiers parallel _strNames and the enum member names; all three lists must
        /// stay aligned.
        /// </summary>
        public string[] _strTypes = {                                  
                                   "Fz","Fg","PgrMax","Pog_an","UstGor",	"DS","NSpitD",	"Pgr","SensGk",
                                   "TpW_aW", "TpW_aN",	"TpW_pW",	"TpW_pN",	"ToW_aW",	"ToW_aN",	"ToW_pW",	"ToW_pN",	"TUg_aW",	"TUg_aN",	"TUg_pW",	"TUg_pN",	"TMas_aW",	"TMas_aN",	"TMas_pW",	"TMas_pN",	"PpW_aW",	"PpW_aN",	"PpW_pW",	"PpW_pN",	"ParW_aW",	"ParW_aN",	"ParW_pW",	"ParW_pN",	"PWosd_aW",	"PWosd_aN",	"PWosd_pW",	"PWosd_pN",	"PMas_aW",	"PMas_aN",	"PMas_pW",	"PMas_pN",	"PGas_aW",	"PGas_aN",	"PGas_pW",	"PGas_pN",	"PTopka_aW",	"PTopka_aN",	"PTopka_pW",	"PTopka_pN",	"Hb_aW",	"Hb_aN",	"Hb_pW",	"Hb_pN",	"Q_aW",	"Q_aN",	"Q_pW",	"Q_pN",	
                                   
                                   "NSpit","NsPit_P","NsHour","NsFlash","NsACP",
                                   "T1_Ns",	"T2_Ns",	"T3_Ns",	"T4_Ns",	"T5_Ns",	"T6_Ns",	"T7_Ns",	"T8_Ns",	"P1_Ns",	"P2_Ns",	"P3_Ns",	"P4_Ns",	"P5_Ns",	"P6_Ns",	"P7_Ns",	"P8_Ns",	"P9_Ns",	"P10_Ns",	"P11_Ns",	"P12_Ns",	"P13_Ns",	"P14_Ns",	"P15_Ns",	"P16_Ns","Kolonka",	"NsACP_MUTE",	"NsKsKalibr",	"NsKsNastr"};

    };//--- class AvarPredSit
}
