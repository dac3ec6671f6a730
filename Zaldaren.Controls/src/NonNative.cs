/*
 * My gives one shared InteropToolbox, created once in its static constructor and read through a
 * property. ComRegistrationException is a serializable Exception with an empty constructor and a
 * message-plus-inner constructor.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

using Microsoft.InteropFormTools;

namespace Zaldaren.Controls
{
    internal static class My
    {
        private readonly static InteropToolbox Toolbox;
        static My()
        {
            Toolbox = new InteropToolbox();
        }

        public static InteropToolbox InteropToolbox
        {
            get { return Toolbox; }
        }
    }


    [Serializable()]
    public class ComRegistrationException : Exception
    {
        public ComRegistrationException() : base() { }
        public ComRegistrationException(string message, Exception inner) : base(message, inner) { }
    }
}
