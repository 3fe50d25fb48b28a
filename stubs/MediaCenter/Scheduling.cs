// Stand-in for Windows Media Center's DVR scheduling API (Microsoft.MediaCenter.TV.Scheduling),
// which runs only inside Windows Media Center. The schedule is a text file, one scheduled event id
// a line, at the path in the environment variable MCE_SCHEDULE, or schedule.txt in the current directory.
using System;
using System.IO;
using System.Linq;

namespace Microsoft.MediaCenter.TV.Scheduling
{
    public class EventSchedule
    {
        internal readonly string path = Environment.GetEnvironmentVariable("MCE_SCHEDULE") ?? "schedule.txt";

        public ScheduleEvent GetScheduleEventWithId(string id)
        {
            if (!File.ReadLines(path).Contains(id))
                throw new ArgumentException("No schedule event with id " + id);
            return new ScheduleEvent(this, id);
        }
    }

    public class ScheduleEvent
    {
        private readonly EventSchedule schedule;
        private readonly string id;

        internal ScheduleEvent(EventSchedule schedule, string id)
        {
            this.schedule = schedule;
            this.id = id;
        }

        public void Cancel()
        {
            File.WriteAllLines(schedule.path, File.ReadAllLines(schedule.path).Where(line => line != id));
        }
    }
}
