/*
 * Checks the three Name comparers against one shared expectation. Each block fills an ArrayList
 * with b, null, c and a, sorts it with the comparer for the given direction, and joins the names.
 * The null item shows as an empty field in the joined string.
 */
using System.Collections;
using System.Linq;
using cyleTra.BO.Info;
using Xunit;

namespace cyleTra.BO.Info.Tests
{
    public class ComparerTests
    {
        // Each comparer sorts by Name as its SortDirection says; a null item goes first when
        // ascending and last when descending.
        [Theory]
        [InlineData(InfoConstants.SortDirection.Ascending, ",a,b,c")]
        [InlineData(InfoConstants.SortDirection.Descending, "c,b,a,")]
        public void ComparersSortByNameInTheirDirection(InfoConstants.SortDirection direction, string expected)
        {
            // The null sits second and the names are out of order, so the expected string comes
            // out only if the comparer both orders the names and places the null; ascending gives
            // ",a,b,c", where the leading empty field is the null.
            var entities = new ArrayList { new SystemDataDictionaryInfoEntity("b"), null, new SystemDataDictionaryInfoEntity("c"), new SystemDataDictionaryInfoEntity("a") };
            entities.Sort(new SystemDataDictionaryInfoEntityComparer(direction));
            // e?.Name turns the null entry into a null string, which string.Join writes as nothing
            // between two commas.
            Assert.Equal(expected, string.Join(",", entities.Cast<SystemDataDictionaryInfoEntity>().Select(e => e?.Name)));

            // Every column shares the table T, so only the second argument, which the Name
            // assertion reads back, tells them apart.
            var columns = new ArrayList { new SystemDataDictionaryInfoEntityColumns("T", "b"), null, new SystemDataDictionaryInfoEntityColumns("T", "c"), new SystemDataDictionaryInfoEntityColumns("T", "a") };
            columns.Sort(new SystemDataDictionaryInfoEntityColumnsComparer(direction));
            Assert.Equal(expected, string.Join(",", columns.Cast<SystemDataDictionaryInfoEntityColumns>().Select(c => c?.Name)));

            var references = new ArrayList { new SystemDataDictionaryInfoReferences("b"), null, new SystemDataDictionaryInfoReferences("c"), new SystemDataDictionaryInfoReferences("a") };
            references.Sort(new SystemDataDictionaryInfoReferencesComparer(direction));
            Assert.Equal(expected, string.Join(",", references.Cast<SystemDataDictionaryInfoReferences>().Select(r => r?.Name)));
        }
    }
}
