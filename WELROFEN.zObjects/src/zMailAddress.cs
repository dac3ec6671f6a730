/*
 * Wraps a System.Net.Mail.MailAddress for COM clients, and each z-prefixed member forwards to the
 * wrapped instance held in obj. The constructor leaves obj unset, so zCreate must run before any
 * other member reads it. MainProps reports the property and method names a client can use, built
 * from a fixed list plus CustomProps and CustomMethods. zDoc gathers documentation text for one
 * element through zGenerate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Net.Mail;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.InteropFormTools;
using Microsoft.VisualBasic;
using System.Net.Mime;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Linq;

namespace WELROFEN.zObjects
{
    [Guid(ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzMailAddressEvents))]

    public class zMailAddress : IzMailAddress
    {
        // These  GUIDs provide the COM identity for this class 
        // and its COM interfaces. If you change them, existing 
        // clients will no longer be able to access the class.
        public const string ClassId = "64F5D5B5-34DF-49D9-AE5A-DDBFC39C802A";
        public const string InterfaceId = "B90A25E7-06E9-49C7-B081-90CDBE736F68";
        public const string EventsId = "404D6185-BEA5-403A-AE2D-121023222398";


        /// <summary>
        /// Holds the wrapped address; every z member reads it, and only zCreate assigns it.
        /// </summary>
        public System.Net.Mail.MailAddress obj;

        public zMailAddress()
        {
            zMailAddressConstructor();

        }
        public string  zAddress
        {
            get {
                return obj.Address;
            }
        }
        public string  zDisplayName
        {
            get {
                return obj.DisplayName;
            }
        }
        public string  zHost
        {
            get {
                return obj.Host;
            }
        }
        public string  zUser
        {
            get {
                return obj.User;
            }
        }

        public object MainProps
        {
            get
            {
                string CommonProps = "Address,DisplayName,Host,User";
                string CommonMethods = string.Empty;

                string kludge = string.Empty;

                var AllProps = CommonProps.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                // CommonMethods is empty, and splitting an empty string gives one empty entry, so
                // AllMethods is { "", "zDoc" } and AllRest below is { "" }. AllProps is the four
                // common names followed by "zPointer".
                var AllMethods = CommonMethods.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                var AllRest = kludge.Split(',').Distinct().OrderBy(x => x).ToArray();

                // One flag per common property name, matched by position, so the four entries pair
                // with Address, DisplayName, Host and User, and zPointer has none.
                bool[] IndexWritable = { true, true, true, true };
                bool[] CollectionWrite = { };
                bool[] CollectionRead = { };

                return new object[] { AllProps, AllMethods, AllRest, IndexWritable, CollectionWrite, CollectionRead };
            }
        }

        public bool zEquals(object value)
        {
            return obj.Equals(value);
        }

		public int zGetHashCode()
		{
			return obj.GetHashCode();
		}

		public Type zGetType()
		{
			return obj.GetType();
		}

		public string zToString()
		{
			return obj.ToString();
		}
		public void zMailAddressConstructor()
        {

        }
        /// <summary>
        /// Hands out the MailAddress itself, which is the type that zMailMessage's zFrom and
        /// zSender setters accept.
        /// </summary>
        public System.Net.Mail.MailAddress zPointer
        {
            get { return obj; }
        }
        [Display(Name = "zCreate", Description = @"
Syntax: 'obj'⎕wi'*zCreate'parameters
Creates a new zMailAddress object using its constructor using parameters
parameters:  a nested vector containing the constructor parameters
")]
        public void zCreate(object parameters)
        {
            // A single string is parsed as the address alone. A string array gives address and
            // display name from its first two elements, so it needs at least two and ignores any
            // further ones. Any other argument type leaves obj as it was.
            if (parameters is string)
                obj = new MailAddress((string)parameters);
            else if (parameters is string[])
            {
                string[] args = (string[])parameters;
                obj = new MailAddress(args[0], args[1]);
            }
        }
        [Display(Name = "zDoc", Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // Lookups use the wrapped type's full name, and results are concatenated as property,
            // then method, then event descriptions, so a name found in several groups yields all
            // of them in that order.
            zGenerate zg = new zGenerate();
            List<string> Docs = new List<string>();

            Docs.AddRange(zg.GetPropertyDescription("System.Net.Mail.MailAddress", element));
            Docs.AddRange(zg.GetMethodDescription("System.Net.Mail.MailAddress", element));
            Docs.AddRange(zg.GetEventDescription("System.Net.Mail.MailAddress", element));

            return Docs.ToArray();
        }
        private string[] CustomProps()
        {
            return new string[] { "zPointer" };
        }
        private string[] CustomMethods()
        {
            return new string[] { "zDoc" };
        }
    }
}
