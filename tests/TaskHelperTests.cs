/*
 * Checks two helpers on ScheduledTaskVO. SetToRunNow must set status RunNow and a next run date
 * within two DateTime.Now readings taken around the call, so it uses local time; HasParent is true
 * only once ParentID is set.
 */
using System;
using Xunit;

namespace BusinessObjects.Tests
{
    public class TaskHelperTests
    {
        [Fact]
        public void SetToRunNowSchedulesTheTaskForNow()
        {
            ScheduledTaskVO task = new ScheduledTaskVO();

            DateTime before = DateTime.Now;
            task.SetToRunNow();
            DateTime after = DateTime.Now;

            Assert.Equal(Common.TaskStatus.RunNow, task.Status);
            Assert.InRange(task.NextRunDate, before, after);
        }

        [Fact]
        public void TaskHasAParentOnlyWhenParentIdIsSet()
        {
            Assert.False(new ScheduledTaskVO().HasParent());
            Assert.True(new ScheduledTaskVO { ParentID = Guid.NewGuid() }.HasParent());
        }
    }
}
