using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// PmDateCycleInfoCriteria<br/>
    /// This specifies the User selections for the PmDateCycleInfo class
    /// A criteria is an object that specifies the criteria for retrieving 
    /// the object. We often place our retrieval instructions in a separate class 
    /// to separate the proper responsibilities of each object. This is similar 
    /// to the way that we use parameters with stored procedures â€Ž
    /// </summary>

    [System.Serializable()]
    public class PmDateCycleInfoCriteria : CriteriaBase<PmDateCycleInfoCriteria>
    {
        public PmDateCycleInfoCriteria()
        { }

        public string Pm
        {
            // The getter calls ToString on the stored value before returning it; null stays null.
            get { return ReadProperty(PmProperty)?.ToString(); }
            set { LoadProperty(PmProperty, value); }
        }

        /// <summary>
        /// StartDate and EndDate are non-nullable. Both hold DateTime.MinValue until assigned.
        /// </summary>
        public DateTime StartDate
        {
            get { return ReadProperty(StartDateProperty); }
            set { LoadProperty(StartDateProperty, value); }
        }

        public DateTime EndDate
        {
            get { return ReadProperty(EndDateProperty); }
            set { LoadProperty(EndDateProperty, value); }
        }

        public static readonly PropertyInfo<string> PmProperty =
          RegisterProperty<string>(p => p.Pm);

        public static readonly PropertyInfo<DateTime> StartDateProperty =
         RegisterProperty<DateTime>(p => p.StartDate);

        public static readonly PropertyInfo<DateTime> EndDateProperty =
         RegisterProperty<DateTime>(p => p.EndDate);
    }
}
