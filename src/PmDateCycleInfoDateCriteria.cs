/*
 * Carries a calendar flag and a start and end date for a date-cycle lookup as CSLA managed
 * properties. Setters store values through LoadProperty without rules or change notification.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    [System.Serializable()]
    public class PmDateCycleInfoDateCriteria : CriteriaBase<PmDateCycleInfoDateCriteria>
    {
        public PmDateCycleInfoDateCriteria()
        { }

        public bool IsCalendar
        {
            get { return ReadProperty(IsCalendarProperty); }
            set { LoadProperty(IsCalendarProperty, value); }
        }

        public DateTime StartDate
        {
            // StartDate and EndDate are not nullable, so an unset one reads DateTime.MinValue.
            // Nothing here requires StartDate to precede EndDate.
            get { return ReadProperty(StartDateProperty); }
            set { LoadProperty(StartDateProperty, value); }
        }

        public DateTime EndDate
        {
            get { return ReadProperty(EndDateProperty); }
            set { LoadProperty(EndDateProperty, value); }
        }

        public static readonly PropertyInfo<bool> IsCalendarProperty =
          RegisterProperty<bool>(p => p.IsCalendar);

        public static readonly PropertyInfo<DateTime> StartDateProperty =
         RegisterProperty<DateTime>(p => p.StartDate);

        public static readonly PropertyInfo<DateTime> EndDateProperty =
         RegisterProperty<DateTime>(p => p.EndDate);
    }
}
