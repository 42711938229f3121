/*
 * Signs a user in asynchronously. Each SetPrincipal overload starts a data portal fetch of
 * AppIdentity. When the fetch completes, ApplicationContext.User becomes an AppPrincipal wrapping
 * the fetched identity, or an UnauthenticatedPrincipal if the fetch reported an error. The
 * caller's callback runs in both cases, after the user is set, so it should read
 * ApplicationContext.User rather than expect a result argument.
 */
using System;

using Csla;
using Csla.Security;
using FASTER.MotorPool.Common.Criteria;

namespace FASTER.MotorPool.Common
{
    [Serializable()]
    public class AppPrincipal : CslaPrincipal
    {
        public AppPrincipal()
            : base()
        { }
        public AppPrincipal(AppIdentity identity)
            : base(identity)
        { }

      

        public static void SetPrincipal(string userName, string password, EventHandler callBack)
        {
            try
            {
                DataPortal<AppIdentity> dp = new DataPortal<AppIdentity>();

                // The handler is attached before BeginFetch so that it is in place when the fetch
                // finishes. Errors raised during the fetch arrive here through Error, not as
                // exceptions.
                dp.FetchCompleted += (appIdentitySender, appIdentityEventArgs) =>
                {
                    if (appIdentityEventArgs.Error == null)
                    {
                        ApplicationContext.User = new AppPrincipal(appIdentityEventArgs.Object);
                    }
                    else
                    {
                        ApplicationContext.User = new UnauthenticatedPrincipal();
                    }

                    callBack.Invoke(null,EventArgs.Empty);
                };
                dp.BeginFetch(new UsernameCriteria(userName, password));
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
        }
        public static void SetPrincipal(string userName, int userId, EventHandler callBack)
        {
            try
            {
                DataPortal<AppIdentity> dp = new DataPortal<AppIdentity>();

                dp.FetchCompleted += (appIdentitySender, appIdentityEventArgs) =>
                {
                    if (appIdentityEventArgs.Error == null)
                    {
                        ApplicationContext.User = new AppPrincipal(appIdentityEventArgs.Object);
                    }
                    else
                    {
                        ApplicationContext.User = new UnauthenticatedPrincipal();
                    }
                    callBack.Invoke(null, EventArgs.Empty);
                };
                // This constructor sets IsAuth0 to false, so the identity gets the ADFS
                // authentication type.
                dp.BeginFetch(new AdfsAndAuth0UserCriteria(userName, userId));
            }
            catch (Exception ex)
            {
                SyncLogger.Error(ex);
                throw;
            }
        }

    }
}
