/*
 * Holds two lookup parameters as managed CSLA fields: a reason category string and a nullable
 * obsolete flag. It passes its field manager to a shared CommonFunction helper to produce its hash
 * code.
 */
#region Namespaces

using System;
using Csla;
using Csla.Core;
using System.Linq.Expressions;
#endregion Namespaces

namespace FASTER.MotorPool.Common
{
    #region ReasonCriteria

    [Serializable()]
    public class ReasonCriteria : CriteriaBase<ReasonCriteria>
    {
        #region Parameters

        public string ReasonFor
        {
            get { return ReadProperty(ReasonForProperty); }
            set { LoadProperty(ReasonForProperty, value); }
        }
        /// <summary>
        /// The flag is nullable, so null stays distinct from false and a caller can leave it unset.
        /// </summary>
        public bool? IsObsolete
        {
            get { return ReadProperty(IsObsoleteProperty); }
            set { LoadProperty(IsObsoleteProperty, value); }
        }

        #endregion Parameters

        #region Constructors

        public ReasonCriteria() { }

        #endregion Constructors

        #region Data Access

        public static readonly PropertyInfo<string> ReasonForProperty = RegisterProperty<string>(p => p.ReasonFor);
        public static readonly PropertyInfo<bool?> IsObsoleteProperty = RegisterProperty<bool?>(p => p.IsObsolete);

        #endregion Data Access

        #region Common

        /// <summary>
        /// This replaces the default hash by passing FieldManager, the container of both managed
        /// values, to CommonFunction.GetHashCode.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(FieldManager);
        }
        #endregion
    }

    #endregion ReasonCriteria
}
