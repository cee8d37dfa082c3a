/*
 * Static helpers for device data that convert numbers to and from byte arrays in the reverse of
 * BitConverter's byte order, and turn single-byte characters into a string through a code page.
 * Each Get method copies the value's width (2, 4 or 8 bytes) from offset into a new array,
 * reverses it with ReverseBytes and converts it. Each Set method converts the value, reverses the
 * bytes and copies them into the buffer at offset.
 */
using System;
using System.IO.Ports;
using System.Text;

using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
	class Service
	{

        public Service( )
        {
        }

        /// <summary>
        /// Reverses length bytes in place from startIdx, reading from a copy of the range; for {10,
        /// 20, 30, 40, 50} with startIdx 1 and length 3 the array becomes {10, 40, 30, 20, 50}.
        /// Errors such as a range outside the array are caught here.
        /// </summary>
        public static void ReverseBytes( byte[] array, Int32 startIdx, Int32 length, IServices Service)
        {
            try
            {
                byte[] newarray = new byte[length];
                Array.Copy(array, startIdx, newarray, 0, length);

                for (int i = 0; i < length; i++)
                    newarray[i] = array[length - 1 - i + startIdx];

                Array.Copy(newarray, 0, array, startIdx, length);
            }
            catch
            {
                new UserException("ReverseBytes", Service);
            }
        }

        /// <summary>
        /// On a little-endian host this reads the four bytes as big-endian, highest byte first;
        /// Array.Copy throws if fewer than four bytes follow offset.
        /// </summary>
        public static Single GetAndReverseSingleFromArray(byte[] buffer, Int32 offset, IServices Service)
        {
            byte[] outDat = new byte[4];
            Array.Copy(buffer, offset, outDat, 0, outDat.GetLength(0));
            ReverseBytes(outDat, 0, 4, Service);
            return BitConverter.ToSingle(outDat,0);
        }

        public static void SetAndReverseSingleToArray( Single val, Byte[] buffer, Int32 offset, IServices Service)
        {
            byte[] input = BitConverter.GetBytes( val );
            ReverseBytes( input, 0, 4, Service);
            Array.Copy( input, 0, buffer, offset, 4);
        }

        public static UInt16 GetAndReverseUshortFromArray(byte[] buffer, Int32 offset, IServices Service)
        {
            byte[] outDat = new byte[2];
            Array.Copy(buffer, offset, outDat, 0, outDat.GetLength(0));
            ReverseBytes(outDat, 0, 2, Service);
            // The signed result is cast back to UInt16 without changing its bits, so bytes {0xFF,
            // 0xFE} give 65534 on a little-endian host.
            return (UInt16)BitConverter.ToInt16(outDat, 0);
        }

        public static void SetAndReverseUshortToArray(UInt16 val, Byte[] buffer, Int32 offset, IServices Service)
        {
            byte[] input = BitConverter.GetBytes(val);
            ReverseBytes(input, 0, 2, Service);
            Array.Copy(input, 0, buffer, offset, 2);
        }

        public static Int32 GetAndReverseIntFromArray(byte[] buffer, Int32 offset, IServices Service)
        {
            byte[] outDat = new byte[4];
            Array.Copy(buffer, offset, outDat, 0, outDat.GetLength(0));
            ReverseBytes(outDat, 0, 4, Service);
            return (Int32)BitConverter.ToInt32(outDat, 0);
        }

        public static void SetAndReverseIntToArray(Int32 val, Byte[] buffer, Int32 offset, IServices Service)
        {
            byte[] input = BitConverter.GetBytes(val);
            ReverseBytes(input, 0, 4, Service);
            Array.Copy(input, 0, buffer, offset, 4);
        }

        public static Double GetAndReverseDoubleFromArray(byte[] buffer, Int32 offset, IServices Service)
        {
            byte[] outDat = new byte[8];
            Array.Copy(buffer, offset, outDat, 0, outDat.GetLength(0));
            ReverseBytes(outDat, 0, 8, Service);
            return BitConverter.ToDouble(outDat, 0);
        }

        public static void SetAndReverseDoubleToArray(Double val, Byte[] buffer, Int32 offset, IServices Service)
        {
            byte[] input = BitConverter.GetBytes(val);
            ReverseBytes(input, 0, 8, Service);
            Array.Copy(input, 0, buffer, offset, 8);
        }

		/// <summary>
		/// Each char is cut to its low byte before decoding, so the array is treated as raw
		/// single-byte text; the result stops at the first NUL character, and any failure, such as
		/// an unknown code page, returns an empty string.
		/// </summary>
		public static string ConvertCharsToString(char[] array, int  CodePage, IServices Service)
		{
			try
			{
					Encoding cp = Encoding.GetEncoding(CodePage);
					byte[] b = new byte[array.Length];
					for (int i = 0; i < array.Length; ++i)
					   b[i] = (byte) array[i];

					int charCount = cp.GetDecoder().GetCharCount(b,0,b.GetLength(0));

					char[] cc = new char[charCount];
					cp.GetDecoder().GetChars(b,0,b.GetLength(0), cc, 0);

					string outstring = "";
					for( int i=0; i < cc.Length; i++)
					{
						if( cc[i] == 0)
							break; 
						outstring += cc[i];
					}
					return outstring;
			}
			catch
			{
				return "";
			}
		}
	}
}
