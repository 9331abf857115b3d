/*
 * Defines character pools: lowercase and uppercase ASCII letters, the ten decimal digits and
 * eleven symbol characters.
 */
namespace Melnoren.Constants
{
    internal static class StringConstants
    {
        internal const string LOWER_CHARACTERS = "abcdefghijklmnopqrstuvwxyz";
        internal const string UPPER_CHARACTERS = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
        internal const string NUMBER_CHARACTERS = "0123456789";
        internal const string SYMBOL_CHARACTERS = "!@#$%^&*?_-";
    }
}
