namespace Torleria.OPC.Server.Mitetro.SK601
{
    /// <summary>
    /// Класс, который содержит константы, характеризующие группу каждого контроллера
    /// </summary>
    class KindGroups
    {
        /// <summary>
        /// Корневая папка
        /// </summary>
        public const string KindAllVariables = "AllVariables";

        /// <summary>
        /// Папка текущие данные ЭНЕРГО-ВИ-600
        /// </summary>
        public const string KindAllVariables_Current = "AllVariables.Current";

        /// <summary>
        /// Папка параметры
        /// </summary>
        public const string KindAllVariables_Current_Params = "AllVariables.Current.Params";

        /// <summary>
        /// Папка аварийной ситуации
        /// </summary>
        public const string KindAllVariables_Current_AvarPredSit = "AllVariables.Current.AvarPredSit";

        /// <summary>
        /// Папка состояния входных регистров
        /// </summary>
        public const string KindAllVariables_Current_SostInpReg = "AllVariables.Current.SostInpReg";

        /// <summary>
        /// Папка не используемые
        /// </summary>
        public const string KindAllVariables_Current_NsReg = "AllVariables.Current.NsReg";

        /// <summary>
        /// Папка состояния ИМ
        /// </summary>
        public const string KindAllVariables_Current_SostIM = "AllVariables.Current.SostIM";

        /// <summary>
        /// Папка состояния системы
        /// </summary>
        public const string KindAllVariables_Current_SystemSost = "AllVariables.Current.SystemSost";

        /// <summary>
        /// Папка номер блока
        /// </summary>
        public const string KindAllVariables_Current_NomerBlockZ = "AllVariables.Current.NomerBlockZ";

        /// <summary>
        /// Папка состояние выходов
        /// </summary>
        public const string KindAllVariables_Current_SostOut = "AllVariables.Current.SostOut";

        /// <summary>
        /// Папка состояние входов
        /// </summary>
        public const string KindAllVariables_Current_SostInpS = "AllVariables.Current.SostInpS";

        /// <summary>
        /// Папка состояние регистров
        /// </summary>
        public const string KindAllVariables_Current_SostReg = "AllVariables.Current.SostReg";

        /// <summary>
        /// Папка состояние индикации
        /// </summary>
        public const string KindAllVariables_Current_Display = "AllVariables.Current.Display";

        /// <summary>
        /// Папка наличие аварии
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations_AvarPredSit = "AllVariables.Current.PredAvarSituations.AvarPredSit";
        
        /// <summary>
        /// Папка неиспоьзуемые регистры
        /// </summary> 
        public const string KindAllVariables_Current_PredAvarSituations_NsReg = "AllVariables.Current.PredAvarSituations.NsReg";

        /// <summary>
        /// Текущие данные прдаварийных состояний
        /// </summary>
        public const string KindAllVariables_Current_PredAvarSituations = "AllVariables.Current.PredAvarSituations";

        /// <summary>
        /// Папка параметры настроек ЭНЕРГО-ВИ-600
        /// </summary>
        public const string KindAllVariables_Tunes = "AllVariables.Tunes";

        /// <summary>
        /// Папка аналоговых датчиков [0]-[2]
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors = "AllVariables.Tunes.AnalogSensors";

        /// <summary>
        /// Папка состояние клапана
        /// </summary>
        public const string KindAllVariables_Current_SostK = "AllVariables.Current.SostK";

        /// <summary>
        /// Состояние выхода клапана
        /// </summary>

        public const string KindAllVariables_Current_OnnK = "AllVariables.Current.OnnK";

        /// <summary>
        /// Аналоговый датчик 1
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_1 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".1";

        /// <summary>
        /// Аналоговый датчик 2
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_2 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".2";

        /// <summary>
        /// Аналоговый датчик 3
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_3 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".3";

        /// <summary>
        /// Аналоговый датчик 4
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_4 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".4";

        /// <summary>
        /// Аналоговый датчик 5
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_5 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".5";

