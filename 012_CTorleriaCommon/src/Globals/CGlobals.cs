/*
 * Static helpers shared by the serial code. They log through IServices, convert .NET strings into
 * zero-terminated Windows-1251 byte strings, and work on raw memory through pointers: byte and
 * word reversal, an LRC checksum and bit get/set. The logging helpers do nothing when no service
 * is given, but ThrowFunction always throws, whether or not it could log.
 */
using System;
using System.Text;
using AlvaVio.MasterOpc.Common;

namespace Globals
    {
    public class CGlobals
        {
        /// <summary>
        /// Logs when a service is available and then always throws a plain Exception with the same
        /// text, so no caller line after this call runs.
        /// </summary>
        public static void ThrowFunction(string pMessage, IServices pService)
            {
            if (pService != null)
                pService.Logger.AddMessage(pMessage);
            throw new Exception(pMessage);
            } // end ThrowFunction 

        /// <summary>
        /// pDest needs room for the encoded length plus one terminator byte. Characters missing
        /// from code page 1251 are replaced by the encoding's default fallback during
        /// Encoding.Convert.
        /// </summary>
        public static unsafe void UnicodStrToUnmanagedStr(string pSrc, sbyte* pDest)
            {
            int i;
            byte[] ByteBufer;
            Encoding aEnc;
            Encoding wEnc;
            aEnc = null;
            wEnc = null;
            byte[] wBuffer = null;
            ByteBufer = null;
            i = 0;
            
            aEnc = Encoding.GetEncoding(1251);
            wEnc = Encoding.Unicode;
            wBuffer = wEnc.GetBytes(pSrc);
            ByteBufer = Encoding.Convert(wEnc, aEnc, wBuffer);

            while (i < ByteBufer.GetLength(0))
                {
                pDest[i] = (sbyte)(byte)ByteBufer.GetValue(i);
                ++i;
                } // end loop.
            pDest[i] = 0;
            } // end UnicodStrToUnmanagedStr. 

        public static void AddLogMessage(string pMessage, IServices pService)
        {
            AddLogMessageNoDebugWnd(pMessage, pService);

        }

        public static void AddLogMessageNoDebugWnd(string pMessage, IServices pService)
        {
            if (pService != null)
            {
                pService.Logger.AddMessage(pMessage);
            }
        }

        public static void AddErrorLogMessage(string pMessage, IServices pService)
            {
            String pMsg = null;
            pMsg = "ОШИБКА: " + pMessage;
            AddLogMessage(pMsg, pService);
            } // end AddErrorLogMessage.

        /// <summary>
        /// Reverses the bytes in place, so 01 02 03 04 becomes 04 03 02 01. With an odd length the
        /// middle byte stays put; a length of 0 or 1 changes nothing.
        /// </summary>
        public static unsafe void ReverseBytes(byte* pSrc, ushort length)
        {
            ushort i = 0;
            while (i < length / 2)
            {
                byte bTemp = pSrc[length - i - 1];
                pSrc[length - i - 1] = pSrc[i];
                pSrc[i] = bTemp;
                ++i;
            }
        } // end ReverseBytes 

        /// <summary>
        /// Reverses the order of cnt 16-bit words without touching the bytes inside each word; with
        /// cnt 2, words A,B become B,A.
        /// </summary>
        public static unsafe void SwapWords(void* pStruct, byte cnt)
        {
            byte iBeginWord = 0;
            ushort wTemp = 0;
            iBeginWord = 0;
            while (iBeginWord < cnt / 2)
            {
                wTemp = ((ushort*)pStruct)[cnt - iBeginWord - 1];
                ((ushort*)pStruct)[cnt - iBeginWord - 1] = ((ushort*)pStruct)[iBeginWord];
                ((ushort*)pStruct)[iBeginWord] = wTemp;
                ++iBeginWord;
            }
        } // end SwapWords 

        /// <summary>
        /// The byte sum wraps modulo 65536 and is then negated in two's complement, so sum plus
        /// result is 0. For example, bytes 01 02 sum to 3 and give 0xFFFD.
        /// </summary>
        public static unsafe ushort Lrc16(byte* pSrc, ushort length)
        {
            ushort res;
            ushort i = 0;
            res = 0;
            for (i = 0; i < length; i++)
            {
                res += pSrc[i];
            }
            res = (ushort)((~res) + 1);

            ushort iReturnValue = res;
            return iReturnValue;
        }

        /// <summary>
        /// Bits are numbered from the most significant bit of the first byte, so NomerBit 10
        /// selects byte 1 with mask 0x20.
        /// </summary>
        public static unsafe void gPutBit(byte* ptrMass, int NomerBit, byte Var)
            {
            byte T1;
            byte t3;
            // The byte offset is not truncated, matching gGetBit.
            byte* pT2 = ptrMass + (NomerBit / 8);
            t3 = (byte)(((byte)128) >> ((byte)((NomerBit) % 8)));
            T1 = *pT2;
            if (Var != 0) // var
                {
                T1 |= t3;
                }
            else // not var
                {
                // ~(~T1 | t3) equals T1 & ~t3, so only the selected bit is cleared.
                T1 = (byte)~(~T1 | t3);
            }
            *pT2 = T1;
            } // end sPutBit 
        /// <summary>
        /// Returns 1 or 0, with the same numbering as gPutBit: bit 0 is the top bit of byte 0.
        /// </summary>
        public static unsafe byte gGetBit( byte* ptrMass, int NomerBit)
        {
            byte T1;
            byte t3;
            byte* pT2 = ptrMass + (NomerBit / 8);
            t3 = (byte)(((byte)128) >> ((byte)((NomerBit) % 8)));
            if (((*pT2) & ((t3))) != 0)
                T1 = 1;
            else
                T1 = 0;
            return T1;
        }

        /// <summary>
        /// Mirrors the bit order of one byte in place, so 0x01 becomes 0x80 and 0x0E becomes 0x70.
        /// </summary>
        public static unsafe void ReverseBitsOfByte(byte* pSrc)
        {
            int i;
            byte bTemp = *pSrc;
            *pSrc = 0;
            for (i = 0; i < 8; i++)
            {
                if (((((byte)128) >> i) & bTemp) != 0)
                {
                    *pSrc = (byte)(*pSrc | 1 << i);
                }
            }
        }
    }


}
