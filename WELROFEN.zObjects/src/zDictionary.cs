/*
 * Puts a Dictionary with string keys and object values behind an interface that callers can reach
 * by plain method and property names. A constructor call to zDictionaryConstructor creates the
 * dictionary; the z-prefixed members pass straight through to it. The custom members add a key
 * lookup that does not throw on a missing key, array snapshots of keys and values, and the class
 * name, while MainProps and zDoc describe the available members the same way as the other z
 * objects.
 */
using Microsoft.VisualBasic;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WELROFEN.zObjects
{
    [Guid(zDictionary.ClassId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzDictionaryEvents))]
    public class zDictionary : IzDictionary
    {
        #region Constants
        public const string ClassId = "A8F3798B-EB34-49FE-A3F6-132CB27B54D4";
        public const string InterfaceId = "D7853169-8912-4329-A03D-CA9937B5D4E7";
        public const string EventsId = "74DE53F0-43C0-4850-BD0A-A7413F411656";
        #endregion

        #region Public fields
        /// <summary>
        /// Public, so the dictionary can be replaced or shared from outside; every member here
        /// works on whatever it currently holds.
        /// </summary>
        public Dictionary<string, object> obj;
        #endregion

        #region Constructor methods
        public zDictionary()
        {
            zDictionaryConstructor();
        }
        #endregion

        #region Methods/Functions
        public int zCount { get { return obj.Count; } }
        // System.Collections.Generic.Dictionary`2[System.String,System.Object]
        // System.String

        #region Instance Methods
        public void zAdd(string key, object value)
        {
            // Dictionary.Add throws on a key already present or a null key; this method does not
            // catch either.
            obj.Add(key, value);
        }

        public void zClear()
        {
            obj.Clear();
        }

        public bool zContainsKey(string key)
        {
            return obj.ContainsKey(key);
        }

        public bool zContainsValue(object value)
        {
            return obj.ContainsValue(value);
        }

        /// <summary>
        /// The parameter hides the field, so this.obj is the dictionary; the test is Object.Equals
        /// on the dictionary, which compares references.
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

        public bool zRemove(string key)
        {
            return obj.Remove(key);
        }

        public string zToString()
        {
            return obj.ToString();
        }

        public bool zTryGetValue(string key, out object value)
        {
            return obj.TryGetValue(key, out value);
        }
        #endregion

        /// <summary>
        /// Same layout as the other z objects: three name arrays followed by three flag arrays,
        /// read by position.
        /// </summary>
        public Object MainProps
        {
            get
            {
                // .Net Names
                string pNames = "Comparer,Count,Item,Keys,Values";
                string mNames = "Add,Clear,ContainsKey,ContainsValue,GetEnumerator,GetObjectData,OnDeserialization,Remove,TryGetValue";
                string eNames = "";

                string[] ePropNames = pNames.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
                string[] eMethodNames = mNames.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
                string[] eEventNames = eNames.Split(',').Distinct().OrderBy(x => x).ToArray();

                // The remaining code in this method should *not* be changed

                // This is used for C# object mode, including behaviors
                bool[] pEnabled = new bool[] { false, true, true, false, false };
                // This is used for classic emulation mode
                bool[] pValid = new bool[] { true, true, true, true, false, false, true, true, false };

                bool[] mEnabled = new bool[0];

                return new Object[] { ePropNames, eMethodNames, eEventNames, pEnabled, pValid, mEnabled };
            }
        }
        #endregion

        #region Instance Methods
        public void zDictionaryConstructor()
        {
            obj = new Dictionary<string, object>();
        }
        #endregion

        #region Custom Props
        [Display(Name = "zNetClass", Description = @"
Syntax: class←'obj'⎕wi'*zNetClass'
Returns the fully qualified name of the .Net class being used
")]
        public string zNetClass
        {
            get
            {
                // Matches the type name passed to zGenerate in zDoc.
                return "System.Collections.Generic.Dictionary`2[System.String,System.Object]";
            }
        }
        #endregion

        #region Custom Methods
        [Display(Name = "zGet", Description = @"
Syntax: value←'obj'⎕wi'*zGet'key
Returns value stored in the Dictionary at the specified key
key:  one of the dictionary keys
value:  the value store in the dictionary at this key
Note:  return '#'⎕wi'empty' if the specified key does not exist in the dictionary
")]
        public object zGet(string key)
        {
            object value = "";
            // TryGetValue overwrites the preset "" on a miss, so an absent key returns null; the
            // result from TryGetValue is not used.
            bool found = obj.TryGetValue(key, out value);
            return value;
        }

        [Display(Name = "zKeys", Description = @"
Syntax: keys←'obj'⎕wi'*zKeys'
Returns the list of keys contained in the Dictionary<string,object>
keys:  a nested vector of keys
")]
        public string[] zKeys
        {
            get
            {
                // Copies the keys into a new array, so later changes to the dictionary do not show
                // in it.
                return obj.Keys.ToArray<string>();
            }
        }

        [Display(Name = "zValues", Description = @"
Syntax: values←'obj'⎕wi'*zValues'
Returns the list of values contained in the Dictionary<string,object>
values:  a nested vector of objects
")]
        public object[] zValues
        {
            get
            {
                return obj.Values.ToArray<object>();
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
            // Collects property, method and event descriptions in that order; for a name that is
            // only one kind, the other lookups add whatever zGenerate returns for them.
            zGenerate zgen = new zGenerate();

            // Create a list
            System.Collections.Generic.List<string> retVal = new System.Collections.Generic.List<string>();

            // Add documentation to list
            retVal.AddRange(zgen.GetPropertyDescription("System.Collections.Generic.Dictionary`2[System.String,System.Object]", element));
            retVal.AddRange(zgen.GetMethodDescription("System.Collections.Generic.Dictionary`2[System.String,System.Object]", element));
            retVal.AddRange(zgen.GetEventDescription("System.Collections.Generic.Dictionary`2[System.String,System.Object]", element));

            // Return as an array
            return retVal.ToArray();
        }
        #endregion

        #region Private utility methods
        private string[] CustomProps()
        {
            // Create an array for your custom (non-.Net) properties
            string[] myProps = new string[] { "zKeys", "zNetClass", "zValues" };

            // Sort the list alphabetically
            Array.Sort(myProps);

            // Return the array
            return myProps;
        }

        /// <summary>
        /// Sorted here before MainProps appends them after the .NET method names.
        /// </summary>
        private string[] CustomMethods()
        {
            // Create an array for your custom (non-.Net) methods
            string[] myMethods = new string[] { "zDoc", "zGet" };

            // Sort the list alphabetically
            Array.Sort(myMethods);

            // Return the array
            return myMethods;
        }
        #endregion

    }
}
