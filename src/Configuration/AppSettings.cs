/*
 * Holds static string settings that the rest of the program can read and change.
 */
namespace Configuration
{
    internal struct AppSettings
    {
        public struct DefaultValues
        {
            public static readonly string EmptyValue = "";
        }

        /// <summary>
        /// No initializer, so this stays null until something assigns it.
        /// </summary>
        public static string FallbackValue;
        public static string DefaultKey = DefaultValues.EmptyValue;
    }
}
