/*
 * Signs in through both AppPrincipal.SetPrincipal overloads and one Auth0-criteria fetch, then
 * checks the identity's name, authentication type and authenticated flag. Each call completes
 * through a callback, so a test blocks on an event for up to ten seconds before it asserts.
 */
using System.Threading;
using Csla;
using FASTER.MotorPool.Common.Criteria;
using Xunit;

namespace FASTER.MotorPool.Common.Tests
{
    public class SignInTests
    {
        /// <summary>
        /// Runs the sign-in and waits for its callback, failing with the given message on timeout.
        /// It then requires ApplicationContext.User to be an AppPrincipal and casts its Identity to
        /// AppIdentity.
        /// </summary>
        private static AppIdentity SignedIn(System.Action<System.EventHandler> signIn)
        {
            using (var done = new ManualResetEventSlim())
            {
                signIn((sender, args) => done.Set());
                Assert.True(done.Wait(10000), "the callback did not run");
            }

            return (AppIdentity)Assert.IsType<AppPrincipal>(ApplicationContext.User).Identity;
        }

        [Fact]
        public void SetPrincipalWithAPasswordSignsInWithCustomAuthentication()
        {
            var identity = SignedIn(callBack => AppPrincipal.SetPrincipal("ann", "secret", callBack));

            Assert.Equal("ann", identity.Name);
            Assert.Equal("Custom Authentication", identity.AuthenticationType);
            Assert.True(identity.IsAuthenticated);
        }

        [Fact]
        public void SetPrincipalWithAUserIdSignsInWithAdfs()
        {
            var identity = SignedIn(callBack => AppPrincipal.SetPrincipal("bob", 42, callBack));

            Assert.Equal("bob", identity.Name);
            Assert.Equal("ADFS Authentication", identity.AuthenticationType);
            Assert.True(identity.IsAuthenticated);
        }

        [Fact]
        public void FetchingWithAnAuth0CriteriaUsesTheAuthenticationProvider()
        {
            var portal = new DataPortal<AppIdentity>();
            DataPortalResult<AppIdentity> result = null;
            using (var done = new ManualResetEventSlim())
            {
                portal.FetchCompleted += (sender, args) => { result = args; done.Set(); };
                portal.BeginFetch(new AdfsAndAuth0UserCriteria("cy", 7, true));
                Assert.True(done.Wait(10000), "the fetch did not complete");
            }

            // Error is checked first, so a failed fetch shows up as an error rather than as a null
            // Object.
            Assert.Null(result.Error);
            Assert.Equal("Authentication Provider Authentication", result.Object.AuthenticationType);
            Assert.Equal("cy", result.Object.Name);
        }
    }
}
