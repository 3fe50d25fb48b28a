#:project ../src/GalvaVex/Project1/CLScheduleHandling.csproj
using CLScheduleHandling;

foreach (string id in args)
{
    ICLScheduleHandling handling = new CCLScheduleHandling();
    Console.WriteLine($"{id}: {handling.DeleteMCESchedule(id)}");
}
