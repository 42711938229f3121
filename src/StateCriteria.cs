/*
 * Holds optional country and city IDs for a state search as nullable managed properties. The hash
 * code is built by CommonFunction from the field manager.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// StateCriteria object provides properties to search state.
    /// </summary>
    [Serializable]
    public class StateCriteria : CriteriaBase<StateCriteria>
    {
        /// <summary>
        /// The registered property name comes from the lambda, so it is CountryId even though the
        /// field says CountryID. The same holds for CityIDProperty.
        /// </summary>
        public static readonly PropertyInfo<int?> CountryIDProperty = RegisterProperty<StateCriteria, int?>(p => p.CountryId);
        public int? CountryId
        {
            get { return ReadProperty<int?>(CountryIDProperty); }
            set { LoadProperty(CountryIDProperty, value); }
        }
        public static readonly PropertyInfo<int?> CityIDProperty = RegisterProperty<StateCriteria, int?>(p => p.CityId);
        public int? CityId
        {
            get { return ReadProperty<int?>(CityIDProperty); }
            set { LoadProperty(CityIDProperty, value); }
        }

        public override int GetHashCode() { return CommonFunction.GetHashCode(FieldManager); }

    }
}
