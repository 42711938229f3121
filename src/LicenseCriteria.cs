/*
 * Holds the lookup values for a License: a state, a license type and whether obsolete entries are
 * included. All three are nullable CSLA managed properties, so each can stay unset. Hashing goes
 * through a shared helper over the field manager.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    [Serializable()]
    /// <summary>
    /// Specifies the criterias required for License
    /// </summary>
    public class LicenseCriteria : CriteriaBase<LicenseCriteria>
    {
        /// <summary>
        /// Get/Set State ID
        /// </summary>
        public int? StateID
        {
            get { return ReadProperty(StateIDProperty); }
            set { LoadProperty(StateIDProperty, value); }
        }

        /// <summary>
        /// Get/Set License Type ID
        /// </summary>
        public int? LicenseTypeID
        {
            get { return ReadProperty(LicenseTypeIDProperty); }
            set { LoadProperty(LicenseTypeIDProperty, value); }
        }

        /// <summary>
        /// Get/Set Included Obsolete
        /// </summary>
        public bool? IncludeObsolete
        {
            // Being bool?, this has three states, true, false or null, and it reads null until it
            // is set.
            get { return ReadProperty(IncludeObsoleteProperty); }
            set { LoadProperty(IncludeObsoleteProperty, value); }
        }

        public static readonly PropertyInfo<int?> StateIDProperty = RegisterProperty<LicenseCriteria, int?>(p => p.StateID);
        public static readonly PropertyInfo<int?> LicenseTypeIDProperty = RegisterProperty<LicenseCriteria, int?>(p => p.LicenseTypeID);
        public static readonly PropertyInfo<bool?> IncludeObsoleteProperty = RegisterProperty<LicenseCriteria, bool?>(p => p.IncludeObsolete);

        /// <summary>
        /// Hashing is delegated to CommonFunction.GetHashCode with the FieldManager holding
        /// StateID, LicenseTypeID and IncludeObsolete, rather than using the object reference.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(FieldManager);
        }
    }
}
