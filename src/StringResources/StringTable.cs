namespace StringResources
{
    /// <summary>
    /// Stand-in: the program hides its strings behind this lookup, and they are not
    /// recovered here. Every index gives an empty string, so what runs through it can't work.
    /// </summary>
    internal static class StringTable
    {
        internal static string U3nYtKWkP9(int index)
        {
            return string.Empty;
        }
    }
}
