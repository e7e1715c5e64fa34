// Stand-in for the maker's decoder of the program's hidden string table. The string table is an
// embedded resource that is not part of these sources, and its decoder is not rebuilt: this decodes
// nothing and stops.
using System;
using System.IO;

internal static class u
{
    public static Stream st(Stream stream)
    {
        throw new NotSupportedException("The program's string table is an embedded resource of its maker and is not part of these sources, so it cannot be read.");
    }
}
