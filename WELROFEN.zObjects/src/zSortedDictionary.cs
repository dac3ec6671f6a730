using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.InteropServices;
using System.ComponentModel.DataAnnotations;

using System.Windows.Forms;

using System.Management;       // MUST add Reference: System.Management
using System.Management.Automation;   // MUST add Reference: System.Management.Automation
                                      // Uses GAC

namespace WELROFEN.zObjects
{
  // Interfaces and other declarations are in the SIParent project file
  [ClassInterface(ClassInterfaceType.None)]        // can be AutoDispatch, AutoDual, None
  [ComSourceInterfaces(typeof(IzSortedDictionaryEvents))]
  [Guid("D48658E8-2B26-4871-B453-9F4AD22EC0BF")]

  public class zSortedDictionary : IzSortedDictionary
  {
    #region IDs
    //Do not remove the comments // <ClassId> // and // <InterfaceId> //
    // These comments identify the class and interface guids, and are
    // required for the automated build process
    // <ClassId>D48658E8-2B26-4871-B453-9F4AD22EC0BF</ClassId>
    // <InterfaceId> B9F78A72-4DA7-4B4A-9884-A26C04C0CF02</InterfaceId>

    public const string ClassId = "D48658E8-2B26-4871-B453-9F4AD22EC0BF";
    /// <summary>
    /// The XML tag above has a leading space before this id. The constant is the value without that
    /// space.
    /// </summary>
    public const string InterfaceId = "B9F78A72-4DA7-4B4A-9884-A26C04C0CF02";
    /// <summary>
    /// The events id is for the IzSortedDictionaryEvents source interface, even though the
    /// dictionary raises no events.
    /// </summary>
    public const string EventsId = "68309A61-3480-4CA7-9787-A5B1FF687513";
    #endregion

    /// <summary>
    /// Keys are ordered by the default string comparer, which is culture-sensitive. Null keys are
    /// rejected by the dictionary.
    /// </summary>
    public SortedDictionary<String, Object> obj;

    // Constructors

    public zSortedDictionary()
    {
      // Only an empty dictionary can be created, with the default comparer.
      zSortedDictionaryConstructor();
    }

    public int zCount
    {
      get { return (obj.Count); }
    }

    public object MainProps
    {
      get
      {
        /*********Summary*************/
        // Represents a collection of key/value pairs that are sorted on the key.
        // Example: This code example demonstrates various methods of the SortedDictionary<TKey,TValue> generic class. 
        //  The example shows how to add, remove, and clear a SortedDictionary; how to test for membership in the 
        //  collection and retrieve items; how to retrieve keys and values; how to get the Count, Comparer, Keys, and Values properties; and how to enumerate the items in the collection.
        /*********End Summary*************/

        // Constructors
        //SortedDictionary<TKey, TValue>()	Initializes a new instance of the SortedDictionary<TKey,TValue> class that is empty, has the default initial capacity, and uses the default IComparer<T>.
        //SortedDictionary<TKey, TValue>(IComparer<TKey>)	Initializes a new instance of the SortedDictionary<TKey,TValue> class that is empty, has the default initial capacity, and uses the specified IComparer<T>.
        //SortedDictionary<TKey, TValue>(IDictionary<TKey,TValue>)	Initializes a new instance of the SortedDictionary<TKey,TValue> class that contains elements copied from the specified IDictionary<TKey,TValue> and uses the default IComparer<T>.
        //SortedDictionary<TKey, TValue>(IDictionary<TKey,TValue>, IComparer<TKey>)	Initializes a new instance of the SortedDictionary<TKey,TValue> class that contains elements copied from the specified IDictionary<TKey,TValue> and uses the specified IComparer<T>.

        // Nested interfaces
        //SortedDictionary<TKey,TValue>.KeyCollection	Represents the collection of keys in a SortedDictionary<TKey,TValue>.
        //SortedDictionary<TKey,TValue>.ValueCollection	Represents the collection of values in a SortedDictionary<TKey,TValue>.

        // List of Instance PROPERTIES
        //Comparer {get;}	Gets the IComparer<T> used to order the elements of the SortedDictionary<TKey,TValue>.
        //Count {get;}	Gets the number of key/value pairs contained in the SortedDictionary<TKey,TValue>.
        //Item[TKey] {get;set;}	Gets or sets the value associated with the specified key.
        //Keys {get;}	Gets a collection containing the keys in the SortedDictionary<TKey,TValue>.
        //Values {get;}	Gets a collection containing the values in the SortedDictionary<TKey,TValue>.

        // List of Instance METHODS
        //Add(TKey, TValue)	Adds the specified key and value to the dictionary.
        //Clear()	Removes all keys and values from the SortedDictionary<TKey,TValue>.
        //ContainsKey(TKey)	Determines whether the SortedDictionary<TKey,TValue> contains the specified key.
        //ContainsValue(TValue)	Determines whether the SortedDictionary<TKey,TValue> contains a specific value.
        //CopyTo(KeyValuePair<TKey,TValue>[], Int32)	Copies the key/value pairs of the SortedDictionary<TKey,TValue> to the specified array of key/value pairs, starting at the specified array index.
        //GetEnumerator()	Returns an enumerator that iterates through the SortedDictionary<TKey,TValue>.
        //Remove(TKey)	Removes the value with the specified key from the SortedDictionary<TKey,TValue>.
        //TryGetValue(TKey, TValue)	Gets the value associated with the specified key.

        // List of INSTANCE EVENTS
        //There are no events associated with this class

        string strMainPropItems = @"Comparer,Count,Item,Keys,Values";

        string strMainMethodItems = @"Add,Clear,ContainsKey,ContainsValue,CopyTo,GetEnumerator,Remove,TryGetValue";

        // Splitting the empty string gives one empty entry, so vMainEvents is [""] rather than an
        // empty array.
        string strMainEventItems = @"";

        string[] vMainProps = strMainPropItems.Split(',').Concat(CustomProps().Select(x => x)).ToArray();
        string[] vMainMethods = strMainMethodItems.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();
        string[] vMainEvents = strMainEventItems.Split(',').Distinct().OrderBy(x => x).ToArray();

        // The 5 entries line up by position with the 5 names in strMainPropItems, not with the
        // appended custom props.
        bool[] vIsBoolItem = { false, true, true, false, false };     // For items that contain boolean values

        // The 8 entries line up by position with the 8 names in strMainMethodItems.
        bool[] vPropHasSet = { true, true, true, true, false, false, true, false };     // Set to false if there is no set method for the property

        // The empty array means no item is converted into a nested vector.
        bool[] vIsVectorItem = { }; // Items will all be CSV strings or other vectors. This list tells
                                    // the Sapl code to convert any ',' separated items into a nested vector

        return new object[] { vMainProps, vMainMethods, vMainEvents, vIsBoolItem, vPropHasSet, vIsVectorItem };
      }
    }

