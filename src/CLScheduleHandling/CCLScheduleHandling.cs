using System;
using Microsoft.MediaCenter.TV.Scheduling;

namespace CLScheduleHandling
{
    /// <summary>
    /// Interface to the CLScheduleHandling object.
    /// </summary>
    [System.Runtime.InteropServices.Guid("0af8aa07-5fea-412d-b099-0259a43170c6")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICLScheduleHandling
    {
        /// <summary>
        /// COM clients bind to this method through IDispatch by dispatch id 1, so changing the id
        /// breaks existing late-bound callers.
        /// </summary>
        [System.Runtime.InteropServices.DispId(1)]
        bool DeleteMCESchedule(string id);
    }

    /// <summary>
    /// CCLScheduleHandling class implements the ICLScheduleHandling interface.
    /// </summary>
	[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.Guid("8873d73e-e7b9-4455-b121-e7419ea02848"),
		System.Runtime.InteropServices.ProgId("CLScheduleHandling.CCLScheduleHandling")]
    public class CCLScheduleHandling : ICLScheduleHandling
    {
        ///******************************************************************
        /// <summary>     .
        ///     CTOR (no parameters)
        /// </summary> 
        ///******************************************************************
        public CCLScheduleHandling()
        { // No definition required for CCLScheduleHandling.
        }
        ///******************************************************************
        /// <summary>     .
        ///     Deletes a recording from the MCE DVR schedule.
        /// </summary>
        /// <param name="id">
        ///     id is the identifier of the schedule event to be cancelled.
        /// </param>
        /// <returns>
        ///     Boolean false when Deletion failed is returned, otherwise true.
        /// </returns>
        ///******************************************************************
        public bool DeleteMCESchedule (string id)
        {
            // A new EventSchedule is created on every call; no state is kept between calls.
            EventSchedule sched = new EventSchedule();
            try
            { // If the item is present in the DVR databse it will be deleted
                // If the item is not in the DVRdatabse, catch the event and return.
                ScheduleEvent ev   = sched.GetScheduleEventWithId(id);
                ev.Cancel();
            }
            catch (Exception)
            {
                // Any exception from the lookup or the cancel becomes false instead of crossing
                // the COM boundary, so callers cannot tell an unknown id from a failed cancel.
                return false;
            }
            // True only when Cancel returned without throwing.
            return true;
        }
    }
}
