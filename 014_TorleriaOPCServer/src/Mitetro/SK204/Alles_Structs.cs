/*
 * Holds the working state of one SK204 device and defines its catalogue of alarm and pre-alarm
 * conditions. The WorkAlles constructor builds one of each state container and exposes them as
 * public fields. Callers read and update the containers through those fields. AvarPredSit gives
 * every alarm condition a fixed integer index. It also keeps two string tables, a caption and a
 * type key, both indexed by that value. ByteValuesArrayWithBitEnable keeps a value array and an
 * enable array together in one object.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK204
{
    /// <summary>
    /// Every field is public and not readonly. A field stays non-null after construction only while
    /// no caller assigns null to it.
    /// </summary>
    class WorkAlles
    {
        /// <summary>
        /// Only TChrono and DisplayModified receive this service object. The other containers are
        /// built with parameterless constructors.
        /// </summary>
        public IServices _Services = null;
        public TChrono m_Chrono = null;
        public AnalogValuesArray m_AnalogValues = null;
        /// <summary>
        /// Alarm and pre-alarm bytes kept together with their enable bytes; see
        /// ByteValuesArrayWithBitEnable at the end of this file.
        /// </summary>
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray = null;
        public ByteValuesArray m_SostInpReg = null;
        public ByteValuesArray m_NsReg = null;
        public ByteValuesArray m_SostIm = null;
        public ByteValuesArray m_SystemSost = null;
        public ByteValuesArray m_NomerBlockZ = null;
        public ByteValuesArray m_SostOut = null;
        public ByteValuesArray m_SostInpS = null;
        public DisplayModified m_Display = null;
        public ByteValuesArray m_SostReg = null;

        /// <summary>
        /// _Services is assigned before the containers are built because TChrono and
        /// DisplayModified receive the field, not the parameter. A null Services is stored and
        /// passed on without a check.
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

        }
    }
    #region Авария/Предав. состояния
    /// <summary>
    /// The string tables are instance fields, so each AvarPredSit object allocates its own copy of
    /// both arrays.
    /// </summary>
    class AvarPredSit
    {
        /// <summary>
        /// Members are dense indexes into _strNames and _strTypes. Some names are aliases with an
        /// explicit shared value: PgawS=HaW=0, PgawNS=HaN=1, Sagas=HprW=2, PWosdawS=HprN=3,
        /// PogWpr=PtaN=8, PgrMax=UstGor=10. After each alias, implicit numbering continues from the
        /// shared value.
        /// </summary>
        public enum Avar_PredSit
        {
          #region Ns200
	/* 0*/	HaW = 0, PgawS = 0,
            /// <summary>
            /// HaN is implicitly 1, and PgawNS=1 is given to match, so the next member, HprW,
            /// becomes 2 rather than 3.
            /// </summary>
            HaN, PgawNS = 1,
  	/* 2*/	HprW, Sagas = 2,
            HprN, PWosdawS = 3,
	/* 4*/	Fz,  Fg,                      	
	/* 6*/	TpwaW, PpaW, 	PtaN, PogWpr = 8,
	/* 9*/	PogHpr, UstGor, PgrMax = 10, DS, NSpitD, Pgr,
        /// <summary>
        /// Members 0 to 19 repeat the two-position sensor list of SensorDpStandart.SensorType, with
        /// the same values and aliases.
        /// </summary>
        Pgop, LowDischarge, SensDS, SensDW,SensGk, ReserwSens,	
                                          /// <summary>
                                          /// SizeLSensDp is 20, the number of two-position sensors.
                                          /// TpW_aW reuses 20, so the threshold groups start with
                                          /// no gap. Twelve groups of four fill indexes 20 to 67.
                                          /// </summary>
                                          SizeLSensDp,
	/*20*/	TpW_aW = SizeLSensDp, TpW_aN, TpW_pW, TpW_pN, 
	/*24*/	ToW_aW, ToW_aN, ToW_pW, ToW_pN, 
		/*28*/	TUg_aW, TUg_aN, TUg_pW, TUg_pN,        
		/*32*/	TMas_aW,  TMas_aN, TMas_pW, TMas_pN,    
	/*36*/	PpW_aW, PpW_aN, PpW_pW, PpW_pN,        
		/*40*/	ParW_aW, ParW_aN, ParW_pW, ParW_pN,   
		/*44*/	PWosd_aW, PWosd_aN, PWosd_pW, PWosd_pN,        
		/*48*/	PMas_aW, PMas_aN, PMas_pW, PMas_pN,       
	/*52*/	PGas_aW, PGas_aN, PGas_pW, PGas_pN,       
		/*56*/	PTopka_aW, PTopka_aN, PTopka_pW, PTopka_pN,     
		/*60*/	Hb_aW, Hb_aN, Hb_pW, Hb_pN,      
		/*64*/	Q_aW, Q_aN, Q_pW, Q_pN,      
	/*68*/	SizeNastrWork = Q_pN + 1,
	/*68*/	NSpit = SizeNastrWork,	         	
        	  /// <summary>
        	  /// SizeNastrWork = Q_pN + 1 = 68 closes the threshold groups. NSpit reuses 68, and
        	  /// counting then continues implicitly: NsPit_P 69, NsHour 70, NsFlash 71, NsACP 72,
        	  /// T1_Ns to T8_Ns 73–80.
        	  /// </summary>
        	  NsPit_P,	NsHour,	NsFlash,	NsACP,	
          T1_Ns,	T2_Ns,	T3_Ns,	T4_Ns, 	
         	T5_Ns, 	T6_Ns, 	T7_Ns, 	T8_Ns,	
          /// <summary>
          /// P1_Ns to P16_Ns take 81–96.
          /// </summary>
          P1_Ns,  P2_Ns,  P3_Ns,  P4_Ns,
          P5_Ns,  P6_Ns,  P7_Ns,  P8_Ns,
          P9_Ns,  P10_Ns, P11_Ns, P12_Ns,
          P13_Ns, P14_Ns, P15_Ns, P16_Ns,
          /// <summary>
          /// Kolonka is 97 and NsACP_MUTE is 98. OverI1 to OverI8 then take 99–106, and the six
          /// UnDef_ members take 107–112.
          /// </summary>
          Kolonka, NsACP_MUTE,     
          OverI1, OverI2, OverI3, OverI4,
          OverI5, OverI6, OverI7, OverI8,
          UnDef_HprW, UnDef_HprN, UnDef_TworkW,
          /// <summary>
          /// Inserting or removing a member above this point shifts every later value and
          /// SizeAwar_PredSit (113). Both string tables must then change at the same position.
          /// </summary>
          UnDef_TworkN, UnDef_PworkW, UnDef_PworkN,
        
        /*113*/	SizeAwar_PredSit = UnDef_PworkN + 1
          #endregion
        };

        #region Описание Аварий и предаварийного состояния

        /// <summary>
        /// One caption per enum value, 113 strings in enum order, read as _strNames[(int)value].
        /// Nothing compares the array length with SizeAwar_PredSit. A misplaced entry therefore
        /// shows only as a wrong caption, or as an IndexOutOfRangeException past the end.
        /// </summary>
        public string[] _strNames =
          {	"Н ав.верх.(двухпоз.)", "Н ав.нижн.(двухпоз.)",
            "Нпр верх.(двухпоз.)", "Нпр нижн.(двухпоз.)",
            "по Фз(двухпоз.)", "по Фг(двухпоз.)",
            "Тпв ав.верх.(двухпоз.)","Рп ав.верх.(двухпоз.)",  "Pт ав.нижн.(двухпоз.)", "Рог ав.нижн.(двухпоз.)", "Pгр max(двухпоз.)",
            "Сигнал Дс(двухпоз.)", "Н.с. пит.Д(двухпоз.)", "Pгр(двухпоз.)", "Гл.Упуск(двухпоз.)", "Малый Расход(двухпоз.)",
              "Дт ДС(двухпоз.)", "Дт ДВ(двухпоз.)", "ДпГК(двухпоз.)", "Резерв(двухпоз.)",		
	          "Тпв>Tпв ав.в.",			/*20*/
	          "Тпв<Tпв ав.н.",			/*21*/
	          "Тпв>Tnв пр.в.",			/*22*/
	          "Тпв<Tnв пр.н.",			/*23*/
	          "Тов>Tов ав.в.",			/*24*/
	          "Тов<Tов ав.н. ",			/*25*/
	          "Тов>Tов пр.в.",			/*26*/
	          "Тов<Tов пр.н.",			/*27*/
	          "Туг>Tуг ав.в.",			/*28*/
	          "Туг<Tуг ав.н.",			/*29*/
	          "Туг>Tуг пр.в.",			/*30*/
	          "Туг<Tуг пр.н.",			/*31*/
	          "Ттоп>Ттоп ав.в.",			/*32*/
	          "Ттоп<Ттоп ав.н.",			/*33*/
	          "Ттоп>Ттоп пр.в.",			/*34*/
	          "Ттоп<Ттоп пр.н.",			/*35*/
	          "Рпв>Pпв ав.в.",			/*36*/
	          "Рпв<Pпв ав.н.",			/*37*/
	          "Рпв>Pnв пр.в.",			/*38*/
	          "Рпв<Pnв пр.н.",			/*39*/
	          "Рпар>Pпар ав.в.",		/*40*/
	          "Рпар<Pпар ав.н.",		/*41*/
	          "Рпар>Pnаp пр.в.",		/*42*/
	          "Рпар<Pnаp пр.н.",		/*43*/
	          "Рвз>Pвз ав.в.",			/*44*/
	          "Рвз<Pвз ав.н.",			/*45*/
	          "Рвз>Pвз пр.в.",			/*46*/
	          "Рвз<Pвз пр.н.",			/*47*/
	          "Pмаз>Pмаз ав.в.",		/*48*/
	          "Pмаз<Pмаз ав.н.",		/*49*/
	          "Pмаз>Pмаз пр.в.",		/*50*/
	          "Pмаз<Pмаз пр.н.",		/*51*/
	          "Рг>Pг ав.в.",			    /*52*/
	          "Pг<Pг ав.н.",			    /*53*/
	          "Pг>Pг пр.в.",			    /*54*/
	          "Pг<Pг пр.н.",			    /*55*/
	          "Ртоп>Pтоп ав.в.",		  /*56*/
	          "Ртоп<Pтоп ав.н.",		  /*57*/
	          "Ртоп>Pтоп пр.в.",		  /*58*/
	          "Ртоп<Pтоп пр.н.",		  /*59*/
	          "Hв>Hв ав.в.",			    /*60*/
	          "Hв<Hв ав.н.",			    /*61*/
	          "Hв>Hв пр.в.",			    /*62*/
	          "Hв<Hв пр.н.",			    /*63*/
	          "Q>Q ав.в.",			      /*64*/
	          "Q<Q ав.н.",			      /*65*/
	          "Q>Q пр.в.",			      /*66*/
	          "Q<Q пр.н.",			      /*67*/

	          "Н.с.по пит.",
	          "Н.с.по пит.(предупр.)",
	          "Сбой часов",
	          "Сбой в архиве",
	          "Отказ АЦП",
	          "Датчик Тпв",   
	          "Датчик Тов",   
	          "Датчик Туг",   
	          "Датчик Ттоп",  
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
	          "Макс. ток Pп",		  
	          "Макс. ток Pвз",	  
	          "Макс. ток Pм",	    
	          "Макс. ток Pг",	    
	          "Макс. ток Pт",	    
	          "Макс. ток Hб",	    
	          "Макс. ток i7",	    
	          "Макс. ток i8",	    
	          "резерв 1",		      
	          "резерв 2",		      
	          "резерв 3",		      
	          "резерв 4",		      
	          "резерв 5",		      
	          "резерв 6"		      
        };

        /// <summary>
        /// Type keys use the primary member names, so alias names such as PgawS do not appear. The
        /// table has 113 entries in the same order as _strNames. For example, index 20 holds
        /// "TpW_aW" and index 68 holds "NSpit".
        /// </summary>
        public string[] _strTypes =
          {
	/* 0*/	"HaW", /*PgawS*/
            "HaN",	  /*PgawNS*/
  	/* 2*/	"HprW", /*Sagas*/
            "HprN", /*PWosdawS*/
	/* 4*/	"Fz",  "Fg",
	/* 6*/	"TpwaW", "PpaW", 	"PtaN" /*PogWpr*/,
		/* 9*/	"PogHpr", "UstGor" /*PgrMax*/, "DS", "NSpitD", "Pgr",
    /*14*/ "Pgop", "LowDischarge", "SensDS", "SensDW","SensGk", "ReserwSens",
		/*20*/	"TpW_aW", "TpW_aN", "TpW_pW", "TpW_pN",
		/*24*/	"ToW_aW", "ToW_aN", "ToW_pW", "ToW_pN",
		/*28*/	"TUg_aW", "TUg_aN", "TUg_pW", "TUg_pN",
		/*32*/	"TMas_aW",  "TMas_aN", "TMas_pW", "TMas_pN",
		/*36*/	"PpW_aW", "PpW_aN", "PpW_pW", "PpW_pN",
		/*40*/	"ParW_aW", "ParW_aN", "ParW_pW", "ParW_pN",
		/*44*/	"PWosd_aW", "PWosd_aN", "PWosd_pW", "PWosd_pN",
		/*48*/	"PMas_aW", "PMas_aN", "PMas_pW", "PMas_pN",
		/*52*/	"PGas_aW", "PGas_aN", "PGas_pW", "PGas_pN",
		/*56*/	"PTopka_aW", "PTopka_aN", "PTopka_pW", "PTopka_pN",
		/*60*/	"Hb_aW", "Hb_aN", "Hb_pW", "Hb_pN",
		/*64*/	"Q_aW", "Q_aN", "Q_pW", "Q_pN",
		/*68*/
		  "NSpit",	"NsPit_P","NsHour","NsFlash","NsACP",
      /*73*/     "T1_Ns",	"T2_Ns",	"T3_Ns",	"T4_Ns", 	
      /*77*/     "T5_Ns", 	"T6_Ns", 	"T7_Ns", 	"T8_Ns",	
      /*81*/     "P1_Ns",  "P2_Ns",  "P3_Ns",  "P4_Ns",
      /*85*/     "P5_Ns",  "P6_Ns",  "P7_Ns",  "P8_Ns",
      /*89*/     "P9_Ns",  "P10_Ns", "P11_Ns", "P12_Ns",
      /*93*/     "P13_Ns", "P14_Ns", "P15_Ns", "P16_Ns",
      /*97*/     "Kolonka","NsACP_MUTE",     
      /*99*/     "OverI1", "OverI2", "OverI3", "OverI4",
      /*103*/    "OverI5", "OverI6", "OverI7","OverI8",
      /*107*/    "UnDef_HprW", "UnDef_HprN", "UnDef_TworkW",
                 "UnDef_TworkN", "UnDef_PworkW", "UnDef_PworkN"
        };
        #endregion
    }
    #endregion

    /// <summary>
    /// Both arrays are created by field initializers, so they exist as soon as the object is
    /// constructed.
    /// </summary>
    class ByteValuesArrayWithBitEnable
    {
        /// <summary>
        /// Value bytes.
        /// </summary>
        public ByteValuesArray _ByteArray = new ByteValuesArray();
        /// <summary>
        /// Enable bytes kept beside _ByteArray.
        /// </summary>
        public ByteValuesArray _BitsEnable = new ByteValuesArray();
    }
}
