/*
 * Declares managed layouts of the Win32 OVERLAPPED structure for P/Invoke calls, with an
 * explicit-layout union that places the file-offset pair and a pointer at the same address;
 * CommonUtilities itself holds no state.
 */
using System.Runtime.InteropServices;

namespace CTorleriaCommon
{
    public class CommonUtilities
    {
        public CommonUtilities()
        {
        }
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct OVERLAPPED
    {
        /// ULONG_PTR->unsigned int
        public uint Internal;

        /// ULONG_PTR->unsigned int
        public uint InternalHigh;

        /// offsets or pointer
        public OverlappedUnion Union;

        /// HANDLE->void*
        public int hEvent;
    }

    /// <summary>
    /// Offsets and Pointer both start at offset 0, so writing one overwrites the other; the 4-byte
    /// Pointer overlaps only the low Offset field of the 8-byte Offsets.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct OverlappedUnion
    {
        [FieldOffset(0)]
        public OverlappedOffsets Offsets;

        /// PVOID->void*
        [FieldOffset(0)]
        public int Pointer;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct OverlappedOffsets
    {
        /// DWORD->unsigned int
        public uint Offset;

        /// DWORD->unsigned int
        public uint OffsetHigh;
    }
}
