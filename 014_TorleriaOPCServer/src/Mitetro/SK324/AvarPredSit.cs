/*
 * Defines one flat index space for warning and alarm situations, built as consecutive blocks: 72
 * analog-channel entries, then pump, actuator, sensor, input and group blocks, then application
 * and level entries, ending at SizeAwar_PredSit = 385. Each block is a First/End pair where End is
 * First plus a count and the next First equals that End, so ranges are half-open. Any change to a
 * block size shifts every index after it. The nested enums give per-device situation counts; only
 * TQntSitImInp feeds the layout here.
 */
using Torleria.OPC.Server.Mitetro.SK324;

namespace Torleria.OPC.Server.Mitetro.SK324
{
//НЕ ПЕРЕПУТАТЬ!!!! слова передаются - сначала младший, потом старший!!!
    class AvarPredSit
    {
        /// <summary>
        /// Several members share a value (for example NasosSitFirst and SizePredNastr are both 72),
        /// so Enum.ToString on such a value may return either name.
        /// </summary>
        public enum Avar_PredSit
        {
            /// <summary>
            /// Eighteen analog channels take four entries each (aW, aN, pW, pN). Channel n, suffix
            /// k gives (n-1)*4+k, so Analog3_pW = 2*4+2 = 10.
            /// </summary>
            Analog1_aW = 0,
            Analog1_aN,
            Analog1_pW,
            Analog1_pN,
            Analog2_aW,
            Analog2_aN,
            Analog2_pW,
            Analog2_pN,
            Analog3_aW,
            Analog3_aN,
            Analog3_pW,
            Analog3_pN,
            Analog4_aW,
            Analog4_aN,
            Analog4_pW,
            Analog4_pN,
            Analog5_aW,
            Analog5_aN,
            Analog5_pW,
            Analog5_pN,
            Analog6_aW,
            Analog6_aN,
            Analog6_pW,
            Analog6_pN,
            Analog7_aW,
            Analog7_aN,
            Analog7_pW,
            Analog7_pN,
            Analog8_aW,
            Analog8_aN,
            Analog8_pW,
            Analog8_pN,
            Analog9_aW,
            Analog9_aN,
            Analog9_pW,
            Analog9_pN,
            Analog10_aW,
            Analog10_aN,
            Analog10_pW,
            Analog10_pN,
            Analog11_aW,
            Analog11_aN,
            Analog11_pW,
            Analog11_pN,
            Analog12_aW,
            Analog12_aN,
            Analog12_pW,
            Analog12_pN,
            Analog13_aW,
            Analog13_aN,
            Analog13_pW,
            Analog13_pN,
            Analog14_aW,
            Analog14_aN,
            Analog14_pW,
            Analog14_pN,
            Analog15_aW,
            Analog15_aN,
            Analog15_pW,
            Analog15_pN,
            Analog16_aW,
            Analog16_aN,
            Analog16_pW,
            Analog16_pN,
            Analog17_aW,
            Analog17_aN,
            Analog17_pW,
            Analog17_pN,
            Analog18_aW,
            Analog18_aN,
            Analog18_pW,
            Analog18_pN,
            /// <summary>
            /// SizePredNastr = 72, which closes the analog block and opens the pump block. Later
            /// blocks run NasosSit 72..120, ZadwSit 120..152, ZadwAfterSit 152..184, ZadwRSit
            /// 184..272 and SensDpSit 272..280.
            /// </summary>
            SizePredNastr,
//Насосное
            NasosSitFirst = SizePredNastr,
            //3b
            NasosSitEnd=SizePredNastr+48,
        //Регулирующий орган исполнительного устройства
            ZadwSitFirst = NasosSitEnd,
            //3c
            ZadwSitEnd = ZadwSitFirst+32,
        //Регулирующий орган исполнительного устройства
            ZadwAfterSitFirst = ZadwSitEnd,
            //3c
            ZadwAfterSitEnd = ZadwAfterSitFirst+32,
        //задвижка регулирующая
            ZadwRSitFirst = ZadwAfterSitEnd,
            //3c
            ZadwRSitEnd = ZadwRSitFirst + 88,
        //Клапан регулирующий  
        //Вентиля регулирующие
        //Вентиля запорные
        //Электроприводы регулирующие
        //Дисковые затворы с электроприводом
        //Дроссельные задвижки с электроприводом       
        //входные инверсные сигналы
            SensDpSitFirst = ZadwRSitEnd,
            //3e
            SensDpSitEnd=SensDpSitFirst+8,
        //входные сигналы
            ImInpSitFirst = SensDpSitEnd,
            //3f
            ImInpSitEnd = ImInpSitFirst+((int)TQntSitImInp.QntSitImInp)*8,
            /// <summary>
            /// D1_Ns starts at ImInpSitEnd = 320, and D16_Ns is 335.
            /// </summary>
            D1_Ns = ImInpSitEnd,
            D2_Ns,
            D3_Ns,
            D4_Ns,
            D5_Ns,
            D6_Ns,
            D7_Ns,
            D8_Ns,
            D9_Ns,
            D10_Ns,
            D11_Ns,
            D12_Ns,
            D13_Ns,
            D14_Ns,
            D15_Ns,
            D16_Ns,
            /// <summary>
            /// D_NsEnd = 336. D_PNasosNs then covers 336..352 and NasosGR1_A..NasosGrNsEnd covers
            /// 352..360.
            /// </summary>
            D_NsEnd,
            D_PNasosNsFirst=D_NsEnd,
            D_PNasosNsEnd=D_PNasosNsFirst+16,
            NasosGR1_A=D_PNasosNsEnd,
            NasosGrNsEnd=NasosGR1_A+8,
            //3d
            SizeSizeAwar_PredSit_NoReg=NasosGrNsEnd,//после этого можно считать секцию предупредительных ситуаций в регуляторе
            /// <summary>
            /// Entries from 360 on follow SizeSizeAwar_PredSit_NoReg. NsHour_P through NsACP_P are
            /// 360..363.
            /// </summary>
            FirstNsApp = SizeSizeAwar_PredSit_NoReg,
            NsHour_P = FirstNsApp,
            NsPit_P,
            NsFlash_P,
            NsACP_P,
            /// <summary>
            /// NoFileZero = 364 and EndNsApp = 368, which leaves 365..367 unnamed inside this
            /// block.
            /// </summary>
            NoFileZero=NsACP_P + 1,
            EndNsApp = NoFileZero + 4,
            FirstNsAvApp = EndNsApp,
            NsKsKalibr = FirstNsAvApp,
            NsKsNastr,
            NsACP_A,
            NSpit,
            /// <summary>
            /// NsKsKalibr..NSpit are 368..371, and EndNsAvApp = 376 adds four unnamed slots.
            /// </summary>
            EndNsAvApp=NSpit + 5,
            FirstLevelNs = EndNsAvApp,
            LowerLevel = FirstLevelNs,
            HigherLevel,
            /// <summary>
            /// LowerLevel = 376, HigherLevel = 377 and EndLevelNs = 384.
            /// </summary>
            EndLevelNs = HigherLevel + 7,
            /// <summary>
            /// The total count is 385 because one more slot follows EndLevelNs.
            /// </summary>
            SizeAwar_PredSit=EndLevelNs + 1
        };
        
        /// <summary>
        /// QntSitImInp (5) sets the input block size: ImInpSitEnd = 280 + 5*8 = 320. Changing it
        /// moves D1_Ns and every later index.
        /// </summary>
        public enum TQntSitImInp
        {
            ImInpNoOnn = 0,
            ImInpNoOff = 1,
            ImInpAvarDp=2,
            ImInpArmDp=3,
            ImInpArm=4,
            QntSitImInp=5
        };

        public enum TQntSitNasos
        {
            NasosNoOnn = 0,
            NasosNoOff = 1,
            NasosAvDp=2,
            NasosStopDp=3,
            NasosArmDp=4,
            NasosArm=5,
            QntSitNasos=6
        };

        public enum TQntSitRegul
        {
            RegulOp = 0,
            RegulCl = 1,
            RegulArmDp = 2,
            RegulArm = 3,
            QntSitRegul = 4
        };
    }
}
