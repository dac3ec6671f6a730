/*
 * Declares an empty, parameterless attribute class that is visible to COM clients.
 */
using System;
using System.Runtime.InteropServices;

namespace WELROFEN.Objects.RibbonDX
{
    [ComVisible(true)]
    public class LoaderHookerAttribute : System.Attribute
    {
        public LoaderHookerAttribute()
        {
        }
    }
}
