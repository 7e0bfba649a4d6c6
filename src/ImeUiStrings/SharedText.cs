/*
 * Holds shared static text: DefaultText takes the nested Defaults value once, while CurrentText
 * starts null until assigned.
 */
namespace ImeUiStrings;
internal struct SharedText
{
	public struct Defaults
	{
		public static readonly string DefaultText = "";
	}

	public static string DefaultText = Defaults.DefaultText;

	public static string CurrentText = null;
}
