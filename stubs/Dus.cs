// Stand-in for the maker's assert helper Ixvera.Proglibs.Dus, which can't be had here. It holds
// only the one member that src/ calls.
using System;

namespace Ixvera.Proglibs.Dus
{
    public static class Dus
    {
        /// <summary>
        /// Does nothing when condition holds; otherwise throws an exception carrying message, so
        /// the caller goes no further.
        /// </summary>
        public static void Assert(bool condition, string message, string module, string file, int line, string function)
        {
            if (!condition)
            {
                throw new InvalidOperationException(message);
            }
        }
    }
}
