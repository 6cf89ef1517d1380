/*
 * Wraps one OlxUserData in a property named data, hidden field.
 */
using System.Diagnostics;

namespace Obsalin
{
    public class OlxUser
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private OlxUserData _data;
        public OlxUserData data { get => _data; set => _data = value; }
    }
}
