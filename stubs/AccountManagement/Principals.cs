// Plain stand-in for System.DirectoryServices.AccountManagement (Active Directory accounts; Mono
// has none): the members that WELROFEN.zObjects.zObjects calls, answering as a machine that is in
// no domain: the current user is a local account with no e-mail address, and a domain context
// cannot be made.
using System;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType { Domain }

    public class PrincipalServerDownException : Exception
    {
        public PrincipalServerDownException(string message) : base(message) { }
    }

    public class PrincipalContext : IDisposable
    {
        public PrincipalContext(ContextType contextType)
        {
            throw new PrincipalServerDownException("The server could not be contacted: this machine is in no domain.");
        }

        public void Dispose() { }
    }

    public class UserPrincipal : IDisposable
    {
        public string EmailAddress => null;

        /// <summary>The local account that runs the process.</summary>
        public static UserPrincipal Current => new UserPrincipal();

        public static UserPrincipal FindByIdentity(PrincipalContext context, string identityValue)
            => identityValue == Environment.UserName ? Current : null;

        public void Dispose() { }
    }
}
