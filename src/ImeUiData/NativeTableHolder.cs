/*
 * Keeps one shared, mutable two-level string table, where section names map to key-value
 * dictionaries; it starts with no sections.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace ImeUiData;
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct NativeTableHolder
{
	public class LookupTables
	{
		public static Dictionary<string, Dictionary<string, string>> Sections = new Dictionary<string, Dictionary<string, string>>();
	}
}
