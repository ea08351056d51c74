// Stand-in for the hidden-string store of the shipped build, which this source does not hold.
// It decodes nothing: each offset gives its low byte as two upper-case hex digits, a placeholder
// that callers parsing a hex byte can parse and that keeps different hidden strings different.
namespace ProcessMemory
{
    public static class NativeMemoryPatcher
    {
        public static string LoadConfigString(int offset)
        {
            return (offset % 256).ToString("X2");
        }
    }
}
