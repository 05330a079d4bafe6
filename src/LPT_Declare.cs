using System.Runtime.InteropServices;

namespace WindowsApplication1
{
    internal static class LPT_Declare
    {
        [DllImport("inpout32.dll", EntryPoint = "Inp32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern short Inp(short PortAddress);

        [DllImport("inpout32.dll", EntryPoint = "Out32", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        public static extern void Out(short PortAddress, short Value);
    }
}
