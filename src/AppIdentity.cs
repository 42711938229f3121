/*
 * Builds the signed-in identity for the CSLA data portal. Each fetch overload copies the user name
 * from its criteria, marks the identity authenticated and records how the user signed in.
 * AppPrincipal starts these fetches and wraps the result.
 */
using System;
using Csla;
using Csla.Security;
using System.Web;

namespace FASTER.MotorPool.Common
{
    [Serializable()]
    public class AppIdentity : CslaIdentity
    {
        /// <summary>
        /// Set from the criteria's UserID only in the user-criteria fetch; it stays 0 after a
        /// username fetch.
        /// </summary>
        private int UserID;
        private const string _customAuthenticationType = "Custom Authentication";
        private const string _adfsAuthenticationType = "ADFS Authentication";
        private const string _auth0AuthenticationType = "Authentication Provider Authentication";

        #region Factory helpers

        private void DataPortal_Fetch(UsernameCriteria credentials)
        {
            try
            {
                AuthenticationType = _customAuthenticationType;
                Name = credentials.Username;
                IsAuthenticated = true;
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
        }

        private void DataPortal_Fetch(UserCriteria criteria)
        {
            try
            {
                // IsAuth0 true gives the provider label and false gives the ADFS label. The
                // two-argument AdfsAndAuth0UserCriteria constructor always sets it to false.
                AuthenticationType = criteria.IsAuth0 ? _auth0AuthenticationType : _adfsAuthenticationType;
                UserID = criteria.UserID;
                Name = criteria.UserName;
                IsAuthenticated = true;
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
        }
     
        #endregion
    }
}
