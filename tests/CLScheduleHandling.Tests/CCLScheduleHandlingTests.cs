/*
 * Checks that deleting a scheduled id removes only that line from the schedule file and returns
 * true, and that deleting the same id again returns false and leaves the file unchanged.
 */
using System;
using System.IO;
using Xunit;

namespace CLScheduleHandling.Tests
{
    public class CCLScheduleHandlingTests
    {
        [Fact]
        public void DeleteMCEScheduleCancelsOnlyAScheduledId()
        {
            string schedule = Path.GetTempFileName();
            File.WriteAllLines(schedule, new[] { "1", "2", "3" });
            // Makes schedule lookups read and rewrite the temporary file.
            Environment.SetEnvironmentVariable("MCE_SCHEDULE", schedule);
            ICLScheduleHandling handling = new CCLScheduleHandling();

            Assert.True(handling.DeleteMCESchedule("2"));
            Assert.Equal(new[] { "1", "3" }, File.ReadAllLines(schedule));

            Assert.False(handling.DeleteMCESchedule("2"));
            Assert.Equal(new[] { "1", "3" }, File.ReadAllLines(schedule));
            File.Delete(schedule);
        }
    }
}
