/*
 * Managed mirror of a native memory-status structure, with fields in declared order for interop.
 */
namespace rennero.common.checker
{
    using System.Runtime.InteropServices;

    [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Auto)]
    public class MEMORYSTATUSEX
    {
        public uint dwLength;
        public uint dwMemoryLoad;
        public ulong ullTotalPhys;
        public ulong ullAvailPhys;
        public ulong ullTotalPageFile;
        public ulong ullAvailPageFile;
        public ulong ullTotalVirtual;
        public ulong ullAvailVirtual;
        public ulong ullAvailExtendedVirtual;

        public MEMORYSTATUSEX()
        {
            // dwLength is set to the marshalled size at construction: 4+4+7×8 = 64 bytes.
            dwLength = (uint) Marshal.SizeOf(typeof(MEMORYSTATUSEX));
        }
    }
}