        /// <summary>
        /// Аналоговый датчик 6
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_6 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".6";

        /// <summary>
        /// Аналоговый датчик 7
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_7 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".7";

        /// <summary>
        /// Аналоговый датчик 8
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_8 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".8";

        /// <summary>
        /// Аналоговый датчик 9
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_9 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".9";

        /// <summary>
        /// Аналоговый датчик 10
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_10 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".10";

        /// <summary>
        /// Аналоговый датчик 11
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_11 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".11";

        /// <summary>
        /// Аналоговый датчик 12
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_12 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".12";

        /// <summary>
        /// Аналоговый датчик 13
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_13 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".13";

        /// <summary>
        /// Аналоговый датчик 14
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_14 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".14";

        /// <summary>
        /// Аналоговый датчик 15
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_15 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".15";

        /// <summary>
        /// Аналоговый датчик 16
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_16 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".16";

        /// <summary>
        /// Аналоговый датчик 17
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_17 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".17";

        /// <summary>
        /// Аналоговый датчик 18
        /// </summary>
        public const string KindAllVariables_Tunes_AnalogSensors_18 = KindGroups.KindAllVariables_Tunes_AnalogSensors + ".18";

        /// <summary>
        /// Папка регуляторов параметров
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators = "AllVariables.Tunes.Regulators";

        /// <summary>
        /// Регулятор температуры подачи прямой ЛЕВОЙ
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_UtL = KindGroups.KindAllVariables_Tunes_Regulators + ".UtL";

        /// <summary>
        /// Регулятор температуры подачи обратной ЛЕВОЙ
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RdsL = KindGroups.KindAllVariables_Tunes_Regulators + ".RdsL";

        /// <summary>
        /// Регулятор температуры подачи воды на подогрев ЛЕВОЙ
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RwdL = KindGroups.KindAllVariables_Tunes_Regulators + ".RwdL";

        /// <summary>
        /// Регулятор ограничения верхнего предела температуры подачи ЛЕВОЙ
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RpL = KindGroups.KindAllVariables_Tunes_Regulators + ".RpL";

        /// <summary>
        /// Регулятор температуры для группы отопления ЛЕВОЙ
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpGL = KindGroups.KindAllVariables_Tunes_Regulators + ".RtpGL";

        /// <summary>
        /// Регулятор коррекции графика по обратке группы отопления ЛЕВОЙ
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RwzGL = KindGroups.KindAllVariables_Tunes_Regulators + ".RwzGL";

        /// <summary>
        /// Регулятор температуры для группы ГВС ЛЕВОЙ
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RtpML = KindGroups.KindAllVariables_Tunes_Regulators + ".RtpML";

        /// <summary>
        /// Регулятор коррекции графика по обратке группы ГВС ЛЕВОЙ
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RwzML = KindGroups.KindAllVariables_Tunes_Regulators + ".RwzML";

        /// <summary>
        /// Регулятор ограничения минимального давления в группе отопления ЛЕВОЙ
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RpsGL = KindGroups.KindAllVariables_Tunes_Regulators + ".RpsGL";

        /// <summary>
        /// Регулятор ограничения минимального давления в группе ГВС ЛЕВОЙ
        /// </summary>
        public const string KindAllVariables_Tunes_Regulators_RpsML = KindGroups.KindAllVariables_Tunes_Regulators + ".RpsML";

        /// <summary>
        /// Параметры датчика давления
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp = "AllVariables.Tunes.SensorDp";

        /// <summary>
        /// Давление газа/газ запальника
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Fz = KindGroups.KindAllVariables_Tunes_SensorDp + ".Fz";

        /// <summary>
        /// Давление воздуха/основная горелка А/горелка
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Fg = KindGroups.KindAllVariables_Tunes_SensorDp + ".Fg";

        /// <summary>
        /// Датчик давления
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_SensDW = KindGroups.KindAllVariables_Tunes_SensorDp + ".SensDW";

