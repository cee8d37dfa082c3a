using System;
using System.Windows.Forms;

using AlvaVio.MasterOpc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// класс описывает базу констант
    /// </summary>
    internal class BazaConstArray
    {
        /// <summary>Описывает параметры базы констант</summary>
        public enum BazaC
        {
            /// <summary>
            /// The member order is the index into _Vals and must match StrBazaC and StrBazaCTypes,
            /// which hold 16 entries each.
            /// </summary>
            TpedVent,   //     'Tпред.вент, мин, default 3                                              
            TPovtVentil,//        'Tпровент после закрытия, мин, default 8                            
            TfSapal,    //      'Tзапала, сек, 1..90, default 30                                        
            TfGorG,     //       'Тплам гор газ, сек, 1..90, default 15
            TfGorM,     //       'Тплам гор маз, сек, 1..90, 
            TPogasGorG,     //   'Тпогас гор газ, сек, 1..90,default 20                                
            TPogasGorM,     //   'Тпогас гор маз, сек, 1..90,default 20                                
            Txd,    //   'Тх.дв, сек,1..10, default 1
            TsP,    //    'Тс пит, сек, 1..10, default 1
            TsadPwosd,          //   'Тс д В, сек, 1..10, default 2                                   
            /// <summary>
            /// Per the inline note, this constant's range is 70..255 and not seconds.
            /// </summary>
            TPr,   //     'Тпр вып,70..255,default 100
            TGk2,   //   'ГК2 Тотп1, сек, 1..20, default 5                                                
            TOpr1    ,//   'Topep 8;                                                                        
            TOpr2   ,//   'Topep 9;                                                                        
            TOpr3     ,//'Topep 10;                                                                       
            TOpr4   ,//   'Topep 11;

            SizeBasaC

        };//--end base const

        /// <summary>
        /// Массив названий
        /// </summary>
        public string[] StrBazaC = { "t пр.вент",  "t повт.розж",  "t плам.запал",  "t пл.гор.г",  "t пл.гор.ж.т",  "t погас.г.", "t погас.м", "tкл.запал", "tзщ по давл",  "tзщ возд",   "tпр." ,"t ГК2", "tопр1","tопр2 ","tопр3","tопр4" };
        /// <summary>
        /// Массив типов
        /// </summary>
        public string[] StrBazaCTypes = {"TpedVent",	"TPovtVentil",	"TfSapal",	"TfGorG",	"TfGorM",	"TPogasGorG",	"TPogasGorM",	"Txd",	"TsP",	"TsadPwosd",	"TPr",	"TGk2", "TOpr1","TOpr2","TOpr3",	"TOpr4" };
        /// <summary>
        /// This is never assigned in this class, so the exception below receives null.
        /// </summary>
        public AlvaVio.MasterOpc.Common.IServices _Services = null;


        /// <summary>
        /// Массив значений
        /// </summary>
        public UInt16[] _Vals = new UInt16[(int)BazaConstArray.BazaC.SizeBasaC];

        /// <summary>
        /// Признак неизвестного состояния
        /// </summary>
        public bool _IsUnknown = true;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public BazaConstArray()
        {
            // The zeroing repeats the default UInt16 value; Clear repeats it once more.
            for (int i = 0; i < _Vals.GetLength(0); i++) _Vals[i] = 0;
            Clear();
        }

        /// <summary>
        /// Очистка
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++) _Vals[i] = 0;
        }

        /// <summary>
        /// Получение из буфера 
        /// чтение из общей памяти
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // Each constant is one 16-bit word, so the structure size must be 2.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) !=2)
            {
                throw new UserException("Недопустимый размер структуры Базы констант!", _Services);
            }

            // StartVal + ValCnt must not exceed SizeBasaC (16).
            for (int i = 0; i < ValCnt; i++)
            {
                // Each word is byte-order reversed; offset advances 2 per value.
                _Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += 2;
            }

            _IsUnknown = false;
        }
        //==============================================================================================
    };//--- class BazaConstArray
}
