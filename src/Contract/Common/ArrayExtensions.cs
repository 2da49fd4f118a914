namespace SCM.Contract.Common
{
    public static class ArrayExtensions
    {
        /// <summary>
        /// True when the array is not null and holds at least one item.
        /// </summary>
        public static bool TryAny(this string[] source)
        {
            return source != null && source.Length > 0;
        }
    }
}
