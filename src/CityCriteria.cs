/*
 * Carries an optional state ID and city ID in a serializable CSLA criteria object. Both are
 * nullable, so null means unset and stays distinct from ID 0, and the setters store values without
 * raising change notifications.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class CityCriteria : CriteriaBase<CityCriteria>
    {
        #region Constructor

        public CityCriteria() { }

        #endregion

        #region Properties

        public static readonly PropertyInfo<int?> StateIDProperty = RegisterProperty<int?>(p => p.StateID);
        public int? StateID
        {
            get => ReadProperty(StateIDProperty);            
            set => LoadProperty(StateIDProperty, value);
        }

        public static readonly PropertyInfo<Int32?> CityIDProperty = RegisterProperty<Int32?>(p => p.CityID);
        public Int32? CityID
        {
            get => ReadProperty(CityIDProperty);
            set => LoadProperty(CityIDProperty, value);
        }

        #endregion


        /// <summary>
        /// The hash is computed by the shared helper from this object's field manager, not by the
        /// base implementation.
        /// </summary>
        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
    }
}