    /// <summary>
    /// Adding a key that already exists throws, and adding a null key also throws. Use zRemove
    /// first if the key must be replaced.
    /// </summary>
    public void zAdd(string key, object value)
    {
      obj.Add(key, value);
    }

    public void zClear()
    {
      obj.Clear();
    }

    public bool zContainsKey(string key)
    {
      return (obj.ContainsKey(key));
    }

    /// <summary>
    /// This is a linear scan using the values' Equals method. COM wrappers for the same object may
    /// not compare as equal.
    /// </summary>
    public bool zContainsValue(object value)
    {
      return (obj.ContainsValue(value));
    }

    /// <summary>
    /// The parameter hides the field, so the comparison is made against the dictionary instance
    /// itself and not its contents.
    /// </summary>
    public bool zEquals(object obj)
    {
      return (this.obj.Equals(obj));
    }

    public int zGetHashCode()
    {
      return (obj.GetHashCode());
    }

    public bool zRemove(string key)
    {
      // Removing a key that is absent returns false and leaves the dictionary unchanged.
      return obj.Remove(key);
    }

    public string zToString()
    {
      return (obj.ToString());
    }

    public void zSortedDictionaryConstructor()
    {
      // This is for the default constructor

      // There are 3 constructors (besides defaults) but we won't implement them at this time b/c 
      // too complex for the current SAPL logic, but if needed would require additional logic. 

      obj = new SortedDictionary<string, object>();
    }

    [Display(Name = "zKeys", Description =
             "\r\n" +
             "Syntax: keys\u0006←'obj'⎕wi'*zKeys'\r\n" +
             "Returns the list of keys contained in the Dictionary<string,object>\r\n" +
             "keys:  a nested vector of keys\r\n")]
    public string[] zKeys
    {
      // The keys are returned as a snapshot array in sorted order, so later changes to the
      // dictionary do not affect it.
      get { return (obj.Keys.ToArray()); }
    }

    [Display(Name = "zValues", Description =
             "\r\n" +
             "Syntax: values\u0006←'obj'⎕wi'*zValues'\r\n" +
             "Returns the list of values contained in the Dictionary<string,object>\r\n" +
             "values:  a nested vector of objects\r\n")]
    public object[] zValues
    {
      // The values are returned in the same order as zKeys, so position i in each array refers to
      // the same entry.
      get { return (obj.Values.ToArray()); }
    }

    [Display(Name = "zDoc", Description =
             "\r\n" +
             "Syntax: documentation←\u0006'obj'⎕wi'*zDoc'element\r\n" +
             "Retrieve the documentation for the specified element\r\n" +
             "element:  a case sensitive property, method or event name (without the z prefix)\r\n" +
             "documentation:  an nested vector of strings containing the element documentation\r\n")]
    public string[] zDoc(string element)
    {
      zGenerate zG = new zGenerate();
      var list = new List<string>() { };

      // The name used here is the reflected name of the closed generic type. zGenerate resolves
      // the documentation by this exact string.
      list.AddRange(zG.GetPropertyDescription("System.Collections.Generic.SortedDictionary`2[System.String,System.Object]", element));
      list.AddRange(zG.GetMethodDescription("System.Collections.Generic.SortedDictionary`2[System.String,System.Object]", element));
      list.AddRange(zG.GetEventDescription("System.Collections.Generic.SortedDictionary`2[System.String,System.Object]", element));

      return list.ToArray();
    }

    private string[] CustomProps()
    {
      // These names are appended after the framework props in MainProps, beyond the entries that
      // vIsBoolItem covers.
      return new string[] { "zKeys", "zValues" };
    }

    private string[] CustomMethods()
    {
      return new string[] { "zDoc" };
    }
  }   // Class
}     //Namespace
