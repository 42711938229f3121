/*
 * Carries a lookup type string, and optionally a user ID, in a serializable CSLA criteria object.
 * Convenience constructors fill the fields directly, and GetHashCode is built from the field
 * manager contents.
 */
using Csla;
using System;

namespace FASTER.MotorPool.Common
{
    [Serializable]
    public class DataInitializerCriteria : CriteriaBase<DataInitializerCriteria>
    {

        #region Constructor

        /// <summary>
        /// A public parameterless constructor is needed for CSLA creation and deserialization.
        /// LookupType reads null and UserID reads 0 until they are set.
        /// </summary>
        public DataInitializerCriteria() {}
        /// <summary>
        /// LoadProperty can use the static property fields here because static initializers run
        /// before any instance constructor. UserID is left at 0.
        /// </summary>
        public DataInitializerCriteria(string lookupType)
        {
            LoadProperty(LookupTypeProperty, lookupType);
        }

        public DataInitializerCriteria(string lookupType, int userID)
        {
            LoadProperty(LookupTypeProperty, lookupType);
            LoadProperty(UserIDProperty, userID);
        }

        #endregion

        #region Properties

        public static readonly PropertyInfo<string> LookupTypeProperty = RegisterProperty<string>(p => p.LookupType);
        public string LookupType
        {
            get => ReadProperty(LookupTypeProperty);
            set => LoadProperty(LookupTypeProperty, value);
        }

        /// <summary>
        /// UserID is non-nullable, so 0 is both its unset value and a value a caller can pass.
        /// </summary>
        public static readonly PropertyInfo<int> UserIDProperty = RegisterProperty<int>(p => p.UserID);
        public int UserID
        {
            get => ReadProperty(UserIDProperty);
            set => LoadProperty(UserIDProperty, value);
        }

        #endregion

        public override int GetHashCode()
        {
            return CommonFunction.GetHashCode(this.FieldManager);
        }
    }
}
