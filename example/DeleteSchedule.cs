/*
 * Deletes each command-line id from the schedule, printing the id and result.
 */
#:project ../src/CLScheduleHandling/CLScheduleHandling.csproj
using CLScheduleHandling;

foreach (string id in args)
{
    ICLScheduleHandling handling = new CCLScheduleHandling();
    Console.WriteLine($"{id}: {handling.DeleteMCESchedule(id)}");
}
