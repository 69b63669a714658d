// Stand-in: the program's string table is hidden from this source by its owner, and it is not to
// be recovered. Every lookup throws, so code that reads a hidden string cannot run here.
using System;

internal static class StringLookup
{
    public static string kk(int id)
    {
        throw new NotSupportedException("String " + id + " is hidden and not part of this source.");
    }
}
