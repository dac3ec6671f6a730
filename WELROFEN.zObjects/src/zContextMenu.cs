/*
 * Wraps a WinForms context menu for callers that pass plain strings and nested object arrays
 * instead of MenuItem objects. Assigning zItems clears the inner menu and rebuilds it, with each
 * item's Click routed to menuItem_Click; reading zItems walks the same inner menu back into
 * strings and nested arrays. A click is turned into a string path of the item's text, led by its
 * parent's text for a submenu item, and raised through ItemClicked. The menu that is built and
 * shown is the inner cm exposed by zPointer, not this instance's own item list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System.Windows.Forms;

namespace WELROFEN.zObjects
{
    //=============================================================================
    // CONTEXT MENU OBJECT EVENTS
    //=============================================================================

    [Guid("9DC4AA63-7996-4A3F-9E85-BC5AAA4454AA")]
    [ComSourceInterfaces(typeof(IzContextMenuEvents))]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("WELROFEN.zObjects.zContextMenu")]
    public class zContextMenu : System.Windows.Forms.ContextMenu, IzContextMenu
    {
        /// <summary>
        /// Receives the clicked item's text path: one string for a top-level item, or parent text
        /// then item text for a submenu item.
        /// </summary>
        public delegate void ItemClickedEvent(string[] arg1);

        /// <summary>
        /// Holds every item built by the zItems setter; the inherited MenuItems of this instance
        /// stay untouched.
        /// </summary>
        System.Windows.Forms.ContextMenu cm;

        public event ItemClickedEvent ItemClicked;

        // Default constructor
        public zContextMenu()
        {
            cm = new System.Windows.Forms.ContextMenu();
            // Subscribing this empty handler means ItemClicked has at least one handler from
            // construction on, so raising it does not depend on an outside subscriber.
            ItemClicked += new ItemClickedEvent(ZContextMenu_ItemClicked);
        }

        // Public methods and properties
        public Object zItems
        {
            get
            {
                // Each top-level entry becomes either a string or an object[] pair of the parent
                // text and a string[] of child texts; only two levels are read.
                System.Collections.Generic.List<Object> zItemsList = new System.Collections.Generic.List<Object>();

                for (int i = 0; i < cm.MenuItems.Count; i++)
                {
                    string text = cm.MenuItems[i].Text;

                    // Submenu
                    if (cm.MenuItems[i].MenuItems.Count != 0)
                    {
                        List<string> subMenuItems = new List<string>();
                        for (int j = 0; j < cm.MenuItems[i].MenuItems.Count; j++)
                        {
                            string subText = cm.MenuItems[i].MenuItems[j].Text;

                            // Subitem has shortcut
                            if (cm.MenuItems[i].MenuItems[j].Shortcut != 0)
                                subMenuItems.Add("§" + subText + "§" + cm.MenuItems[i].MenuItems[j].Shortcut.ToString());
                            // Subitem does not have shortcut
                            else
                                subMenuItems.Add(subText);
                        }
                        // Add string pair
                        zItemsList.Add(new object[] { text, subMenuItems.ToArray() });
                    }
                    // No submenu
                    else
                    {
                        // Menu item has shortcut
                        if (cm.MenuItems[i].Shortcut != 0)
                            zItemsList.Add("§" + text + "§" + cm.MenuItems[i].Shortcut.ToString());
                        // Menu item does not have shortcut
                        else
                            zItemsList.Add(text);
                    }
                }

                return zItemsList.ToArray();
            }
            set
            {
                // Clearing first makes each assignment replace the whole menu; a value that is not
                // a string, string[] or Object[] leaves the menu empty.
                cm.MenuItems.Clear();

                Object input = value;

                cm.RightToLeft = System.Windows.Forms.RightToLeft.No;

                // Single menu item
                if (input is string)
                {
                    cm.MenuItems.Add(Converters.ObjectToMenuItem((string)input, menuItem_Click));
                }
                // Vector of string objects
                else if (input is string[])
                {
                    string[] arr = (string[])input;
                    for (int i = 0; i < arr.Length; i++)
                        cm.MenuItems.Add(Converters.ObjectToMenuItem(arr[i], menuItem_Click));
                }
                else if (input is Object[])
                {
                    Object[] arr = (Object[])input;
                    for (int i = 0; i < arr.Length; i++)
                    {
                        // Menu item with no submenu items
                        if (arr[i] is string)
                        {
                            cm.MenuItems.Add(Converters.ObjectToMenuItem((string)arr[i], menuItem_Click));
                        }
                        // Vector of strings (first level items)
                        else if (arr[i] is string[])
                        {
                            // A string[] nested in the outer array adds its strings as top-level
                            // items in order, not as a submenu.
                            string[] arr2 = (string[])arr[i];
                            for (int j = 0; j < arr2.Length; j++)
                                cm.MenuItems.Add(Converters.ObjectToMenuItem(arr2[j], menuItem_Click));
                        }
                        // Submenu
                        else if (arr[i] is Object[])
                        {
                            Object[] arr2 = (Object[])arr[i];
                            // The first element is the parent item's text and must be a string; an
                            // empty inner array fails here with an index error.
                            string firstItemText = (string)arr2[0];
                            MenuItem firstItem = Converters.ObjectToMenuItem(firstItemText, menuItem_Click);

                            // Elements after the first become children of that parent; a child
                            // string[] is flattened into separate children.
                            for (int j = 1; j < arr2.Length; j++)
                            {
                                if (arr2[j] is string)
                                    firstItem.MenuItems.Add(Converters.ObjectToMenuItem((string)arr2[j], menuItem_Click));
                                else if (arr2[j] is string[])
                                {
                                    string[] arrChild = (string[])arr2[j];
                                    for (int k = 0; k < arrChild.Length; k++)
                                        firstItem.MenuItems.Add(Converters.ObjectToMenuItem(arrChild[k], menuItem_Click));
                                }
                                else if (arr2[j] is Object[])
                                {
                                }
                            }
                            // The parent is added only after all its children are attached.
                            cm.MenuItems.Add(firstItem);
                        }
                    }
                }
            }
        }

        public ContextMenu zPointer
        {
            get
            {
                return cm;
            }
        }

        public void FireItemClicked(string[] items)
        {
            // Raises ItemClicked with the given path; callers outside the menu can also fire it
            // directly.
            if (ItemClicked != null)
                ItemClicked(items);
        }

        private void ZContextMenu_ItemClicked(string[] arg1)
        {
        }

        private void menuItem_Click(System.Object sender, System.EventArgs e)
        {
            // Every item built by the setter has this handler, so the sender is one of those
            // MenuItems.
            MenuItem miSender = sender as MenuItem;
            List<string> retVal = new List<string>();
            string mi = miSender.Text;

            retVal.Add(mi);

            // A top-level item's Parent is the context menu itself, so only submenu items get a
            // parent text; with "Save" under "File" the path becomes {"File", "Save"}.
            if (!(miSender.Parent is ContextMenu))
            {
                MenuItem p = miSender.Parent as MenuItem;

                if (p != null)
                    retVal.Insert(0, p.Text);
            }

            FireItemClicked(retVal.ToArray());
        }
    }
}
