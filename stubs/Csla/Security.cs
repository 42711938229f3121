// Replacement for CSLA .NET's identity and principal types, written for this library: only the
// members it calls.
using System;
using System.Security.Principal;

namespace Csla.Security
{
    /// <summary>An identity that a subclass fills in when it is fetched.</summary>
    [Serializable]
    public abstract class CslaIdentity : IIdentity
    {
        public string AuthenticationType { get; protected set; }

        public string Name { get; protected set; }

        public bool IsAuthenticated { get; protected set; }
    }

    /// <summary>A principal over an identity; it holds no roles.</summary>
    [Serializable]
    public class CslaPrincipal : IPrincipal
    {
        public CslaPrincipal()
            : this(new GenericIdentity(string.Empty))
        {
        }

        public CslaPrincipal(IIdentity identity)
        {
            Identity = identity;
        }

        public IIdentity Identity { get; }

        public bool IsInRole(string role) => false;
    }

    /// <summary>The principal of a user who is not signed in.</summary>
    [Serializable]
    public class UnauthenticatedPrincipal : CslaPrincipal
    {
    }

    /// <summary>A user name and password to fetch an identity with.</summary>
    [Serializable]
    public class UsernameCriteria
    {
        public UsernameCriteria(string username, string password)
        {
            Username = username;
            Password = password;
        }

        public string Username { get; }

        public string Password { get; }
    }
}