        /// <summary>
        /// Датчик давления контура ЛЕВ
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_SensDWL = KindGroups.KindAllVariables_Tunes_SensorDp + ".SensDWL";

        /// <summary>
        /// Датчик давления контура ПРАВ
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_SensDWR = KindGroups.KindAllVariables_Tunes_SensorDp + ".SensDWR";

        /// <summary>
        /// Датчик давления ПИМ
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_DWO = KindGroups.KindAllVariables_Tunes_SensorDp + ".DWO";

        /// <summary>
        /// Датчик ПТ3-Х
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_PtaN = KindGroups.KindAllVariables_Tunes_SensorDp + ".PtaN";

        /// <summary>
        /// Датчик ДН-Х
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_PogHpr = KindGroups.KindAllVariables_Tunes_SensorDp + ".PogHpr";

        /// <summary>
        /// Датчик Pгор-Х
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_PgrMax = KindGroups.KindAllVariables_Tunes_SensorDp + ".PgrMax";

        /// <summary>
        /// Датчик Pгор
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Pgr = KindGroups.KindAllVariables_Tunes_SensorDp + ".Pgr";

        /// <summary>
        /// Датчик чистоты газа
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_SensGk = KindGroups.KindAllVariables_Tunes_SensorDp + ".SensGk";

        /// <summary>
        /// Датчик давления ступени DS-1,1п|
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_DS = KindGroups.KindAllVariables_Tunes_SensorDp + ".DS";

        /// <summary>
        /// Кол-во датчиков давления ступени|
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_NSpitD = KindGroups.KindAllVariables_Tunes_SensorDp + ".NSpitD";

        /// <summary>
        /// Датчик прекращения подачи воздуха на студень горения
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HunL = KindGroups.KindAllVariables_Tunes_SensorDp + ".HunL";

        /// <summary>
        /// Датчик прекращения подачи воздуха на студень горения ПРАВ
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HunR = KindGroups.KindAllVariables_Tunes_SensorDp + ".HunR";

        /// <summary>
        /// Датчик максимального давления воздуха
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HumittL = KindGroups.KindAllVariables_Tunes_SensorDp + ".HumittL";

        /// <summary>
        /// Датчик максимального давления воздуха ПРАВ
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HumittR = KindGroups.KindAllVariables_Tunes_SensorDp + ".HumittR";

        /// <summary>
        /// Датчик минимального давления воздуха по вентилятору
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HuwL = KindGroups.KindAllVariables_Tunes_SensorDp + ".HuwL";

        /// <summary>
        /// Датчик минимального давления воздуха по вентилятору ПРАВ
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HuwR = KindGroups.KindAllVariables_Tunes_SensorDp + ".HuwR";

        /// <summary>
        /// Датчик минимального давления воздуха
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Hnor = KindGroups.KindAllVariables_Tunes_SensorDp + ".Hnor";

        /// <summary>
        /// Датчик минимального давления воздуха ЛЕВ
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HnorL = KindGroups.KindAllVariables_Tunes_SensorDp + ".HnorL";

        /// <summary>
        /// Датчик минимального давления воздуха ПРАВ
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HnorR = KindGroups.KindAllVariables_Tunes_SensorDp + ".HnorR";

        /// <summary>
        /// Датчик минимального давления воздуха по ЦЗ Pmin-ЦЗ
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_Hbcz = KindGroups.KindAllVariables_Tunes_SensorDp + ".Hbcz";

        /// <summary>
        /// Датчик минимального давления воздуха ЛЕВ Pmin-ЦЗЛ
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HbrzL = KindGroups.KindAllVariables_Tunes_SensorDp + ".HbrzL";

        /// <summary>
        /// Датчик минимального давления воздуха ПРАВ Pmin-ЦЗП
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_HbrzR = KindGroups.KindAllVariables_Tunes_SensorDp + ".HbrzR";

        /// <summary>
        /// Разрешить аварий
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_ResetAlarm = KindGroups.KindAllVariables_Tunes_SensorDp + ".ResetAlarm";

