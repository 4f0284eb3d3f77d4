/*
 * Stand-in for the obfuscator's string decoder, which is not part of this project's source.
 * It decodes nothing: it returns the number it is given, as text, and the checker's resource
 * file (common/checker/Properties/Resources.resx, base name "-1906415544") holds its entries
 * under those numbers.
 */
internal static class StringDecoder
{
    internal static string GetString(int number)
    {
        return number.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}
