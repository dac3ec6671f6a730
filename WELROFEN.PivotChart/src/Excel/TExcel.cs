using System;
using System.Reflection;

namespace WELROFEN.Excel
{
    /// <summary>
    /// Drives Excel through COM automation, late-bound, so no interop assembly is needed. Where
    /// Excel is not installed, creating a TExcel fails.
    /// </summary>
    public class TExcel
    {
        readonly object application;
        object workbook;

        public TExcel()
        {
            Type type = Type.GetTypeFromProgID("Excel.Application");
            if (type == null) throw new InvalidOperationException("Excel is not installed on this machine.");
            application = Activator.CreateInstance(type);
        }

        static object Call(object target, string name, BindingFlags kind, params object[] args)
        {
            return target.GetType().InvokeMember(name, kind, null, target, args);
        }

        public void Open(string fileName, bool readOnly)
        {
            object workbooks = Call(application, "Workbooks", BindingFlags.GetProperty);
            workbook = Call(workbooks, "Open", BindingFlags.InvokeMethod, fileName, Type.Missing, readOnly);
        }

        /// <summary>Fits the columns of the active sheet to their content.</summary>
        public void AutoFit()
        {
            object sheet = Call(workbook, "ActiveSheet", BindingFlags.GetProperty);
            object used = Call(sheet, "UsedRange", BindingFlags.GetProperty);
            Call(Call(used, "Columns", BindingFlags.GetProperty), "AutoFit", BindingFlags.InvokeMethod);
        }

        public bool Visible
        {
            get => (bool)Call(application, "Visible", BindingFlags.GetProperty);
            set => Call(application, "Visible", BindingFlags.SetProperty, value);
        }
    }
}