        /// <summary>
        /// Кол-во датчиков газовой подкачки БП
        /// </summary>
        public const string KindAllVariables_Tunes_SensorDp_KBP = KindGroups.KindAllVariables_Tunes_SensorDp + ".KBP";

        /// <summary>
        /// Папка параметров системы
        /// </summary>
        public const string KindAllVariables_Tunes_System = "AllVariables.Tunes.System";

        /// <summary>
        /// Папка ИМ параметров
        /// </summary>
        public const string KindAllVariables_Tunes_IM = "AllVariables.Tunes.IM";

        /// <summary>
        /// Папка ограничение величин параметров
        /// </summary>
        public const string KindAllVariables_Tunes_Ustavki = "AllVariables.Tunes.Ustavki";

        /// <summary>
        /// Папка основных констант параметров
        /// </summary>
        public const string KindAllVariables_Tunes_BazaConst = "AllVariables.Tunes.BazaConst";

        /// <summary>
        /// График гор.ИПТ график темп. гор
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_1 = "AllVariables.Tunes.TempGraphiks.1";

        /// <summary>
        /// График гор.ИПТ коррекция обратной
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_2 = "AllVariables.Tunes.TempGraphiks.2";

        /// <summary>
        /// График гвс ИПТ график темп. гвс
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_3 = "AllVariables.Tunes.TempGraphiks.3";

        /// <summary>
        /// График гвс ИПТ коррекция обратной
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_4 = "AllVariables.Tunes.TempGraphiks.4";

        /// <summary>
        /// График петель ИПТ
        /// </summary>
        public const string KindAllVariables_Tunes_TempGraphiks_5 = "AllVariables.Tunes.TempGraphiks.5";

        /// <summary>
        /// Папка суточного графика
        /// </summary>
        public const string KindAllVariables_Tunes_DayGraphik = "AllVariables.Tunes.DayGraphik";

        /// <summary>
        /// Папка Состояние регулятора
        /// </summary>
        public const string KindAllVariables_Current_RegulStv = "AllVariables.Current.RegulStv";

        /// <summary>
        /// Папка настроек состояния котельной
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL = "AllVariables.Tunes.SOST_KOTL";

        /// <summary>
        /// Настройка состояния котельной
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_1 = "AllVariables.Tunes.SOST_KOTL.1";

        /// <summary>
        /// Kотельной нет тренда камеры сгорания
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_2 = "AllVariables.Tunes.SOST_KOTL.2";

        /// <summary>
        /// Kотельной нет перепада воздуха
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_3 = "AllVariables.Tunes.SOST_KOTL.3";

        /// <summary>
        /// Kотельной нет перепада газа
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_4 = "AllVariables.Tunes.SOST_KOTL.4";

        /// <summary>
        /// Kотельной нет вакуума АЦ
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_5 = "AllVariables.Tunes.SOST_KOTL.5";

        /// <summary>
        /// Kотельной нет ШУП НЕТ ШУП
        /// </summary>
        public const string KindAllVariables_Tunes_SOST_KOTL_6 = "AllVariables.Tunes.SOST_KOTL.6";

        /// <summary>
        /// Папка настроек горелки
        /// </summary>
        public const string KindAllVariables_Tunes_GorelkaNastr = "AllVariables.Tunes.GorelkaNastr";

        /// <summary>
        /// Ограничение минимальной мощности горелки
        /// </summary>
        public const string KindAllVariables_Tunes_GorelkaNastr_1 = "AllVariables.Tunes.GorelkaNastr.1";

        /// <summary>
        /// Ограничение максимальной мощности горелки
        /// </summary>
        public const string KindAllVariables_Tunes_GorelkaNastr_2 = "AllVariables.Tunes.GorelkaNastr.2";

        /// <summary>
        /// Настройки плавного пуска горелки
        /// </summary>
        public const string KindAllVariables_Tunes_GorelkaNastr_3 = "AllVariables.Tunes.GorelkaNastr.3";
    }
}
