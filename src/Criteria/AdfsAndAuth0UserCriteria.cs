using System;
using FASTER.MotorPool.Common;

namespace FASTER.MotorPool.Common.Criteria
{
    /// <summary>
    /// Subclass of UserCriteria, so AppIdentity's UserCriteria fetch receives it and reads UserID,
    /// UserName and IsAuth0.
    /// </summary>
    [Serializable]
    public class AdfsAndAuth0UserCriteria : UserCriteria
    {
        //This constructor will be used when user authenticate by using ADFS Authentication
        public AdfsAndAuth0UserCriteria() { }

        //this constructor will be used when user authenticate by using Auth0 Authentication 
        public AdfsAndAuth0UserCriteria(string userName, int userID, bool isAuth0)
        {
            UserID = userID;
            UserName = userName;
            // Only this constructor can set IsAuth0 to true; the other two leave it false.
            IsAuth0 = isAuth0;
        }

        /// <summary>
        /// this constructor will be used when user authentication is done by using UserID
        /// </summary>
        /// <param name="userName"></param>
        /// <param name="userID"></param>
        public AdfsAndAuth0UserCriteria(string userName, int userID)
        {
            UserID = userID;
            UserName = userName;
            IsAuth0 = false;
        }
    }
}
