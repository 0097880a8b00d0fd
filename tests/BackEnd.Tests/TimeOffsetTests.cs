/*
 * Tests TimeOffsetLogic's shift calculation against the current time and its round trip of the
 * stored shift through the database.
 */
using System;
using TimeOffsetBusinessLogic;
using TimeOffsetEntities;
using Xunit;

// The tool's tests and these share the one stored time shift
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BackEnd.Tests
{
    public class TimeOffsetTests
    {
        /// <summary>
        /// A day ahead gives +1440 with Result false, and a day back gives −1440 with Result true.
        /// </summary>
        [Theory]
        [InlineData(1, 1440, false)]
        [InlineData(-1, -1440, true)]
        public void CalculateTimeShiftGivesTheMinutesToTheUserTime(int days, int minutes, bool result)
        {
            DateTime now = DateTime.Now;
            Response response = new TimeOffsetLogic().CalculateTimeShift(now.AddDays(days), now);
            Assert.Equal(minutes, response.Value);
            Assert.Equal(result, response.Result);
        }

        [Fact]
        public void StoredTimeShiftIsReadBackFromTheDatabase()
        {
            TimeOffsetLogic logic = new TimeOffsetLogic();
            // Writing 90 and then −90 shows the second read is not a leftover of the first, and
            // that the sign is kept.
            foreach (decimal value in new decimal[] { 90, -90 })
            {
                Assert.True(logic.UpdateTimeShift(value).Result);
                Assert.Equal(value, logic.GetSystemTimeShift().Value);
            }
        }
    }
}
