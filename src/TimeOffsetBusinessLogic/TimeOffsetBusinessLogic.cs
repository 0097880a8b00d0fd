/*
 * Forwards reads and updates of a stored time shift to TimeOffsetDataClient, and computes a new
 * shift locally as the signed minutes between a user-entered time and the current time.
 */
using System;
using TimeOffsetDataAccess;
using TimeOffsetEntities;

namespace TimeOffsetBusinessLogic
{
    public class TimeOffsetLogic
    {
        public Response GetSystemTimeShift()
        {
            return TimeOffsetDataClient.GetSystemTimeShift();
        }

        public Response UpdateTimeShift(decimal value)
        {
            return TimeOffsetDataClient.UpdateTimeShift(value);
        }

        public Response CalculateTimeShift(DateTime userDateTime,DateTime currentTime)
        {
            bool isPast = false;
            TimeSpan diff;
            Response result = new Response();

            // Both branches yield the same signed difference, and equal times count as past.
            // Example: user 10:30 with current 10:00 gives 30 and false, while user 9:45 gives -15
            // and true.
            if (DateTime.Compare(userDateTime,currentTime) > 0)
            {
                // The time entered by the user is in the future.
                diff = userDateTime.Subtract(currentTime);
            }
            else
            {
                // The time entered by the user is in the past.
                diff = userDateTime.Subtract(currentTime);
                isPast = true;
            }
            result.Value = Convert.ToDecimal(diff.TotalMinutes);
            result.Result = isPast;
            return result;
        }
    }
}
