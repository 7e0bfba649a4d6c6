/*
 * Holds one static two-level string map shared by all callers, indexed by outer key, then inner
 * key.
 */
using System.Collections.Generic;

internal struct StateHolder
{
    public class ValueCache
    {
        public static Dictionary<string, Dictionary<string, string>> Entries = new Dictionary<string, Dictionary<string, string>>();
    }
}
