/*
 * Checks how FloorBasedTextCollection numbers, caps and removes its floor rows.
 */
using System.Linq;
using Xunit;

namespace IxleTec.Tests
{
    public class FloorBasedTextCollectionTests
    {
        [Fact]
        public void AddRow_NumbersTheNewRowByTheCount()
        {
            // The constructor count gives rows numbered from 0: 3 means floors 0, 1 and 2, so the
            // added row gets 3.
            FloorBasedTextCollection fbt = new FloorBasedTextCollection(3);
            fbt.AddRow();
            Assert.Equal(new[] { 0, 1, 2, 3 }, fbt.Select(r => r.Floor));
        }

        [Fact]
        public void AddRow_AddsNoRowPast64()
        {
            // 64 rows is the limit, and AddRow on a full collection leaves the count unchanged.
            FloorBasedTextCollection fbt = new FloorBasedTextCollection(64);
            fbt.AddRow();
            Assert.Equal(64, fbt.Count);
        }

        [Fact]
        public void DeleteRow_RemovesTheLastRowAndLeavesAnEmptyListEmpty()
        {
            FloorBasedTextCollection fbt = new FloorBasedTextCollection(2);
            fbt.DeleteRow();
            Assert.Equal(0, fbt.Single().Floor);
            // This second call removes floor 0. The third runs on an empty collection and must
            // neither throw nor change it.
            fbt.DeleteRow();
            fbt.DeleteRow();
            Assert.Empty(fbt);
        }
    }
}
