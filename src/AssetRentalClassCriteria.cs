/*
 * Wraps a single asset ID as a serializable CSLA criteria object. The value is non-nullable, so an
 * AssetID that was never set reads as 0.
 */
using Csla;
using System;
using System.Linq.Expressions;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class AssetRentalClassCriteria : Csla.CriteriaBase<AssetRentalClassCriteria>
    {
        public AssetRentalClassCriteria() : base() { }

        public static readonly PropertyInfo<int> AssetIDProperty = RegisterProperty<int>(p => p.AssetID);
        public int AssetID
        {
            get { return ReadProperty<int>(AssetIDProperty); }
            set { LoadProperty<int>(AssetIDProperty, value); }
        }
    }
}
