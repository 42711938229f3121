using Csla;

namespace FASTER.MotorPool.Common
{
    /// <summary>
    /// ModelInfoCriteria<br/>
    /// This specifies the User selections for the ModelInfo class
    /// A criteria is an object that specifies the criteria for retrieving 
    /// the object. We often place our retrieval instructions in a separate class 
    /// to separate the proper responsibilities of each object. This is similar 
    /// to the way that we use parameters with stored procedures â€Ž
    /// </summary>

    [System.Serializable()]
    public class ModelInfoCriteria : CriteriaBase<ModelInfoCriteria>
    {
        public ModelInfoCriteria()
        { }

        public string Model
        {
            get { return ReadProperty(ModelProperty); }
            set { LoadProperty(ModelProperty, value); }
        }

        /// <summary>
        /// The property is named MakeID, but its backing field is MakeIDIDProperty.
        /// </summary>
        public int MakeID
        {
            // MakeID is a plain int and reads as 0 when unset.
            get { return ReadProperty(MakeIDIDProperty); }
            set { LoadProperty(MakeIDIDProperty, value); }
        }

        public static readonly PropertyInfo<string> ModelProperty =
          RegisterProperty<string>(p => p.Model);

        public static readonly PropertyInfo<int> MakeIDIDProperty =
         RegisterProperty<int>(p => p.MakeID);
    }
}
