/*
 * Defines the sort direction that both comparer classes read.
 */
namespace cyleTra.BO.Info
{
    public class InfoConstants
    {
        public InfoConstants()
        {
        }
        public enum SortDirection
        {
            Ascending = 0,
            Descending = 1
        }
    }
}
