// Stand-in for the application framework's string helpers (outside code that no package registry
// serves).
namespace Quantum.FrameWorkCore.Utility
{
    public static class StringExtensions
    {
        public static bool IsNullOrEmpty(this string value)
        {
            return string.IsNullOrEmpty(value);
        }

        public static bool IsNotNullOrEmpty(this string value)
        {
            return !string.IsNullOrEmpty(value);
        }
    }
}
