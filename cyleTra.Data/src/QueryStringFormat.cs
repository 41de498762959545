/*
 * Letter-case options for query strings: unchanged, lower case, or upper case.
 */
namespace cyleTra.Data
{
    public enum QueryStringFormat
    {
        None,
        LowerCase,
        UpperCase
    }
}
