/*
 * Wraps a HashSet<object> for COM callers. Each z-prefixed member forwards to the set held in obj,
 * which the constructor creates through zHashSetConstructor. MainProps reports the property and
 * method names that callers can use, and zDoc looks up documentation for one of those names. Every
 * member except MainProps and zDoc reads obj, so obj must hold a set before any of them is called.
 */
using System;
using System.Collections;
using System.Linq;
using System.Management.Automation;
using System.Runtime.InteropServices;
using Microsoft.VisualBasic;
using System.ComponentModel.DataAnnotations;
using System.Collections.Generic;

namespace WELROFEN.zObjects
{
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzHashSetEvents))]
    [Guid("B818502B-125E-4872-B7BA-70980462A912")]
    public class zHashSet : IzHashSet
    {
    #region " InteropServices "
        public const string ClassId = "B818502B-125E-4872-B7BA-70980462A912";
        public const string InterfaceId = "27E18E7E-AF17-4804-A6ED-9E49F0214244";
        public const string EventsId = "18509994-6DBE-4646-9FB0-984C1429BA19";
    #endregion

        /// <summary>
        /// The wrapped set. It is public and can be replaced from outside, and a later
        /// zHashSetConstructor call swaps in a new empty set.
        /// </summary>
        public HashSet<object> obj;

        public zHashSet()
        {
            zHashSetConstructor();
        }
        
        public int zCount
        {
            get
            {
                return obj.Count;
            }
        }
        
        public object MainProps
        {
            get
            {
                // Name lists are kept comma-separated and split below; CustomProps and
                // CustomMethods append this class's own members after the built-in names.
                string ValidProperties = "Comparer,Count";
                string ValidMethods = "Add,Clear,CopyTo,CopyTo_2,CopyTo_3,CreateSetComparer,ExceptWith,GetEnumerator,GetObjectData,IntersectWith,IsProperSubsetOf,IsProperSupersetOf,IsSubsetOf,IsSupersetOf,OnDeserialization,Overlaps,Remove,RemoveWhere,SetEquals,SymmetricExceptWith,TrimExcess,UnionWith";
                string DefaultReturnTypes = "";
                string[] Properties = ValidProperties.Split(',').Concat(from x in CustomProps() select x).ToArray();
                string[] Methods = ValidMethods.Split(',').Concat(from x in CustomMethods() select x).ToArray();
                string[] DefaultReturnType = (from x in DefaultReturnTypes.Split(',').Distinct() orderby x select x).ToArray();
                // One flag per entry of ValidProperties, in the same order.
                bool[] Indexable = new bool[] { false, true };
                bool[] PropertyDescriptions = new bool[] { true, true, true, true, true, false, false, false, false, false, false, false, false, false, true, false, true, false, false, false, true, false };
                bool[] MethodDescriptions = new bool[] {  };
                // The six arrays are returned in a fixed order, so callers read them by position.
                return new object[] { Properties, Methods, DefaultReturnType, Indexable, PropertyDescriptions, MethodDescriptions };
            }
        }

        /// <summary>
        /// Returns false without changing the set when an equal item is already present.
        /// </summary>
        public bool zAdd(object item)
        {
            return obj.Add(item);
        }

        public void zClear()
        {
            obj.Clear();
        }

        public bool zContains(object item)
        {
            return obj.Contains(item);
        }

        /// <summary>
        /// Copying starts at arrayIndex; the call throws if the array cannot hold every element
        /// from that point.
        /// </summary>
        public void zCopyTo(object[] array, int arrayIndex)
        {
            obj.CopyTo(array, arrayIndex);
        }

        public void zCopyTo(object[] array)
        {
            obj.CopyTo(array);
        }

        public void zCopyTo(object[] array, int arrayIndex, int count)
        {
            obj.CopyTo(array, arrayIndex, count);
        }

        /// <summary>
        /// The parameter hides the field, so this.obj is needed to reach the set. HashSet does not
        /// override Equals, so this is true only when the argument is that same set instance.
        /// </summary>
        public bool zEquals(object obj)
        {
            return this.obj.Equals(obj);
        }

        public int zGetHashCode()
        {
            return obj.GetHashCode();
        }

        public void zOnDeserialization(object sender)
        {
            obj.OnDeserialization(sender);
        }

        public bool zRemove(object item)
        {
            return obj.Remove(item);
        }

        public string zToString()
        {
            return obj.ToString();
        }

        public void zTrimExcess()
        {
            obj.TrimExcess();
        }

        /// <summary>
        /// Replaces any existing set, so calling it again discards all items.
        /// </summary>
        public void zHashSetConstructor()
        {
            obj =  new HashSet<object>();
        }

        [Display(Name = "zDoc", Description =
            @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
        public string[] zDoc(string element)
        {
            // Each lookup asks for property, method and event text under the same type name and
            // joins the results, so a name found in more than one kind contributes all its
            // entries.
            zGenerate objGenerate = new zGenerate();
            List<string> description = new List<string>();
            description.AddRange(objGenerate.GetPropertyDescription("System.Collections.Generic.HashSet`1[System.Object]", element));
            description.AddRange(objGenerate.GetMethodDescription("System.Collections.Generic.HashSet`1[System.Object]", element));
            description.AddRange(objGenerate.GetEventDescription("System.Collections.Generic.HashSet`1[System.Object]", element));
            return description.ToArray();
        }

    #region " Private "
        private string[] CustomProps()
        {
            return new string[0];
        }
        private string[] CustomMethods()
        {
            // zDoc is the only custom method, and it is appended to the end of the method list in
            // MainProps.
            return new string[] { "zDoc" };
        }
    #endregion
    }
}
