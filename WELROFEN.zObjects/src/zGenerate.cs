using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using WELROFEN;
using System.Security.Permissions;
using System.Windows.Forms;
using System.Xml;
using Application = System.Windows.Forms.Application;

namespace WELROFEN.zObjects
{
    /// <summary>
    /// COM registration for the generator itself: a fixed class GUID, ClassInterfaceType.None so
    /// COM clients see only the members of IzGenerate, IzGenerateEvents as the event source
    /// interface, and a ProgId under which late-bound clients create it.
    /// </summary>
    [Guid("611EA21F-F8DE-481E-8A9A-659344C96E11")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(IzGenerateEvents))]
    [ProgId("WELROFEN.zObjects.zGenerate")]
    public class zGenerate : IzGenerate
    {
        /// <summary>
        /// FullTypeName starts empty because GetPropertyDescription, GetMethodDescription and
        /// GetEventDescription call SetProperties only while it is still empty; a fresh instance,
        /// such as the one the generated zDoc method creates, therefore resolves its type on the
        /// first description call and keeps that type for every later description call.
        /// </summary>
        public zGenerate() 
        {
            FullTypeName = "";
        }

        #region Private Fields and Properties
            /// <summary>
            /// Documentation document most recently loaded by LoadXmlDocument, which replaces it
            /// with a new XmlDocument on every call; GenerateEvents and GenerateProperties each
            /// reload it for TypeName before scanning members.
            /// </summary>
            private XmlDocument doc;
            private Assembly sharpPlotAssembly;
            /// <summary>
            /// Type names whose designer part puts obj directly on the user control instead of
            /// inside a hosting Panel; GenerateDesigner and the BorderStyle branch of
            /// GenerateProperties both test this list, so the two stay in step. A new array is
            /// built on each read.
            /// </summary>
            private string[] ControlsWithoutPanel
            {
                get { return new string[] { "SplitterPanel", "TabPage" }; }
            }
            /// <summary>
            /// Names for which GetBorderStyle emits BorderStyle.None rather than FixedSingle: six
            /// container controls plus the two panel-less names, eight in all.
            /// </summary>
            private string[] ContainerControls
            {
                get 
                {
                    string[] c = new string[] {"FlowLayoutPanel", "GroupBox", "Panel", "SplitContainer", "TabControl", "TableLayoutPanel"};
                    // Appending the panel-less names makes SplitterPanel and TabPage count as
                    // containers too, so they also get no border.
                    c = c.Concat(ControlsWithoutPanel).ToArray();
                    return c;
                }
            }
            /// <summary>
            /// The folder of the .NET XML documentation files: the setting ZOBJECTS_XMLDOC_FOLDER
            /// (an environment variable, read once), else the Windows reference-assemblies folder.
            /// </summary>
            private static readonly string XmlDocFolder = Environment.GetEnvironmentVariable("ZOBJECTS_XMLDOC_FOLDER")
                ?? @"C:\Program Files (x86)\Reference Assemblies\Microsoft\Framework\.NETFramework\v4.0";
            /// <summary>
            /// Read by GenerateCodeCustom to choose between constructing obj in the emitted
            /// constructor and emitting a zCreate stub. Only GenerateMethods assigns it, so
            /// GenerateCustom sees the value left by the last GenerateMethods run on this instance,
            /// and false on a fresh one.
            /// </summary>
            private bool HasParameterLessConstructor { get; set; }
            /// <summary>
            /// Controls that GenerateDesigner lays out at 634 by 362 pixels instead of 202 by 20;
            /// membership also decides the one-pixel offsets applied to obj.
            /// </summary>
            private string[] LargeControls
            {
                get
                {
                    return new string[] { "CheckedListBox", "ListBox", "ListView", "MonthCalendar", "PictureBox", "RichTextBox", "TreeView", "WebBrowser", "FlowLayoutPanel", "GroupBox", "Panel", "SplitContainer", "TabControl", "TableLayoutPanel", "ToolStripContainer", "Chart", "DataGridView" };
                }
            }
        #endregion
        
        #region Public Properties
            /// <summary>
            /// Namespace-qualified name of the wrapped type as set by SetProperties; for generics
            /// it keeps the backtick arity and the bracketed arguments, and the empty string means
            /// no type has been resolved yet on this instance.
            /// </summary>
            public string FullTypeName { get; set; }
            /// <summary>
            /// Case-sensitive test on TypeName. When true, eight of the ten template fragments name
            /// the wrapper zLCChart instead of z plus TypeName, and the class header from
            /// GenerateCode3 derives from UserControl.
            /// </summary>
            public bool IsSharpPlot
            {
                get { return TypeName.Contains("SharpPlot"); }
            }
            /// <summary>
            /// SetProperties sets this exactly when the resolved namespace is System.Windows.Forms;
            /// it switches on the UserControl base class, the interop region, the designer part,
            /// zWhere and zAddControl, and suppresses the obj field in the custom part.
            /// </summary>
            public bool IsUserControl { get; set; }
            public string NameSpace { get; set; }
            /// <summary>
            /// For dotted and bare names this is null when GetTypeByName finds no exact full-name
            /// match; the three section generators then show a message box and return their empty
            /// lists.
            /// </summary>
            public Type ProcessedType { get; set; }
            public string TypeName { get; set; }
            /// <summary>
            /// Generic argument suffix written after TypeName in emitted declarations: empty for
            /// non-generic types, otherwise the bracketed argument list rewritten with angle
            /// brackets and C# keywords, for example &lt;string,int&gt;.
            /// </summary>
            public string T { get; set; }
        #endregion

        #region Public Methods
            /// <summary>
            /// Generates the source code of the COM wrapper class for the specified type.
            /// If the type does not exist a MessageBox is displayed.
            /// </summary>
            /// <param name="typeName">Fully qualified class name, including the namespace prefix.</param>
            /// <returns>The generated source code.</returns>
            public string[] Generate(string typeName)
            {
                //set NameSpace, TypeName, FullTypeName, IsUserControl, ProcessedType and T
                typeName = SetProperties(typeName);

                //generate subs and functions
                List<string> methodsInterf;
                // Each section generator returns parallel lists: interface signatures,
                // implementation lines, and a Main name list with a matching Avail flag list that
                // holds only members UserControl does not also have; GenerateMainProps turns the
                // name and flag lists into the MainProps property.
                List<string> methodsMain;
                List<bool> methodsMainAvail;
                List<string> methodsResult;
                int methodsCount;
                // GenerateMethods also sets HasParameterLessConstructor, which GenerateCodeCustom
                // reads later on the same instance.
                GenerateMethods(out methodsInterf, out methodsMain, out methodsMainAvail, out methodsResult, out methodsCount);

                //generate properties
                int propertiesCount;
                List<string> propertiesInterf;
                List<string> propertiesMain;
                List<bool> propertiesMainAvail;
                List<string> propertiesResult;
                // The interface and result lists filled here are passed by ref to
                // GenerateMainProps below, which may append the MainProps signature and body to
                // them.
                GenerateProperties(out propertiesInterf, out propertiesMain, out propertiesMainAvail, out propertiesResult, out propertiesCount);

                //generate events
                int eventsCount;
                List<string> eventsInterf;
                List<string> eventsDelegates;
                List<string> eventsConstructor;
                List<string> eventsCOM;
                List<string> eventsMain;
                List<bool> eventsMainAvail;
                List<string> eventsResult = new List<string>();
                // GenerateEvents reloads the shared doc and, besides the interface lines, produces
                // the delegate declarations, the constructor lines that wire obj's .NET events to
                // re-raising handlers, and both handler sets.
                GenerateEvents(out eventsInterf, out eventsDelegates, out eventsConstructor, out eventsCOM, out eventsMain, out eventsMainAvail, out eventsResult, out eventsCount);

                //generate main properties
                GenerateMainProps(methodsMain, methodsMainAvail, ref propertiesInterf, propertiesMain, propertiesMainAvail, ref propertiesResult, eventsMain, eventsMainAvail);

                //generate class code
                List<string> code = new List<string>();
                // Fragments and generated lists are appended in a fixed order because each
                // fragment closes the region and braces opened by the one before: usings and
                // interface header, property signatures, method signatures, events interface,
                // class header, delegates, constructor start, event hookups, constructor end,
                // property bodies, method bodies, COM event stubs, Obj_ forwarding handlers,
                // closing braces. Any other order breaks the nesting of braces and regions in the
                // output.
                code.AddRange(GenerateCode1());
                code.AddRange(propertiesInterf);
                code.AddRange(GenerateCode2());
                code.AddRange(methodsInterf);
                code.AddRange(GenerateCode2_1());
                code.AddRange(eventsInterf);
                code.AddRange(GenerateCode3());
                code.AddRange(eventsDelegates);
                code.AddRange(GenerateCode3_1());
                code.AddRange(eventsConstructor);
                code.AddRange(GenerateCode3_2());
                code.AddRange(propertiesResult);
                code.AddRange(GenerateCode4());
                code.AddRange(methodsResult);
                code.AddRange(GenerateCode5());
                code.AddRange(eventsCOM);
                code.AddRange(GenerateCode6());
                code.AddRange(eventsResult);
                code.AddRange(GenerateCode6_1());
                // Each element is one source line, with carriage returns already stripped by the
                // fragments and generators.
                return code.ToArray();
            }

            /// <summary>
            /// Generates only the custom part of the source code for the class.
            /// </summary>
            /// <param name="typeName">Fully qualified class name, including the namespace prefix.</param>
            /// <returns>The generated source code.</returns>
            public string[] GenerateCustom(string typeName)
            {
                //set NameSpace, TypeName, FullTypeName, IsUserControl, ProcessedType and T
                typeName = SetProperties(typeName);
                // Produces only the hand-edited partial file: GUID constants, the Constructor
                // method, zPointer, zDoc, and optionally zWhere, zAddControl and zCreate. It does
                // not run GenerateMethods, so HasParameterLessConstructor keeps whatever value an
                // earlier Generate call on this instance left.
                List<string> result = new List<string>();
                result.AddRange(this.GenerateCodeCustom());
                return result.ToArray();
            }

            /// <summary>
            /// Generates the designer part for UserControls.
            /// </summary>
            /// <param name="typeName">Fully qualified class name, including the namespace prefix.</param>
            /// <returns>The generated source code.</returns>
            public string[] GenerateDesigner(string typeName)
            {
                //set NameSpace, TypeName, FullTypeName, IsUserControl, ProcessedType and T
                typeName = SetProperties(typeName);
                // Only Windows Forms controls get a designer part; any other type yields an empty
                // array rather than null.
                if (!IsUserControl) return new string[] { };

                // The panel field name must match the one GenerateProperties writes into the
                // zBorderStyle accessor; both come from GetPanel.
                string panel = this.GetPanel(typeName);
                int reduceTop = 0;
                int reduceLeft = 1;
                int incWidth = 0;
                // Width and height shared by the panel and the user control; obj gets the same
                // height and a width adjusted by incWidth minus 2.
                int incWidth2 = this.LargeControls.Contains(typeName) ? 634 : 202;
                int newHeight = this.LargeControls.Contains(typeName) ? 362 : 20;
                // True for every type except SplitterPanel and TabPage; when true, a Panel named
                // by GetPanel with a FixedSingle border is emitted and obj is docked inside it.
                bool noPanel = !this.ControlsWithoutPanel.Contains(typeName);
                // SplitterPanel is the only name treated this way; the emitted new passes it a
                // fresh SplitContainer as its constructor argument.
                bool isContainerControl = typeName == "SplitterPanel";
                // Small controls sit at the origin and are one pixel wider. Worked values: TextBox
                // gives obj at (0, 0) sized 1 + 202 - 2 = 201 by 20 inside a 202 by 20 panel;
                // ListBox, a large control, gives obj at (1, 0) sized 0 + 634 - 2 = 632 by 362.
                if (!LargeControls.Contains(typeName))
                {
                    reduceTop = 0;
                    reduceLeft = 0;
                }
                if (!LargeControls.Contains(typeName)) incWidth = 1;
                // The two up-down controls are shifted up and left and widened: obj at (-1, -3)
                // with width 3 + 202 - 2 = 203.
                if (typeName == "NumericUpDown" || typeName == "DomainUpDown")
                {
                    reduceTop = -3;
                    reduceLeft = -1;
                    incWidth = 3;
                }

                StringBuilder designerCode = new StringBuilder(4000);
                designerCode.AppendLine("namespace WELROFEN.zObjects");
                designerCode.AppendLine("{");
                // $safeitemname$ is replaced at the end with the bare typeName, so for Button this
                // becomes partial class zButton whose obj is a System.Windows.Forms.Button.
                designerCode.AppendLine("    partial class z$safeitemname$");
                designerCode.AppendLine("    {");
                designerCode.AppendLine("        /// <summary> ");
                designerCode.AppendLine("        /// Required designer variable.");
                designerCode.AppendLine("        /// </summary>");
                designerCode.AppendLine("        private System.ComponentModel.IContainer components = null;");
                designerCode.AppendLine("");
                designerCode.AppendLine("        /// <summary> ");
                designerCode.AppendLine("        /// Clean up any resources being used.");
                designerCode.AppendLine("        /// </summary>");
                designerCode.AppendLine("        /// <param name=\"disposing\">true if managed resources should be disposed; otherwise, false.</param>");
                designerCode.AppendLine("        protected override void Dispose(bool disposing)");
                designerCode.AppendLine("        {");
                designerCode.AppendLine("            if (disposing && (components != null))");
                designerCode.AppendLine("            {");
                designerCode.AppendLine("                components.Dispose();");
                designerCode.AppendLine("            }");
                designerCode.AppendLine("            base.Dispose(disposing);");
                designerCode.AppendLine("        }");
                designerCode.AppendLine("");
                designerCode.AppendLine("        #region Component Designer generated code");
                designerCode.AppendLine("");
                designerCode.AppendLine("            /// <summary> ");
                designerCode.AppendLine("            /// Required method for Designer support - do not modify ");
                designerCode.AppendLine("            /// the contents of this method with the code editor.");
                designerCode.AppendLine("            /// </summary>");
                designerCode.AppendLine("        private void InitializeComponent()");
                designerCode.AppendLine("        {");
                if (isContainerControl) designerCode.AppendLine("            this.obj = new System.Windows.Forms.$safeitemname$(new System.Windows.Forms.SplitContainer());");
                else designerCode.AppendLine("            this.obj = new System.Windows.Forms.$safeitemname$();");
                if (noPanel) designerCode.AppendLine("            this." + panel + " = new System.Windows.Forms.Panel();");
                // BeginInit and EndInit are emitted as comment lines, so the generated
                // InitializeComponent never calls them.
                designerCode.AppendLine("            //((System.ComponentModel.ISupportInitialize)(this.obj)).BeginInit();");
                if (noPanel) designerCode.AppendLine("            this." + panel + ".SuspendLayout();");
                designerCode.AppendLine("            this.SuspendLayout();");
                designerCode.AppendLine("            //");
                designerCode.AppendLine("            // obj");
                designerCode.AppendLine("            //");
                designerCode.AppendLine("            this.obj.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)");
                designerCode.AppendLine("            | System.Windows.Forms.AnchorStyles.Left)");
                designerCode.AppendLine("            | System.Windows.Forms.AnchorStyles.Right)));");
                // reduceLeft is the X coordinate and reduceTop the Y; the trailing comment text is
                // copied into the output as it stands.
                designerCode.AppendLine("            this.obj.Location = new System.Drawing.Point(" + reduceLeft.ToString() + ", " + reduceTop.ToString() + ");  //-2, -2");
                designerCode.AppendLine("            this.obj.Name = \"obj\";");
                designerCode.AppendLine("            this.obj.Size = new System.Drawing.Size(" + (incWidth + incWidth2 - 2).ToString() + ", " + newHeight.ToString() + ");  //.Size(634, 362);");
                designerCode.AppendLine("            this.obj.TabIndex = 0;");
                if (noPanel)
                {
                    designerCode.AppendLine("            //");
                    designerCode.AppendLine("            // " + panel);
                    designerCode.AppendLine("            //");
                    designerCode.AppendLine("            this." + panel + ".BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;");
                    // The border is drawn by the panel and obj fills it, which is why
                    // GenerateProperties redirects zBorderStyle to this panel for types that have
                    // one.
                    designerCode.AppendLine("            this." + panel + ".Controls.Add(this.obj);");
                    designerCode.AppendLine("            this." + panel + ".Dock = System.Windows.Forms.DockStyle.Fill;");
                    designerCode.AppendLine("            this." + panel + ".Location = new System.Drawing.Point(0, 0);");
                    designerCode.AppendLine("            this." + panel + ".Name = \"" + panel + "\";");
                    designerCode.AppendLine("            this." + panel + ".Size = new System.Drawing.Size(" + incWidth2.ToString() + ", " + newHeight.ToString() + ");  //.Size(632, 360);  //(height-2) (width-2)");
                    designerCode.AppendLine("            this." + panel + ".TabIndex = 1;");
                }
                designerCode.AppendLine("            //");
                designerCode.AppendLine("            // z$safeitemname$");
                designerCode.AppendLine("            //");
                designerCode.AppendLine("            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);");
                designerCode.AppendLine("            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;");
                if (noPanel) designerCode.AppendLine("            this.Controls.Add(this." + panel + ");");
                designerCode.AppendLine("            this.Name = \"z$safeitemname$\";");
                designerCode.AppendLine("            this.Size = new System.Drawing.Size(" + incWidth2.ToString() + ", " + newHeight.ToString() + ");  //.Size(632, 360);  //(height-2) (width-2)");
                designerCode.AppendLine("            //((System.ComponentModel.ISupportInitialize)(this.obj)).EndInit();");
                if (noPanel) designerCode.AppendLine("            this." + panel + ".ResumeLayout(false);");
                designerCode.AppendLine("            this.ResumeLayout(false);");
                designerCode.AppendLine("        }");
                designerCode.AppendLine("");
                designerCode.AppendLine("        #endregion");
                designerCode.AppendLine("");
                designerCode.AppendLine("        private System.Windows.Forms.$safeitemname$ obj;");
                if (noPanel) designerCode.AppendLine("        private System.Windows.Forms.Panel " + panel + ";");
                designerCode.AppendLine("    }");
                designerCode.AppendLine("}");
                
                // AppendLine ends each line with Environment.NewLine; stripping carriage returns
                // and splitting on line feeds gives one array element per line, with an empty last
                // element after the final newline.
                return designerCode.ToString().Replace("\r", "").Replace("$safeitemname$", typeName).Split(new char[] { '\n' });
            }

            /// <summary>
            /// Gets the documentation of the specified converter method.
            /// </summary>
            /// <param name="element">The converter method to get the documentation for.</param>
            /// <returns>The documentation for the specified element.</returns>
            public string[] GetDoc(string element)
            {
                string description;

                // element is a converter method name as produced by TypeConversionInfo, such as
                // PointToIntArray; the text returned is the Description of that method's
                // DisplayAttribute in Converters.
                MethodInfo[] methods = typeof(Converters).GetMethods();
                for (int x = 0; x < methods.Length; x++)
                {
                    if (methods[x].Name == element)
                    {
                        try
                        {
                            // FirstOrDefault yields null when the method has no DisplayAttribute,
                            // and reading Description then throws; the catch turns that into an
                            // empty description.
                            description = methods[x].GetCustomAttributes(true).OfType<DisplayAttribute>().FirstOrDefault().Description;
                        }
                        catch
                        {
                            description = "";
                        }

                        // An undocumented overload does not end the search; the loop goes on to
                        // the next method with the same name.
                        if (description != "")
                        {
                            // Splitting on both carriage return and line feed with
                            // RemoveEmptyEntries keeps CRLF pairs from producing blank lines, and
                            // also drops any blank lines inside the description.
                            return description.ConvertAPLChars().Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                        }
                    }
                }
                // Unknown or undocumented names, including the empty converter name given for
                // types that need no conversion, yield an empty array; callers that join it with $
                // then add just an empty line.
                return new string[] { };
            }

            /// <summary>
            /// Gets the list of values for the specified Enum type.
            /// </summary>
            /// <param name="enumType">The enumeration type.</param>
            /// <returns>string containing the Enum names and values</returns>
            public string[] GetEnumDoc(string enumType)
            {
                List<string> enumDoc = new List<string>();
                // The name is resolved by its last dot-separated segment through
                // GetTypeFromString, so an unknown name shows a message box before the empty
                // result is returned.
                Type enumeration = GetEnumType(enumType);
                if (enumeration != null && enumeration.IsEnum)
                {
                    string[] names = Enum.GetNames(enumeration);
                    // The cast to int[] holds only for enums whose underlying type is int; any
                    // other underlying type throws InvalidCastException. GetNames and GetValues
                    // return entries in the same order, so index i pairs a name with its value.
                    int[] values = (int[])Enum.GetValues(enumeration);
                    for (int i = 0; i < names.Length; i++)
                    {
                        // Each line is indented and written as value = EnumName.Member, for
                        // example 0 = DockStyle.None.
                        enumDoc.Add("           " + values[i].ToString() + " = " + enumeration.Name + "." + names[i]);
                    }
                    return enumDoc.ToArray();
                }
                return new string[] { };
            }

            /// <summary>
            /// Converts the .Net type string to its C# keyword.
            /// </summary>
            /// <param name="clrType">.NET type string.</param>
            /// <returns>The equivalent CSharp type</returns>
            public string csType(string clrType)
            {
                // Maps six CLR names, with or without the System prefix, to C# keywords, for
                // example Int32 to int; anything else, including System.Int64, comes back
                // unchanged. GenerateMethods compares its result with the COM-side type, and
                // GetEventDescription checks whether the result still contains a dot.
                switch (clrType)
                {
                    case "System.Boolean":
                    case "Boolean": return "bool";
                    case "System.Double":
                    case "Double": return "double";
                    case "System.Int32":
                    case "Int32": return "int";
                    case "System.Object":
                    case "Object": return "object";
                    case "System.String":
                    case "String": return "string";
                    case "System.Void":
                    case "Void": return "void";
                    default: return clrType;
                }
            }
        #endregion

        #region Private Generation Methods
            /// <summary>
            /// Opening fragment: using directives, the namespace, and the start of the
            /// I&lt;wrapper&gt; interface with its COM Properties region, into which Generate
            /// appends the property signatures.
            /// </summary>
            private List<string> GenerateCode1()
            {
                List<string> code = new List<string>();

                code.Add("using System;");
                code.Add("using System.Collections.Generic;");
                code.Add("using System.ComponentModel;");
                code.Add("using System.Drawing;");
                code.Add("using System.Linq;");
                code.Add("using System.Runtime.InteropServices;");
                code.Add("using System.Security.Permissions;");
                // Windows Forms types also import System.Runtime.Remoting, the prefix
                // GenerateProperties gives DockPaddingEdges properties.
                if (FullTypeName.Contains("System.Windows.Forms"))
                    code.Add("using System.Runtime.Remoting;"); 
                // Avoids a duplicate directive when the wrapped type's namespace is already
                // listed, for example System.Collections.Generic for List`1; System.Windows.Forms
                // is not in the list, so controls always add it.
                if (!code.Contains("using " + NameSpace + ";"))
                    code.Add("using " + NameSpace + ";");
                code.Add("");
                code.Add("namespace WELROFEN.zObjects");
                code.Add("{");
                code.Add("    #region---------------------------------------------------------------------Interfaces");
                code.Add("    [Guid($safeitemname$.InterfaceId)]");
                code.Add("    public partial interface I$safeitemname$");
                code.Add("    {");
                code.Add("        #region---------------------------------------------Generated COM Properties");
                // The lines are joined by ConvertToString, stripped of carriage returns and split
                // on line feeds, so each list entry becomes exactly one line; the same pattern
                // recurs in every fragment below.
                List<string> result = code.ConvertToString().Replace("\r", "").Replace("$safeitemname$", "z" + (this.IsSharpPlot ? "LCChart" : TypeName)).Split(new char[] { '\n' }).ToList<string>();
                return result;
            }
            
            /// <summary>
            /// Closes the properties region of the interface and opens its methods region.
            /// </summary>
            private List<string> GenerateCode2()
            {
                List<string> code = new List<string>();
                code.Add("        #endregion------------------------------------------Generated COM Properties");
                code.Add("");
                code.Add("        #region---------------------------------------------Generated COM Methods");
                List<string> result = code.ConvertToString().Replace("\r", "").Replace("$safeitemname$", "z" + (this.IsSharpPlot ? "LCChart" : TypeName)).Split(new char[] { '\n' }).ToList<string>();
                return result;
            }
            
            /// <summary>
            /// Closes the main interface and opens the IDispatch events interface, which receives
            /// the event signatures with their DispIds.
            /// </summary>
            private List<string> GenerateCode2_1()
            {
                List<string> code = new List<string>();
                code.Add("        #endregion------------------------------------------Generated COM Methods");
                code.Add("    }");
                code.Add("");
                code.Add("    [Guid($safeitemname$.EventsId), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]");
                code.Add("    public partial interface I$safeitemname$Events");
                code.Add("    {");
                List<string> result = code.ConvertToString().Replace("\r", "").Replace("$safeitemname$", "z" + TypeName).Split(new char[] { '\n' }).ToList<string>();
                return result;
            }
            
            /// <summary>
            /// Closes the interfaces and opens the wrapper class; for controls it adds interop
            /// members that compile only when COM_INTEROP_ENABLED is defined, then opens the region
            /// that eventsDelegates fills.
            /// </summary>
            private List<string> GenerateCode3()
            {
                List<string> code = new List<string>();
                code.Add("    }");
                code.Add("    #endregion------------------------------------------------------------------Interfaces");
                code.Add("");
                code.Add("    [Guid(ClassId), ClassInterface(ClassInterfaceType.None)]");
                code.Add("    [ComSourceInterfaces(typeof(I$safeitemname$Events))]");
                // Controls and the IsSharpPlot case derive from UserControl; other types implement
                // only the generated interface.
                code.Add("    public partial class $safeitemname$ : " + (IsUserControl || IsSharpPlot ? "UserControl," : "") + "I$safeitemname$");
                code.Add("    {");

                if (IsUserControl)
                {
                    code.Add("        #region-----------------------------------------------------------------Interop Code");
                    code.Add("#if COM_INTEROP_ENABLED");
                    code.Add("");
                    code.Add("        #region---------------------------------------------COM Registration");
                    code.Add("");
                    code.Add("        #region---------------------------------------------Register");
                    code.Add("        [EditorBrowsable(EditorBrowsableState.Never)]");
                    code.Add("        [ComRegisterFunction]");
                    code.Add("        private static void Register(System.Type t)");
                    code.Add("        {");
                    code.Add("            ComRegistration.RegisterControl(t);");
                    code.Add("        }");
                    code.Add("        #endregion------------------------------------------Register");
                    code.Add("");
                    code.Add("        #region---------------------------------------------Unregister");
                    code.Add("        [EditorBrowsable(EditorBrowsableState.Never)]");
                    code.Add("        [ComUnregisterFunction]");
                    code.Add("        private static void Unregister(System.Type t)");
                    code.Add("        {");
                    code.Add("            ComRegistration.UnregisterControl(t);");
                    code.Add("        }");
                    code.Add("        #endregion------------------------------------------Unregister");
                    code.Add("        #endregion------------------------------------------COM Registration");
                    code.Add("");
                    // The emitted handler returns while focus is still inside the control;
                    // otherwise it raises Leave and, when CausesValidation is set, Validating,
                    // then either puts focus back on the active child if validation was cancelled
                    // or raises Validated.
                    code.Add("        #region---------------------------------------------ValidationHandler");
                    code.Add("        //Ensures that the Validating and Validated events fire appropriately");
                    code.Add("        internal void ValidationHandler(object sender, System.EventArgs e)");
                    code.Add("        {");
                    code.Add("            if (this.ContainsFocus) return;");
                    code.Add("            this.OnLeave(e);                                 //raise Leave event");
                    code.Add("            if (this.CausesValidation)");
                    code.Add("            {");
                    code.Add("                CancelEventArgs validationArgs = new CancelEventArgs();");
                    code.Add("                this.OnValidating(validationArgs);");
                    code.Add("                if (validationArgs.Cancel && this.ActiveControl != null)");
                    code.Add("                    this.ActiveControl.Focus();");
                    code.Add("                else");
                    code.Add("                    this.OnValidated(e);                    //raise Validated event");
                    code.Add("            }");
                    code.Add("        }");
                    code.Add("        #endregion------------------------------------------ValidationHandler");
                    code.Add("");
                    // The emitted WndProc raises Enter on WM_SETFOCUS, and on a left or right
                    // button-down notification from a child when focus is not already inside; on
                    // WM_DESTROY it disposes the control once, guarded by IsDisposed and
                    // Disposing, and every message still reaches base.WndProc.
                    code.Add("        #region---------------------------------------------WndProc");
                    code.Add("        [SecurityPermission(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.UnmanagedCode)]");
                    code.Add("        protected override void WndProc(ref Message m)");
                    code.Add("        {");
                    code.Add("            const int WM_SETFOCUS = 0x7;");
                    code.Add("            const int WM_PARENTNOTIFY = 0x210;");
                    code.Add("            const int WM_DESTROY = 0x2;");
                    code.Add("            const int WM_LBUTTONDOWN = 0x201;");
                    code.Add("            const int WM_RBUTTONDOWN = 0x204;");
                    code.Add("            if (m.Msg == WM_SETFOCUS)");
                    code.Add("                this.OnEnter(System.EventArgs.Empty);      //raise Enter event");
                    code.Add("            else if (m.Msg == WM_PARENTNOTIFY && (m.WParam.ToInt32() == WM_LBUTTONDOWN || m.WParam.ToInt32() == WM_RBUTTONDOWN))");
                    code.Add("            {");
                    code.Add("                if (!this.ContainsFocus)");
                    code.Add("                    this.OnEnter(System.EventArgs.Empty);  //raise Enter event");
                    code.Add("            }");
                    code.Add("            else if (m.Msg == WM_DESTROY && !this.IsDisposed && !this.Disposing)");
                    code.Add("                this.Dispose();                            //used to ensure that VB6 will cleanup control properly");
                    code.Add("            base.WndProc(ref m);");
                    code.Add("        }");
                    code.Add("        #endregion------------------------------------------WndProc");
                    code.Add("");
                    // The emitted ControlAdded handler passes each added child and
                    // ValidationHandler to ActiveXControlHelpers.WireUpHandlers; the constructor
                    // from GenerateCode3_1 subscribes it.
                    code.Add("        #region---------------------------------------------$safeitemname$_ControlAdded");
                    code.Add("                //This event will hook up the necessary handlers");
                    code.Add("        private void $safeitemname$_ControlAdded(object sender, ControlEventArgs e)");
                    code.Add("        {");
                    code.Add("            ActiveXControlHelpers.WireUpHandlers(e.Control, ValidationHandler);");
                    code.Add("        }");
                    code.Add("        #endregion------------------------------------------$safeitemname$_ControlAdded");
                    code.Add("");
                    code.Add("        #region---------------------------------------------$safeitemname$_LostFocus");
                    code.Add("        //Ensures that tabbing across APL+Win Controls and .NET Controls works as expected");
                    code.Add("        private void $safeitemname$_LostFocus(object sender, System.EventArgs e)");
                    code.Add("        {");
                    code.Add("            ActiveXControlHelpers.HandleFocus(this);");
                    code.Add("        }");
                    code.Add("        #endregion------------------------------------------$safeitemname$_LostFocus");
                    code.Add("");
                    code.Add("        #region---------------------------------------------Delegates & Events");
                    code.Add("        //public delegate void ClickEventHandler();");
                    code.Add("        //public new event ClickEventHandler Click;         //event must be marked as new since .NET UserControls have the same name");
                    code.Add("        //public delegate void DblClickEventHandler();");
                    code.Add("        //public event DblClickEventHandler DblClick;");
                    code.Add("");
                    code.Add("        //private void $safeitemname$_Click(object sender, System.EventArgs e)");
                    code.Add("        //{");
                    code.Add("        //    if (null != Click)");
                    code.Add("        //        Click();");
                    code.Add("        //}");
                    code.Add("");
                    code.Add("        //private void $safeitemname$_DblClick(object sender, System.EventArgs e)");
                    code.Add("        //{");
                    code.Add("        //    if (null != DblClick)");
                    code.Add("        //        DblClick();");
                    code.Add("        //}");
                    code.Add("        #endregion------------------------------------------Delegates & Events");
                    code.Add("");
                    code.Add("#endif");
                    code.Add("        #endregion--------------------------------------------------------------Interop Code");
                }
                // This region stays open; Generate appends the delegate and event declarations
                // before GenerateCode3_1 closes it.
                code.Add("");
                code.Add("        #region-----------------------------------------------------------------Delegates & Events");

                return code.ConvertToString().Replace("\r", "").Replace("$safeitemname$", "z" + (this.IsSharpPlot ? "LCChart" : TypeName)).Split(new char[] { '\n' }).ToList<string>();
                
            }
            
            /// <summary>
            /// Starts the wrapper constructor; its closing brace comes from GenerateCode3_2, so the
            /// event hookup lines Generate appends in between run inside it.
            /// </summary>
            private List<string> GenerateCode3_1()
            {
                List<string> code = new List<string>();
                code.Add("        #endregion--------------------------------------------------------------Delegates & Events");
                code.Add("");
                code.Add("        #region-----------------------------------------------------------------Fields");
                code.Add("        #endregion--------------------------------------------------------------Fields");
                code.Add("");
                code.Add("        #region-----------------------------------------------------------------Constructor");
                code.Add("        public $safeitemname$()");
                code.Add("        {");
                // In the IsSharpPlot case InitializeComponent is emitted first; the call to the
                // custom Constructor method is added by the branches below.
                if (IsSharpPlot)
                {
                    code.Add("            //This call is required by the Windows Form Designer.");
                    code.Add("            InitializeComponent();");
                }
                // Controls call InitializeComponent first so obj exists before the custom
                // Constructor method from GenerateCodeCustom and the focus and ControlAdded
                // handlers touch the control; OnCreateControl is then raised from the constructor.
                if (IsUserControl)
                {
                    code.Add("            //This call is required by the Windows Form Designer.");
                    code.Add("            InitializeComponent();");
                    code.Add("            $safeitemname$Constructor();");
                    code.Add("");
                    code.Add("            //Add any initialization after the InitializeComponent() call.");
                    code.Add("            //this.DoubleClick += (this.$safeitemname$_DblClick);");
                    code.Add("            //base.Click += (this.$safeitemname$_Click);");
                    code.Add("            this.LostFocus += ($safeitemname$_LostFocus);");
                    code.Add("            this.ControlAdded += ($safeitemname$_ControlAdded);");
                    code.Add("");
                    code.Add("            //Raise custom Load event");
                    code.Add("            this.OnCreateControl();");
                    code.Add("");
                }
                else
                {
                    // Non-control types only call the custom Constructor method, which creates obj
                    // when HasParameterLessConstructor was set.
                    code.Add("            $safeitemname$Constructor();");
                }

                return code.ConvertToString().Replace("\r", "").Replace("$safeitemname$", "z" + (this.IsSharpPlot ? "LCChart" : TypeName)).Split(new char[] { '\n' }).ToList<string>();
            }
            
            /// <summary>
            /// Closes the constructor and opens the class region that receives the property bodies.
            /// </summary>
            private List<string> GenerateCode3_2()
            {
                List<string> code = new List<string>();
                code.Add("");
                code.Add("        }");
                code.Add("        #endregion-------------------------------------------------------------Constructor");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------Generated COM Properties");
                return code.ConvertToString().Replace("\r", "").Replace("$safeitemname$", "z" + (this.IsSharpPlot ? "LCChart" : TypeName)).Split(new char[] { '\n' }).ToList<string>();
            }
            
            /// <summary>
            /// Closes the property region and opens the method region for methodsResult.
            /// </summary>
            private List<string> GenerateCode4()
            {
                List<string> code = new List<string>();
                code.Add("        #endregion-------------------------------------------------------------Generated COM Properties");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------Generated COM Methods");
                return code.ConvertToString().Replace("\r", "").Replace("$safeitemname$", "z" + (this.IsSharpPlot ? "LCChart" : TypeName)).Split(new char[] { '\n' }).ToList<string>();
            }
            
            /// <summary>
            /// Closes the method region and opens the region for the empty COM event handlers.
            /// </summary>
            private List<string> GenerateCode5()
            {
                List<string> code = new List<string>();
                code.Add("        #endregion-------------------------------------------------------------Generated COM Methods");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------Generated COM Events");
                return code.ConvertToString().Replace("\r", "").Replace("$safeitemname$", "z" + (this.IsSharpPlot ? "LCChart" : TypeName)).Split(new char[] { '\n' }).ToList<string>();
            }
            
            /// <summary>
            /// Closes the COM event region and opens the region for the Obj_ forwarding handlers;
            /// its lines hold no placeholders, so only carriage returns are removed.
            /// </summary>
            private List<string> GenerateCode6()
            {
                List<string> code = new List<string>();
                code.Add("        #endregion-------------------------------------------------------------Generated COM Events");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------Events");
                return code.ConvertToString().Replace("\r", "").Split(new char[] { '\n' }).ToList<string>();
            }

            /// <summary>
            /// Closes the events region, the class and the namespace; the final empty entry leaves
            /// a trailing blank line.
            /// </summary>
            private List<string> GenerateCode6_1()
            {
                List<string> code = new List<string>();
                code.Add("        #endregion-------------------------------------------------------------Events");
                code.Add("    }");
                code.Add("}");
                code.Add("");
                return code.ConvertToString().Replace("\r", "").Replace("$safeitemname$", "z" + TypeName).Replace("$safenetname$", TypeName).Split(new char[] { '\n' }).ToList<string>();
            }

            private List<string> GenerateCodeCustom()
            {
                // ProcessedType is used without a null check here, so a type that SetProperties
                // could not resolve makes the next line throw NullReferenceException.
                Type type = ProcessedType;
                // Static classes are abstract and sealed in metadata; for them no obj field is
                // declared and no instance is created.
                bool isStatic = type.IsAbstract && type.IsSealed;
                List<string> code = new List<string>();
                code.Add("using System;");
                code.Add("using System.Collections.Generic;");
                code.Add("using System.Linq;");
                code.Add("using System.Runtime.InteropServices;");
                code.Add("using System.Text;");
                code.Add("using System.Threading.Tasks;");
                code.Add("using System.Drawing;");
                code.Add("using System.ComponentModel.DataAnnotations;");
                if (!code.Contains("using " + NameSpace + ";"))
                    code.Add("using " + NameSpace + ";");
                code.Add("");
                code.Add("namespace WELROFEN.zObjects");
                code.Add("{");
                code.Add("    public partial interface I$safeitemname$");
                code.Add("    {");
                code.Add("        #region--------------------------------------------COM Properties");
                // zPointer hands COM clients a reference to the wrapper itself; CustomProps lists
                // it so that MainProps reports it.
                code.Add("        $safeitemname$ zPointer { get; }");
                if (IsUserControl)
                    code.Add("        object zWhere { get; set; }");
                code.Add("        #endregion-----------------------------------------COM Properties");
                code.Add("");
                code.Add("        #region--------------------------------------------COM Methods");
                if (IsUserControl)                
                    code.Add("        void zAddControl(int handle);");
                // zCreate appears in the interface exactly when the class body below gets its
                // stub; both tests read HasParameterLessConstructor.
                if (!HasParameterLessConstructor)                
                    code.Add("        void zCreate(object parameters);");
                code.Add("        string[] zDoc(string element);");
                code.Add("        #endregion-----------------------------------------COM Methods");
                code.Add("    }");
                code.Add("");
                code.Add("    public partial interface I" + "$safeitemname$Events");
                code.Add("    {");
                code.Add("        #region---------------------------------------------COM Events");
                code.Add("        #endregion------------------------------------------COM Events");
                code.Add("    }");
                code.Add("");
                if (IsUserControl)
                    code.Add("    public partial class $safeitemname$ : UserControl, I$safeitemname$");
                else code.Add("    public partial class $safeitemname$ : I$safeitemname$");
                code.Add("    {");
                code.Add("        #region----------------------------------------------------------------Guids");
                // The three GUID placeholders are filled with fresh uppercase GUIDs before
                // returning, so each call yields new class, interface and event ids; the Guid
                // attributes emitted by GenerateCode1, GenerateCode2_1 and GenerateCode3 refer to
                // these constants.
                code.Add("        public const string ClassId = \"$guid1$\";");
                code.Add("        public const string InterfaceId = \"$guid2$\";");
                code.Add("        public const string EventsId = \"$guid3$\";");
                code.Add("        #endregion-------------------------------------------------------------Guids");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------Delegates & Events");
                code.Add("        #endregion-------------------------------------------------------------Delegates & Events");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------Win32 API");
                code.Add("        #endregion-------------------------------------------------------------Win32 API");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------Fields");
                // Controls get obj from the designer part and static classes need none, so only
                // other types declare it here, with T appended, for example a
                // Dictionary<string,int> field named obj.
                if (!IsUserControl && !isStatic)
                    code.Add("        public " + TypeName + T + " obj;");
                
                code.Add("        #endregion-------------------------------------------------------------Fields");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------Constructor");
                code.Add("        public void $safeitemname$Constructor()");
                code.Add("        {");
                // Every control except Button gets the border statement from GetBorderStyle,
                // wrapped in try and catch in the emitted code.
                if (IsUserControl)
                {
                    if (TypeName != "Button")
                        code.Add("           " + GetBorderStyle(TypeName));
                }
                // With a parameterless constructor obj is created here; for non-control types
                // without one, obj stays null until the zCreate stub is filled in by hand.
                if (!isStatic && HasParameterLessConstructor)
                    code.Add("            obj = new " + TypeName + T + "();");
                code.Add("        }");
                code.Add("        #endregion-------------------------------------------------------------Constructor");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------COM Properties");
                code.Add("        #region----------------------------------------------------------------");
                code.Add("        #endregion-------------------------------------------------------------");
                code.Add("        #region----------------------------------------------------------------zPointer");
                code.Add("        public $safeitemname$ zPointer { get { return this; } }");
                code.Add("        #endregion-------------------------------------------------------------zPointer");
                if (IsUserControl)
                {
                    code.Add("        #region----------------------------------------------------------------zWhere");
                    code.Add("        public object zWhere");
                    code.Add("        {");
                    code.Add("            get");
                    code.Add("            {");
                    // Emitted zWhere reads as {Top, Left, Height, Width}. The setter takes the
                    // same order: two values set Location, four also set Size, any other count is
                    // ignored. Example: {10, 20, 30, 40} gives Location (20, 10) and Size (40,
                    // 30), because Point and Size take X and width first.
                    code.Add("                return new int[] { obj.Top, obj.Left, obj.Height, obj.Width };");
                    code.Add("            }");
                    code.Add("            set");
                    code.Add("            {");
                    code.Add("                int[] values = value.ObjectToIntArray();");
                    code.Add("                if (values.Length == 2)");
                    code.Add("                    obj.Location = new Point(values[1], values[0]);");
                    code.Add("                else if (values.Length == 4)");
                    code.Add("                {");
                    code.Add("                    obj.Location = new Point(values[1], values[0]);");
                    code.Add("                    obj.Size = new Size(values[3], values[2]);");
                    code.Add("                }");
                    code.Add("            }");
                    code.Add("        }");
                    code.Add("        #endregion-------------------------------------------------------------zWhere");
                }
                code.Add("        #endregion-------------------------------------------------------------COM Properties");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------COM Methods");
                code.Add("        #region----------------------------------------------------------------");
                code.Add("        #endregion-------------------------------------------------------------");

                if (IsUserControl)
                {
                    code.Add("        #region----------------------------------------------------------------AddControl");
                    // The Display description becomes the help text: GetMethodDescription reads
                    // the DisplayAttribute of z plus the requested name on the generated class
                    // first, so zDoc with AddControl returns these lines.
                    code.Add("        [Display(Name = \"zAddControl\", Description = @\"");
                    code.Add("Syntax: 'obj'⎕wi'*zAddControl'handle");
                    code.Add("Add a control to the current object");
                    code.Add("handle:  handle(integer) of the .Net control to add to the current object");
                    code.Add("\")]");
                    code.Add("        public void zAddControl(int handle)");
                    code.Add("        {");
                    // The integer handle is cast to IntPtr and mapped back to its managed Control
                    // before being added to obj's child controls.
                    code.Add("            Control control = Control.FromHandle((IntPtr)handle);");
                    code.Add("            obj.Controls.Add(control);");
                    code.Add("        }");
                    code.Add("        #endregion-------------------------------------------------------------AddControl");
                }
                if (!HasParameterLessConstructor)
                {
                    // The generated zCreate is an empty stub whose body must be written by hand.
                    code.Add("#region----------------------------------------------------------------zCreate");
                    code.Add("        [Display(Name = \"zCreate\", Description = @\"");
                    code.Add("Syntax: ⎕←'obj'⎕wi'*zCreate'parameters");
                    code.Add("Creates a new $safeitemname$ object using its constructor using parameters");
                    code.Add("parameters:  a nested vector containing the constructor parameters");
                    code.Add("\")]");
                    code.Add("        public void zCreate(object parameters)");
                    code.Add("        {");
                    code.Add("            //develop specific constructor code for this class here;");
                    code.Add("        }");
                    code.Add("        #endregion-------------------------------------------------------------zCreate");
                }
                code.Add("        #region----------------------------------------------------------------zDoc");
                code.Add("        [Display(Name = \"zDoc\", Description = @\"");
                code.Add("Syntax: documentation←'obj'⎕wi'*zDoc'element");
                code.Add("Retrieve the documentation for the specified element");
                code.Add("element:  a case sensitive property, method or event name (without the z prefix)");
                code.Add("documentation:  an nested vector of strings containing the element documentation");
                code.Add("\")]");
                code.Add("        public string[] zDoc(string element)");
                code.Add("        {");
                // zDoc creates a new generator on each call; its empty FullTypeName makes each
                // description method resolve the wrapped type from the $safenetname$ literal,
                // which is replaced below with FullTypeName. The three results are concatenated,
                // each ending with an empty line.
                code.Add("            zGenerate gen = new zGenerate();");
                code.Add("            List <string> doc = new List<string>();");
                code.Add("            doc.AddRange(gen.GetPropertyDescription(\"$safenetname$\", element));");
                code.Add("            doc.AddRange(gen.GetMethodDescription(\"$safenetname$\", element));");
                code.Add("            doc.AddRange(gen.GetEventDescription(\"$safenetname$\", element));");
                code.Add("            return doc.ToArray();");
                code.Add("        }");
                code.Add("        #endregion-------------------------------------------------------------zDoc");
                code.Add("        #endregion-------------------------------------------------------------COM Methods");

                code.Add("");
                code.Add("        #region----------------------------------------------------------------COM Events");
                code.Add("        #endregion-------------------------------------------------------------COM Events");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------Private Methods");
                code.Add("        #region----------------------------------------------------------------");
                code.Add("        #endregion-------------------------------------------------------------");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------CustomProps");
                // CustomProps and CustomMethods list hand-written members; the MainProps getter
                // from GenerateMainProps appends them to the generated names, so added custom
                // members belong in these lists too.
                code.Add("        private string[] CustomProps()");
                code.Add("        {");
                code.Add("            return new string[]");
                code.Add("            {");
                code.Add("                \"zPointer\"");
                code.Add("            };");
                code.Add("        }");
                code.Add("        #endregion-------------------------------------------------------------CustomProps");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------CustomMethods");
                code.Add("        private string[] CustomMethods()");
                code.Add("        {");
                code.Add("            return new string[]");
                code.Add("            {");
                code.Add("                \"zDoc\"");
                code.Add("            };");
                code.Add("        }");
                code.Add("        #endregion-------------------------------------------------------------CustomMethods");
                code.Add("        #endregion-------------------------------------------------------------Private Methods");
                code.Add("");
                code.Add("        #region----------------------------------------------------------------Events");
                code.Add("        #endregion-------------------------------------------------------------Events");
                code.Add("        }");
                code.Add("}");
                // The GUID placeholders are replaced one at a time, each with its own NewGuid,
                // before the name placeholders.
                string result = code.ConvertToString();
                result = result.Replace("$guid1$", Guid.NewGuid().ToString().ToUpper());
                result = result.Replace("$guid2$", Guid.NewGuid().ToString().ToUpper());
                result = result.Replace("$guid3$", Guid.NewGuid().ToString().ToUpper());
                // $safenetname$ becomes the full .NET type name that zDoc passes to the
                // description methods, while $safeitemname$ becomes the wrapper name.
                return result.Replace("\r", "").Replace("$safeitemname$", "z" + (this.IsSharpPlot ? "LCChart" : TypeName)).Replace("$safenetname$", FullTypeName).Split(new char[] { '\n' }).ToList<string>();
            }
        #endregion

        #region Private Generation Sections
            /// <summary>
            /// Builds, for each public instance event of ProcessedType, an events-interface
            /// signature with a DispId, a delegate and event declaration, two constructor hookup
            /// lines, an empty COM handler, and an Obj_ handler that re-raises the COM event with
            /// the event-argument properties flattened into separate COM arguments. The last out
            /// parameter counts events skipped as not relevant.
            /// </summary>
            void GenerateEvents(out List<string> eventsInterf, out List<string> eventsDelegates, out List<string> eventsConstructor, out List<string> eventsCOM, out List<string> eventsMain, out List<bool> eventsMainAvail, out List<string> eventsResult, out int countCommentedEvents)
            {
                countCommentedEvents = 0;
                eventsInterf = new List<string>();
                eventsDelegates = new List<string>();
                eventsConstructor = new List<string>();
                eventsCOM = new List<string>();
                eventsMain = new List<string>();
                eventsMainAvail = new List<bool>();
                eventsResult = new List<string>();

                //get events from .Net control
                Type tEvents = GetTypeFromString("UserControl");
                // A null ProcessedType ends generation with a message box, leaving the empty lists
                // set above.
                Type type = ProcessedType;
                if (type == null)
                {
                    MessageBox.Show("Type " + NameSpace + "." + TypeName + " not found!");
                    return;
                }
                // Names of the events UserControl already has; the generated class derives from
                // UserControl, so matching events are declared with new, and only the others go
                // into the MainProps list.
                EventInfo[] tes = tEvents.GetEvents();
                List<string> tesName = new List<string>();
                for (int i = 0; i < tes.Length; i++)
                {
                    string name = tes[i].Name;
                    // Accessor-style names are dropped before de-duplication; the same filter
                    // recurs in the other member scans.
                    if (name.Contains("get_") || name.Contains("set_") || name.Contains("add_") || name.Contains("remove_")) continue;
                    tesName.Add(name);                    
                }
                tesName = tesName.Distinct().ToList();
                // FlattenHierarchy with Public and Instance returns inherited events as well;
                // sorting by name fixes the DispId order, and names containing an underscore are
                // dropped.
                EventInfo[] es = type.GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
                es = es.OrderBy(e => e.Name).Where(e => !e.Name.Contains("_")).ToArray();
                // Application.DoEvents processes pending window messages during the long
                // reflection and file loading.
                Application.DoEvents();
                // The documentation for the wrapped type's assembly becomes the shared doc used
                // for the not-relevant check below.
                doc = LoadXmlDocument(TypeName);
                for (int i = 0; i < es.Length; i++)
                {
                    bool ignore = false;
                    // Events marked Obsolete are skipped entirely; they get no DispId line, though
                    // the index i they occupy still advances.
                    foreach (var attribute in es[i].GetCustomAttributes(false))
                    {
                        if (attribute is ObsoleteAttribute) ignore = true;
                    }
                    if (ignore) continue;
                    // XML documentation ids for events have the form E:Namespace.Type.Name, and
                    // the lookup matches ids starting with that text; the declaring type is used
                    // because inherited events are documented there.
                    string e = "E:" + es[i].DeclaringType.FullName + "." + es[i].Name;
                    XmlNode node = doc.SelectSingleNode("//member[starts-with(@name, '" + e + "')]");
                    // When the declaring type's entry is missing, the base type and then its base
                    // are tried; any exception, such as a null BaseType or a missing file, leaves
                    // node null and the event is kept.
                    if (node == null)
                    {
                        try
                        {
                            XmlDocument xd = LoadXmlDocument(es[i].DeclaringType.BaseType.Name);
                            e = "E:" + es[i].DeclaringType.BaseType.FullName + "." + es[i].Name;
                            node = xd.SelectSingleNode("//member[starts-with(@name, '" + e + "')]");
                            if (node == null)
                            {
                                try
                                {
                                    XmlDocument xdb = LoadXmlDocument(es[i].DeclaringType.BaseType.BaseType.Name);
                                    e = "E:" + es[i].DeclaringType.BaseType.BaseType.FullName + "." + es[i].Name;
                                    node = xdb.SelectSingleNode("//member[starts-with(@name, '" + e + "')]");
                                }
                                catch { }
                            }
                        }
                        catch { }
                    }
                    // Events whose documentation says they are not relevant, not meaningful or not
                    // supported for the type are skipped and counted.
                    if (node != null && (node.InnerText.Contains("is not relevant for this") || node.InnerText.Contains("is not meaningful for this") || node.InnerText.Contains("is not supported by this")))
                    {
                        countCommentedEvents++;
                        continue;
                    }

                    bool isOverride = tesName.Contains(es[i].Name);
                    bool isAvail = true;

                    // An event's signature is that of its delegate's Invoke method; the return
                    // type name, usually Void, maps to void on the COM side.
                    string eReturnType = es[i].EventHandlerType.GetMethod("Invoke").ReturnType.Name;
                    ConversionInfo eReturnTypeData = TypeConversionInfo(eReturnType, es[i].Name);
                    isAvail = isAvail && eReturnTypeData.CanConvert;

                    // Parameter 0 is the sender and is skipped; each later parameter, normally the
                    // event arguments, has its public properties flattened into separate COM
                    // arguments.
                    ParameterInfo[] parameters = es[i].EventHandlerType.GetMethod("Invoke").GetParameters();
                    string eTypeParameters = "";
                    string eParameters = "";
                    string params2 = "";
                    string eSubParameters = "object sender, ";
                    // Worked case for a MouseEventArgs parameter e: an enum property Button has
                    // CsToAplMethod (int), so params2 gets (int)e.Button and the signature gets
                    // int Button; an int property Clicks passes as e.Clicks; a Point property
                    // Location becomes e.Location.PointToIntArray() with COM type object.
                    for (int p = 1; p < parameters.Length; p++)
                    {
                        string eParameterType = parameters[p].ParameterType.Namespace + "." + parameters[p].ParameterType.Name;
                        ConversionInfo eParameterTypeData = TypeConversionInfo(eParameterType, es[i].Name);
                        // eSubParameters keeps the .NET handler signature, for example object
                        // sender, System.Windows.Forms.MouseEventArgs e, for the Obj_ handler that
                        // subscribes to obj.
                        eSubParameters = eSubParameters + eParameterType + " " + parameters[p].Name;
                        string parName = parameters[p].Name;
                        Type tCheck = GetTypeFromString(eParameterType);
                        // A parameter type that cannot be resolved contributes no COM arguments;
                        // GetTypeFromString shows a message box before returning null.
                        if (tCheck == null) continue;
                        PropertyInfo[] pis = tCheck.GetProperties();
                        for (int pi = 0; pi < pis.Length; pi++)
                        {
                            eParameterType = pis[pi].PropertyType.Namespace + "." + pis[pi].PropertyType.Name;
                            eParameterTypeData = TypeConversionInfo(eParameterType, es[i].Name);
                            // Unconvertible property types are passed as strings through ToString,
                            // and their COM-side type is string.
                            if (eParameterTypeData.CanConvert)
                            {
                                // A converter containing a parenthesis is a cast and is written
                                // before the value; any other converter is an extension method
                                // written after it.
                                if (eParameterTypeData.CsToAplMethod != "")
                                    if (eParameterTypeData.CsToAplMethod.Contains(")"))
                                    {
                                        eParameters = eParameters + eParameterTypeData.AplToCsMethod + pis[pi].Name + (pi < pis.Length - 1 ? ", " : "");
                                        params2 = params2 + eParameterTypeData.CsToAplMethod + parName + "." + pis[pi].Name + (pi < pis.Length - 1 ? ", " : "");
                                    }
                                    else
                                    {
                                        eParameters = eParameters + pis[pi].Name + "." + eParameterTypeData.AplToCsMethod + "()" + (pi < pis.Length - 1 ? ", " : "");
                                        params2 = params2 + parName + "." + pis[pi].Name + "." + eParameterTypeData.CsToAplMethod + "()" + (pi < pis.Length - 1 ? ", " : "");
                                    }
                                else
                                {
                                    eParameters = eParameters + pis[pi].Name + (pi < pis.Length - 1 ? "," : "");
                                    params2 = params2 + parName + "." + pis[pi].Name + (pi < pis.Length - 1 ? "," : "");
                                }
                                eTypeParameters = eTypeParameters + eParameterTypeData.AplType + " ";
                                eTypeParameters = eTypeParameters + pis[pi].Name + (pi < pis.Length - 1 ? ", " : "");
                            }
                            else
                            {
                                eParameters = eParameters + "string" + (pi < pis.Length - 1 ? "," : "");
                                params2 = params2 + parName + "." + pis[pi].Name + ".ToString()" + (pi < pis.Length - 1 ? "," : "");
                                eTypeParameters = eTypeParameters + "string ";
                                eTypeParameters = eTypeParameters + pis[pi].Name + (pi < pis.Length - 1 ? ", " : "");
                            }
                        }
                    }
                    if (es[i].Name == "Select" && parameters.Length == 2 && parameters[0].ParameterType.Name == "Int32" && parameters[1].ParameterType.Name == "Int32")
                        isOverride = false;
                    eTypeParameters = "(" + eTypeParameters.RemoveLastComma() + ")";
                    eParameters = "(" + eParameters.RemoveLastComma() + ")";
                    eSubParameters = "(" + eSubParameters.RemoveLastComma() + ")";
                    params2 = "(" + params2.RemoveLastComma() + ")";
                    // PreviewKeyDown and Resize are marked unavailable; that flag, kept in
                    // comment, feeds only the events Avail list for MainProps, while isAvail is
                    // reset so the generated event code is emitted uncommented.
                    isAvail = isAvail && es[i].Name != "PreviewKeyDown" && es[i].Name != "Resize";
                    bool comment = isAvail;
                    isAvail = true;
                    string commentE = isAvail ? "" : "//";
                    string commentE2 = isAvail ? "" : " (commented)";
                    string over = isOverride ? "new " : "";
                    // RichTextBox's HScroll and VScroll are declared with new regardless of the
                    // UserControl comparison.
                    if (TypeName == "RichTextBox" && (es[i].Name == "HScroll" || es[i].Name == "VScroll")) over = "new ";
                    countCommentedEvents = countCommentedEvents + (isAvail ? 0 : 1);

                    // For WebBrowser the two ChangeUICues hookup lines are emitted as comments.
                    string commentC = TypeName == "WebBrowser" && es[i].Name == "ChangeUICues" ? "//" : "";
                    if (!tesName.Contains(es[i].Name)) 
                    {
                        eventsMain.Add(es[i].Name);
                        eventsMainAvail.Add(comment && commentC != "//");
                    }

                    // DispIds start at 91 and follow the index in the sorted array, so skipped
                    // events leave gaps in the numbering.
                    eventsInterf.Add("        " + commentE + "[DispId(" + (i + 91) + ")]");
                    eventsInterf.Add("        " + commentE + eReturnTypeData.AplType + " " + es[i].Name + eTypeParameters + ";");

                    eventsDelegates.Add("        " + commentE + "public delegate " + eReturnTypeData.AplType + " " + es[i].Name + "Event" + eTypeParameters + ";");
                    eventsDelegates.Add("        " + commentE + "public " + over + "event " + es[i].Name + "Event " + es[i].Name + ";");

                    // The COM event is subscribed to an empty handler and obj's .NET event to
                    // Obj_<Name>; both lines land in the constructor between GenerateCode3_1 and
                    // GenerateCode3_2.
                    eventsConstructor.Add("            " + commentC + commentE + "this." + es[i].Name + " += z" + TypeName + "_" + es[i].Name + ";  //COM Event");
                    eventsConstructor.Add("            " + commentC + commentE + "obj." + es[i].Name + " += Obj_" + es[i].Name + ";  //.Net Object Event");

                    eventsCOM.Add("        #region----------------------------------------------------------------z" + TypeName + "_" + es[i].Name + commentE2);
                    eventsCOM.Add("        " + commentE + "private " + eReturnTypeData.AplType + " z" + TypeName + "_" + es[i].Name + eTypeParameters);
                    eventsCOM.Add("        " + commentE + "{");
                    eventsCOM.Add("        " + commentE + "    //Do not remove this empty event handler!");
                    eventsCOM.Add("        " + commentE + "}");
                    eventsCOM.Add("        #endregion-------------------------------------------------------------z" + TypeName + "_" + es[i].Name + commentE2);

                    eventsResult.Add("        #region----------------------------------------------------------------Obj_" + es[i].Name + commentE2);
                    // The Obj_ handler has the .NET signature and raises the COM event only when
                    // it has subscribers, converting each flattened argument through params2.
                    eventsResult.Add("        " + commentE + "private " + eReturnTypeData.AplType + " Obj_" + es[i].Name + eSubParameters);
                    eventsResult.Add("        " + commentE + "{");
                    eventsResult.Add("        " + commentE + "    if (" + es[i].Name + " != null)");
                    eventsResult.Add("        " + commentE + "        " + es[i].Name + params2 + ";");
                    eventsResult.Add("        " + commentE + "}");
                    eventsResult.Add("        #endregion-------------------------------------------------------------Obj_" + es[i].Name + commentE2 + "");
                }
            }

            /// <summary>
            /// Emits a MainProps property returning the names of members not found on UserControl
            /// together with their availability flags; when all three name lists are empty nothing
            /// is added and the interface has no MainProps.
            /// </summary>
            private static void GenerateMainProps(List<string> methodsMain, List<bool> methodsMainAvail, ref List<string> propertiesInterf, List<string> propertiesMain, List<bool> propertiesMainAvail, ref List<string> propertiesResult, List<string> eventsMain, List<bool> eventsMainAvail)
            {
                if (propertiesMain.Count > 0 || methodsMain.Count > 0 || eventsMain.Count > 0)
                {
                    // Names are joined with plain commas and quoted as one literal, which the
                    // emitted getter splits again. Trace: Text and Value give Text,Value, emitted
                    // in quotes as string p, which yields Text, Value and zPointer after
                    // CustomProps is appended. An empty list emits an empty literal, whose Split
                    // yields one empty name.
                    string sPropertiesMain = string.Join(",", propertiesMain);
                    string sMethodsMain = string.Join(",", methodsMain);
                    string sEventsMain = string.Join(",", eventsMain);

                    if (propertiesMain.Count > 0) sPropertiesMain = "\"" + sPropertiesMain.Replace(", ", "\", \"") + "\"";
                    else sPropertiesMain = "";
                    if (methodsMain.Count > 0) sMethodsMain = "\"" + sMethodsMain.Replace(", ", "\", \"") + "\"";
                    else sMethodsMain = "";
                    if (eventsMain.Count > 0) sEventsMain = "\"" + sEventsMain.Replace(", ", "\", \"") + "\"";
                    else sEventsMain = "";

                    propertiesInterf.Add("        object MainProps { get; }");

                    List<string> result = new List<string>();
                    result.Add("        #region----------------------------------------------------------------MainProps");
                    result.Add("        public object MainProps");
                    result.Add("        {");
                    result.Add("            get");
                    result.Add("            {");
                    result.Add("                string p = " + (sPropertiesMain.Trim() == "" ? "\"\"" : sPropertiesMain) + ";");
                    result.Add("                string m = " + (sMethodsMain.Trim() == "" ? "\"\"" : sMethodsMain) + ";");
                    result.Add("                string e = " + (sEventsMain.Trim() == "" ? "\"\"" : sEventsMain) + ";");
                    // The emitted getter appends the custom member names, and the flag arrays
                    // cover only the generated names, so they are shorter than the name arrays.
                    result.Add("                string[] props = p.Split(',').Concat(CustomProps().Select(x => x)).ToArray();");
                    result.Add("                string[] meths = m.Split(',').Concat(CustomMethods().Select(x => x)).ToArray();");
                    // Event names are also de-duplicated and sorted by the emitted code;
                    // GenerateEvents already supplies them in name order.
                    result.Add("                string[] evts = e.Split(',').Distinct().OrderBy(x => x).ToArray();");
                    // ToArrayString renders each flag list as text that the emitted code assigns
                    // to a bool array.
                    result.Add("                bool[] propsAvail = " + propertiesMainAvail.ToArrayString() + ";");
                    result.Add("                bool[] methsAvail = " + methodsMainAvail.ToArrayString() + ";");
                    result.Add("                bool[] evtsAvail = " + eventsMainAvail.ToArrayString() + ";");
                    // The six arrays come back as one object array: property, method and event
                    // names, followed by their flag arrays in the same order.
                    result.Add("                return new object[]{props, meths, evts, propsAvail, methsAvail, evtsAvail};");
                    result.Add("            }");
                    result.Add("        }");
                    result.Add("        #endregion-------------------------------------------------------------MainProps");
                    propertiesResult.AddRange(result);
                }
            }
            
            /// <summary>
            /// For each public method of ProcessedType, emits an interface signature and a
            /// z-prefixed forwarding method that converts arguments from the COM-side types and the
            /// result back; it also sets HasParameterLessConstructor and fills the Main name and
            /// flag lists. The last out parameter counts methods skipped as not relevant.
            /// </summary>
            private void GenerateMethods(out List<string> interf, out List<string> mainMethods, out List<bool> mainMethodsAvail, out List<string> result, out int countCommentedMethods)
            {
                Type tMethods = GetTypeFromString("UserControl");
                Type type = ProcessedType;
                countCommentedMethods = 0;
                interf = new List<string>();
                mainMethods = new List<string>();
                mainMethodsAvail = new List<bool>();
                result = new List<string>();
                if (type == null)
                {
                    MessageBox.Show("Type " + NameSpace + "." + TypeName + " not found!");
                    return;
                }
                // Static classes are abstract and sealed in metadata; for them the inherited
                // Object members are skipped below.
                bool isStaticType = type.IsAbstract && type.IsSealed;
                MethodInfo[] tms = tMethods.GetMethods();
                // UserControl's method names, minus accessors and duplicates; methods not in this
                // list go into mainMethods.
                List<string> tmsName = new List<string>();
                for (int i = 0; i < tms.Length; i++)
                {
                    string name = tms[i].Name;
                    if (name.Contains("get_") || name.Contains("set_") || name.Contains("add_") || name.Contains("remove_")) continue;
                    tmsName.Add(name);
                }
                tmsName = tmsName.Distinct().ToList();
                // GetMethods returns public instance and static methods, inherited instance
                // methods included; sorting by name keeps overloads adjacent, which the renaming
                // loop at the end relies on.
                MethodInfo[] ms = type.GetMethods();
                ms = ms.OrderBy(m => m.Name).ToArray();
                Application.DoEvents();

                List<string> methNames = new List<string>();
                // Loaded once for the wrapped type and searched for every method below.
                XmlDocument xdMethod = LoadXmlDocument(TypeName);
                // ms holds methods only, so the constructor is looked up on the type. A control
                // gets its obj from the designer part, so GenerateCodeCustom creates none for it.
                HasParameterLessConstructor = !IsUserControl && type.GetConstructor(Type.EmptyTypes) != null;
                for (int i = 0; i < ms.Length; i++)
                {
                    // Signature text such as Void set_Text(System.String) is tested so that
                    // property and event accessors are excluded.
                    string name = ms[i].ToString();
                    if (ms[i].IsConstructor)
                    {
                        int count = ms[i].GetParameters().Count<ParameterInfo>();
                        if (count == 0)  HasParameterLessConstructor = true;
                    }
                    if (name.Contains("get_") || name.Contains("set_") || name.Contains("add_") || name.Contains("remove_")) continue;
                    // For static classes the instance methods inherited from Object have no
                    // instance to call, so they are skipped.
                    if ((ms[i].Name == "GetHashCode" || ms[i].Name == "ToString" || ms[i].Name == "Equals" || ms[i].Name == "GetType") && isStaticType) continue;
                    
                    bool ignore = false;
                    object[] doNotUse = ms[i].GetCustomAttributes(false);
                    // Methods marked Obsolete are skipped.
                    foreach (var attribute in doNotUse.OfType<ObsoleteAttribute>()) ignore = true;
                    if (ignore) continue;

                    bool isOverride = tmsName.Contains(ms[i].Name);
                    bool isAvail = true;

                    // Only the short return type name, such as Int32 or Point, is looked up;
                    // TypeConversionInfo accepts both short and qualified names.
                    string mReturnType = ms[i].ReturnType.Name;
                    ConversionInfo mReturnTypeData = TypeConversionInfo(mReturnType, ms[i].Name);
                    isAvail = isAvail && mReturnTypeData.CanConvert;

                    ParameterInfo[] parameters = ms[i].GetParameters();
                    string mTypeParameters = "";
                    string mParameters = "";
                    string signature = "";
                    List<string> params3 = new List<string>();
                    // Each parameter adds its COM-side type to mTypeParameters and a converted
                    // argument to mParameters. Trace for SetBounds(int x, int y, int width, int
                    // height): Int32 needs no converter, so the lists become int x, int y, int
                    // width, int height and x,y,width,height.
                    for (int p = 0; p < parameters.Length; p++)
                    {
                        string mParameterType = parameters[p].ParameterType.Namespace + "." + parameters[p].ParameterType.Name;
                        params3.Add(mParameterType);
                        ConversionInfo mParameterTypeData = TypeConversionInfo(mParameterType, ms[i].Name);
                        isOverride = isOverride && csType(mParameterTypeData.CsType) == mParameterTypeData.AplType;
                        isAvail = isAvail && mParameterTypeData.CanConvert;
                        // A converter containing a parenthesis is a cast such as
                        // (System.Windows.Forms.DockStyle) and is placed before the argument;
                        // other converters are extension calls appended after it, for example
                        // pt.ObjectToPoint().
                        if (mParameterTypeData.AplToCsMethod != "")
                        {
                            if (mParameterTypeData.AplToCsMethod.Contains(")"))
                                mParameters = mParameters + mParameterTypeData.AplToCsMethod + parameters[p].Name + (p < parameters.Length - 1 ? ", " : "");
                            else
                                mParameters = mParameters + parameters[p].Name + "." + mParameterTypeData.AplToCsMethod + "()" + (p < parameters.Length - 1 ? ", " : "");
                        }
                        else mParameters = mParameters + parameters[p].Name + (p < parameters.Length - 1 ? "," : "");
                        mTypeParameters = mTypeParameters + mParameterTypeData.AplType + " ";
                        mTypeParameters = mTypeParameters + parameters[p].Name + (p < parameters.Length - 1 ? ", " : "");
                        // The COM-side signature, such as SetBounds(int, int, int, int),
                        // identifies the generated member; overloads that map to the same COM
                        // types, for example Int16 and Int32 versions both mapped to int, keep
                        // only the first in name order.
                        signature = signature + mParameterTypeData.AplType + ", ";
                    }
                    // The .NET parameter type list forms the documentation id
                    // M:Namespace.Type.Method(System.Int32,...) used for the not-relevant check.
                    string dplargs = String.Join(",", params3.ToArray()); 
                    if (ms[i].Name == "Select" && parameters.Length == 2 && parameters[0].ParameterType.Name == "Int32" && parameters[1].ParameterType.Name == "Int32")
                        isOverride = false;
                    isOverride = false;

                    mTypeParameters = "(" + mTypeParameters + ")";
                    mParameters = "(" + mParameters + ")";
                    // Parameterless methods get Name(); otherwise the trailing comma and space are
                    // cut off.
                    if (signature.Length == 0) signature = ms[i].Name + "()";
                    else signature = ms[i].Name + "(" + signature.Substring(0, signature.Length - 2) + ")";
                    // methNames holds every signature taken so far; a repeat is skipped before any
                    // output is written.
                    if (methNames.Contains(signature)) continue;
                    methNames.Add(signature);

                    string m = "M:" + ms[i].DeclaringType.FullName + "." + ms[i].Name;
                    if(dplargs != "") m = m + "(" + dplargs + ")";
                    XmlNode xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                    // As for events, the base type and its base are tried when the declaring
                    // type's entry is missing, and failures leave xNode null.
                    if (xNode == null)
                    {
                        try
                        {
                            XmlDocument xdMethodBase = LoadXmlDocument(ms[i].DeclaringType.BaseType.Name);
                            m = "M:" + ms[i].DeclaringType.BaseType.FullName + "." + ms[i].Name;
                            if (dplargs != "") m = m + "(" + dplargs + ")";
                            xNode = xdMethodBase.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                            if (xNode == null)
                            {
                                try
                                {
                                    XmlDocument xdMethodBaseBase = LoadXmlDocument(ms[i].DeclaringType.BaseType.BaseType.Name);
                                    m = "M:" + ms[i].DeclaringType.BaseType.BaseType.FullName + "." + ms[i].Name;
                                    if (dplargs != "") m = m + "(" + dplargs + ")";
                                    xNode = xdMethodBaseBase.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                                }
                                catch { }
                            }
                        }
                        catch { }
                    }
                    // Methods documented as not relevant, not meaningful or not supported for the
                    // type are skipped and counted.
                    if (xNode != null && (xNode.InnerText.Contains("is not relevant for this") || xNode.InnerText.Contains("is not meaningful for this") || xNode.InnerText.Contains("is not supported by this")))
                    {
                        countCommentedMethods++;
                        continue;
                    }
                    bool isMethodAvail = isAvail;
                    isAvail = true;
                    string comment = isAvail ? "" : "//";
                    // Operator methods and the two PreProcess message methods are emitted as
                    // comments and flagged unavailable.
                    if (ms[i].Name.Contains("op_") || ms[i].Name == "PreProcessControlMessage" || ms[i].Name == "PreProcessMessage")
                    {
                        isMethodAvail = false;
                        comment = "//";
                    }
                    // Methods returning void are called without return; all others return the
                    // converted result.
                    string returns = mReturnTypeData.AplType == "void" ? "" : "return ";
                    string over = isOverride ? "new " : "";
                    countCommentedMethods = countCommentedMethods +(isAvail ? 0 : 1);
                        // A Scale overload whose first COM-side parameter is a scalar double is
                        // dropped before any output, so it gets neither signature nor body.
                        if (ms[i].Name == "Scale" && (mTypeParameters.Contains("(double") && !mTypeParameters.Contains("(double[]"))) continue;

                        interf.Add("        " + comment + mReturnTypeData.AplType + " z" + ms[i].Name + mTypeParameters + ";");

                        if (TypeName == "CheckedListBox" && ms[i].Name == "ClearSelected")
                        {
                            isMethodAvail = false;
                            comment = "//";
                        }

                        // Only methods that UserControl lacks go into the MainProps list, with
                        // their availability flag.
                        if (!tmsName.Contains(ms[i].Name))
                        {
                            mainMethods.Add(ms[i].Name);
                            mainMethodsAvail.Add(isMethodAvail);
                        }

                        result.Add("        #region----------------------------------------------------------------z" + ms[i].Name);
                        // The original .NET signature is kept as a comment above each generated
                        // method.
                        result.Add("        //" + ms[i].ToString());
                        result.Add("        " + comment + "public " + over + mReturnTypeData.AplType + " z" + ms[i].Name + mTypeParameters);
                        result.Add("        " + comment + "{");
                        // Static methods are called on the type name, instance methods on obj.
                        // Return converters are placed as for parameters: a cast before the call,
                        // an extension after it. Example: a Point-returning method Name with one
                        // Point parameter p becomes return
                        // obj.Name(p.ObjectToPoint()).PointToIntArray();
                        if (ms[i].IsStatic)
                        {
                            if (mReturnTypeData.CsToAplMethod != "")
                                if (mReturnTypeData.CsToAplMethod.Contains("("))
                                    result.Add("        " + comment + "    " + returns + mReturnTypeData.CsToAplMethod + TypeName + "." + ms[i].Name + mParameters + ";");
                                else result.Add("        " + comment + "    " + returns + "" + TypeName + "." + ms[i].Name + mParameters + "." + mReturnTypeData.CsToAplMethod + "();");
                            else result.Add("        " + comment + "    " + returns + "" + TypeName + "." + ms[i].Name + mParameters + ";");
                        }
                        else
                        {
                            if (mReturnTypeData.CsToAplMethod != "")
                                if (mReturnTypeData.CsToAplMethod.Contains("("))
                                    result.Add("        " + comment + "    " + returns + mReturnTypeData.CsToAplMethod + "obj." + ms[i].Name + mParameters + ";");
                                else result.Add("        " + comment + "    " + returns + "obj." + ms[i].Name + mParameters + "." + mReturnTypeData.CsToAplMethod + "();");
                            else result.Add("        " + comment + "    " + returns + "obj." + ms[i].Name + mParameters + ";");
                        }
                        result.Add("        " + comment + "}");
                        result.Add("        #endregion-------------------------------------------------------------z" + ms[i].Name);
                        result.Add("");                    
                }
                // Overloaded names that reach mainMethods are renamed in place with _2, _3 and so
                // on. The appended underscore makes sure IndexOf finds one, and the prefix is the
                // text before the first underscore. Trace: Show, Show, Show, Hide becomes Show,
                // Show_2, Show_3, Hide, since Show_2_ still yields the prefix Show, and index
                // resets to 1 at Hide.
                int index = 1;
                for (int i = 1; i < mainMethods.Count; i++)
                {
                    string prefix = mainMethods[i - 1] + "_";
                    prefix = prefix.Substring(0, prefix.IndexOf("_"));
                    if (prefix == mainMethods[i]) //same prefixed name
                    {
                        index++;
                        if (index > 1) mainMethods[i] = prefix + "_" + index;
                    }
                    else index = 1;
                }
            }

            /// <summary>
            /// Generates the properties sections.
            /// </summary>
            public void GenerateProperties(out List<string> interf, out List<string> mainProperties, out List<bool> mainPropertiesAvail, out List<string> result, out int countCommentedProperties)
            {
                // For each public property of ProcessedType, emits an interface signature and a
                // one-line z-prefixed property that forwards to obj, the static type or the
                // hosting panel, converting values in both directions.
                Type tProperties = GetTypeFromString("UserControl");
                Type type = ProcessedType;
                countCommentedProperties = 0;
                interf = new List<string>();
                mainProperties = new List<string>();
                mainPropertiesAvail = new List<bool>();
                result = new List<string>();
                if (type == null)
                {
                    MessageBox.Show("Type " + NameSpace + "." + TypeName + " not found!");
                    return;
                }
                // All UserControl property names; properties found here are left out of the
                // MainProps list.
                PropertyInfo[] tps = tProperties.GetProperties();
                List<string> tpsName = new List<string>();
                for (int i = 0; i < tps.Length; i++)
                {
                    tpsName.Add(tps[i].Name);
                }
                tpsName = tpsName.Distinct().ToList();

                // Public instance and static properties, inherited ones included, sorted by name;
                // the shared doc is reloaded for the not-relevant check.
                PropertyInfo[] ps = type.GetProperties();
                Application.DoEvents();
                ps = ps.OrderBy(p => p.Name).ToArray();
                doc = LoadXmlDocument(TypeName);
                for (int i = 0; i < ps.Length; i++)
                {
                    bool ignore = false;
                    object[] doNotUse = ps[i].GetCustomAttributes(false);
                    foreach (var attribute in doNotUse.OfType<ObsoleteAttribute>()) ignore = true;
                    if (ignore) continue;

                    // Documentation ids for properties have the form P:Namespace.Type.Name; lookup
                    // falls back to the base and grandbase types as for events.
                    string p = "P:" + ps[i].DeclaringType.FullName + "." + ps[i].Name;
                    XmlNode node = doc.SelectSingleNode("//member[starts-with(@name, '" + p + "')]");
                    if (node == null)
                    {
                        try
                        {
                            XmlDocument xd = LoadXmlDocument(ps[i].DeclaringType.BaseType.Name);
                            p = "P:" + ps[i].DeclaringType.BaseType.FullName + "." + ps[i].Name;
                            node = xd.SelectSingleNode("//member[starts-with(@name, '" + p + "')]");
                            if (node == null)
                            {
                                try
                                {
                                    XmlDocument xdb = LoadXmlDocument(ps[i].DeclaringType.BaseType.BaseType.Name);
                                    p = "P:" + ps[i].DeclaringType.BaseType.BaseType.FullName + "." + ps[i].Name;
                                    node = xdb.SelectSingleNode("//member[starts-with(@name, '" + p + "')]");
                                }
                                catch { }
                            }
                        }
                        catch { }
                    }
                    // Properties documented as not relevant, not meaningful or not supported are
                    // skipped and counted.
                    if (node != null && (node.InnerText.Contains("is not relevant for this") || node.InnerText.Contains("is not meaningful for this") || node.InnerText.Contains("is not supported by this")))
                    {
                        countCommentedProperties++;
                        continue;
                    }

                    bool isAvail = true;

                    string pType;
                    // These property type names are spelled with the prefixes shown instead of
                    // their namespace; TypeConversionInfo has no case for them, so the spelled
                    // name becomes the COM-side type, for example
                    // System.Windows.Forms.Control.ControlCollection zControls{ get; }.
                    if (ps[i].PropertyType.Name == "ControlCollection") pType = "System.Windows.Forms.Control." + ps[i].PropertyType.Name;
                    else if (ps[i].PropertyType.Name == "DockPaddingEdges") pType = "System.Runtime.Remoting." + ps[i].PropertyType.Name;
                    else if (ps[i].PropertyType.Name == "ObjectCollection" && TypeName == "ComboBox") pType = "System.Windows.Forms.ComboBox." + ps[i].PropertyType.Name;
                    else if (ps[i].PropertyType.Name == "ObjectCollection" && TypeName == "ListBox") pType = "System.Windows.Forms.ListBox." + ps[i].PropertyType.Name;
                    else pType = ps[i].PropertyType.Namespace + "." + ps[i].PropertyType.Name;
                    ConversionInfo pTypeData = TypeConversionInfo(pType, ps[i].Name);
                    isAvail = isAvail && pTypeData.CanConvert;
                    string pInterf;
                    // Interface line, for example object zLocation{ get;  set; } for a readable
                    // and writable Point property.
                    pInterf = pTypeData.AplType;
                    pInterf = pInterf + " z" + ps[i].Name + "{";
                    pInterf = pInterf + (ps[i].CanRead ? " get; " : "");
                    pInterf = pInterf + (ps[i].CanWrite ? " set; " : "");
                    pInterf = pInterf + "}";

                    bool isPropAvail = isAvail;
                    isAvail = true;
                    string comment = isAvail ? "" : "//";

                    string over = tpsName.Contains(ps[i].Name) ? "new " : "";
                    over = "";
                    countCommentedProperties = countCommentedProperties + (comment == "" ? 0 : 1);
                    bool isStatic;
                    // A property counts as static when its public getter is static; properties
                    // without a public getter are treated as instance properties.
                    if (ps[i].GetGetMethod() != null)
                        isStatic = ps[i].GetGetMethod().IsStatic;
                    else isStatic = false;                   
                    if (!tpsName.Contains(ps[i].Name))
                    {
                            mainProperties.Add(ps[i].Name);
                            mainPropertiesAvail.Add(isPropAvail);
                    }

                    // Every non-obsolete, relevant property gets an interface signature, whether
                    // or not its type converts.
                    interf.Add("        " + comment + pInterf);

                    string propAPL;
                    propAPL = "public " + over + pTypeData.AplType;
                    propAPL = propAPL + " z" + ps[i].Name + "{";
                    // BorderStyle is redirected to the hosting panel for types that have one,
                    // because the designer part puts the border on that panel. For TextBox this
                    // emits get { return (int)panel3.BorderStyle;} and set { panel3.BorderStyle =
                    // (System.Windows.Forms.BorderStyle)value;}.
                    if (ps[i].Name == "BorderStyle" && !ControlsWithoutPanel.Contains(TypeName))
                    {
                        string panel = GetPanel(TypeName);
                        propAPL = propAPL + (ps[i].CanRead ? " get { return " + pTypeData.CsToAplMethod + panel + "." + ps[i].Name + ";} " : "");
                        propAPL = propAPL + (ps[i].CanWrite ? " set { " + panel + "." + ps[i].Name + " = " + pTypeData.AplToCsMethod + "value;} " : "");
                    }
                    else
                    {
                        // Static properties are read through the type name, all others through
                        // obj.
                        string ctrl = isStatic ? TypeName : "obj";
                            if (pTypeData.CsToAplMethod != "" || pTypeData.AplToCsMethod != "")
                            {
                                // Casts are written before the value and extension converters
                                // after it. When only one direction has a converter, the other
                                // direction passes the value as it is.
                                if (pTypeData.CsToAplMethod.Contains("(") || pTypeData.AplToCsMethod.Contains("("))
                                {
                                    propAPL = propAPL + (ps[i].CanRead ? " get { return " + pTypeData.CsToAplMethod + ctrl + "." + ps[i].Name + ";} " : "");
                                    propAPL = propAPL + (ps[i].CanWrite ? " set { " + ctrl + "." + ps[i].Name + " = " + pTypeData.AplToCsMethod + "value;} " : "");
                                }
                                else
                                {
                                    // Extension converters follow the member, for example get {
                                    // return obj.Location.PointToIntArray();} and set {
                                    // obj.Location = value.ObjectToPoint();}.
                                    propAPL = propAPL + (ps[i].CanRead ? " get { return " + ctrl + "." + ps[i].Name + (pTypeData.CsToAplMethod != "" ? "." + pTypeData.CsToAplMethod + "()" : "") + ";} " : "");
                                    propAPL = propAPL + (ps[i].CanWrite ? " set { " + ctrl + "." + ps[i].Name + " = value" + (pTypeData.AplToCsMethod != "" ? "." + pTypeData.AplToCsMethod + "()" : "") + ";} " : "");
                                }
                            }
                            else
                            {
                                // Types that need no conversion pass straight through, for example
                                // get { return obj.Text;} and set { obj.Text = value;}.
                                propAPL = propAPL + (ps[i].CanRead ? " get { return " + ctrl + "." + ps[i].Name + ";} " : "");
                                propAPL = propAPL + (ps[i].CanWrite ? " set { " + ctrl + "." + ps[i].Name + " = value;} " : "");
                            }
                    }
                    // The closing brace is appended to the same string, so each generated property
                    // occupies a single line between its region markers.
                    propAPL = propAPL + "        }";
                    result.Add("        #region----------------------------------------------------------------z" + ps[i].Name);
                    result.Add("        " + comment + propAPL);
                    result.Add("        #endregion-------------------------------------------------------------z" + ps[i].Name);
                }
            }
            
            /// <summary>
            /// Returns the border statement emitted into the Constructor method of controls:
            /// BorderStyle.None for container names and FixedSingle for all others, each wrapped in
            /// an empty try and catch in the emitted code.
            /// </summary>
            private string GetBorderStyle(string typeName)
            {

                if (ContainerControls.Contains(typeName))
                    return "try { obj.BorderStyle = BorderStyle.None; } catch {}";
                else
                    return "try { obj.BorderStyle = BorderStyle.FixedSingle; } catch {}";

            }
            /// <summary>
            /// Resolves by the last dot-separated segment through GetTypeFromString, so the first
            /// loaded type with that simple name is returned, enum or not; callers check IsEnum.
            /// </summary>
            private Type GetEnumType(string enumName)
            {
                return GetTypeFromString(enumName);
            }

            /// <summary>
            /// Gets the documentation string for the specified event element.
            /// </summary>
            /// <param name="typeName">Fully qualified class name, including the namespace prefix.</param>
            /// <param name="eventName">Element name</param>
            /// <returns>The documentations for the specified event element.</returns>
            public string[] GetEventDescription(string typeName, string eventName)
            {
                // Builds help lines for every public instance event named eventName: a syntax
                // line, the summary, a line pair per flattened argument and the result text,
                // separated by $ and split at the end.
                string final = "";
                List<string> res = new List<string>();

                Type tEvents = GetTypeFromString("UserControl");
                // SetProperties runs only on the first description call of an instance; later
                // calls keep the type resolved then, whatever typeName they pass.
                if(FullTypeName == "") TypeName = SetProperties(typeName);
                Type type = ProcessedType;
                EventInfo[] tes = tEvents.GetEvents();
                List<string> tesName = new List<string>();
                for (int i = 0; i < tes.Length; i++)
                {
                    string name = tes[i].Name;
                    if (name.Contains("get_") || name.Contains("set_") || name.Contains("add_") || name.Contains("remove_")) continue;
                    tesName.Add(name);
                }
                tesName = tesName.Distinct().ToList();
                EventInfo[] es = type.GetEvents(BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);

                es = es.OrderBy(e => e.Name).Where(e => !e.Name.Contains("_")).ToArray();
                // Only events with the requested name remain; names containing an underscore were
                // already removed.
                es = es.Where(m => m.Name == eventName).OrderBy(e => e.Name).ToArray();
                Application.DoEvents();

                for (int x = 0; x < es.Length; x++)
                {
                    string name = es[x].ToString();
                    if (name.Contains("get_") || name.Contains("set_") || name.Contains("add_") || name.Contains("remove_")) continue;
                    bool isAvail = true;

                    string eReturnType = es[x].EventHandlerType.GetMethod("Invoke").ReturnType.Name;
                    ConversionInfo eReturnTypeData = TypeConversionInfo(eReturnType, name);
                    isAvail = isAvail && eReturnTypeData.CanConvert;

                    ParameterInfo[] parameters = es[x].EventHandlerType.GetMethod("Invoke").GetParameters();
                    string eTypeParameters = "";
                    List<string> pars1 = new List<string>();
                    List<string> pars3 = new List<string>();
                    List<string> pars4 = new List<string>();
                    List<string> pars5 = new List<string>();
                    // Arguments are flattened from the event-argument properties in the same order
                    // and with the same types as in GenerateEvents, so the numbering in the help
                    // matches the generated COM event parameters.
                    for (int p = 1; p < parameters.Length; p++)
                    {
                        string eParameterType = parameters[p].ParameterType.Namespace + "." + parameters[p].ParameterType.Name;
                        ConversionInfo eParameterTypeData = TypeConversionInfo(eParameterType, name);
                        isAvail = isAvail && eParameterTypeData.CanConvert;
                        string parName = parameters[p].Name;

                        // An unresolvable argument type is skipped, after the message box from
                        // GetTypeFromString.
                        Type tCheck = GetTypeFromString(eParameterType);
                        if (tCheck == null) continue;
                        PropertyInfo[] pis = tCheck.GetProperties();
                        for (int pi = 0; pi < pis.Length; pi++)
                        {
                            eParameterType = pis[pi].PropertyType.Namespace + "." + pis[pi].PropertyType.Name;
                            eParameterTypeData = TypeConversionInfo(eParameterType, name);
                            if (eParameterTypeData.CanConvert)
                            {
                                eTypeParameters = eTypeParameters + eParameterTypeData.AplType + " ";
                                eTypeParameters = eTypeParameters + pis[pi].Name + (pi < pis.Length - 1 ? ", " : "");
                                pars1.Add(pis[pi].Name);
                                pars3.Add(eParameterTypeData.AplType);
                            }
                            else
                            {
                                eTypeParameters += "string ";
                                eTypeParameters = eTypeParameters + pis[pi].Name + (pi < pis.Length - 1 ? ", " : "");
                                pars1.Add(pis[pi].Name);
                                pars3.Add("string");
                            }
                            pars4.Add(eParameterTypeData.CsType);
                            // Each argument's description comes from
                            // XmlDocExtensions.GetXmlDocumentation, given the property and the
                            // documentation file path of the module that declares it.
                            string eDoc = XmlDocExtensions.GetXmlDocumentation(pis[pi].DeclaringType.GetProperty(pis[pi].Name), GetXmlDocumentPath(pis[pi]));
                            pars5.Add(eDoc);
                        }
                    }

                    // The event's own entry is looked up in the wrapped type's documentation,
                    // falling back to base and grandbase types; xdMethod is reassigned along the
                    // way, so the summary and returns queries below search the document where the
                    // entry was found.
                    XmlDocument xdMethod = LoadXmlDocument(TypeName);
                    string pe = "E:" + es[x].DeclaringType.FullName + "." + es[x].Name;
                    XmlNode xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + pe + "')]");
                    if (xNode == null)
                    {
                        try
                        {
                            xdMethod = LoadXmlDocument(es[x].DeclaringType.BaseType.Name);
                            pe = "E:" + es[x].DeclaringType.BaseType.FullName + "." + es[x].Name;
                            xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + pe + "')]");
                            if (xNode == null)
                            {
                                try
                                {
                                    xdMethod = LoadXmlDocument(es[x].DeclaringType.BaseType.BaseType.Name);
                                    pe = "E:" + es[x].DeclaringType.BaseType.BaseType.FullName + "." + es[x].Name;
                                    xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + pe + "')]");
                                }
                                catch { }
                            }
                        }
                        catch { }
                    }

                    // Events without a documentation entry contribute nothing to the result.
                    if (xNode != null)
                    {
                        string voidName = "";
                        // The syntax line shows the onX handler form; a non-void event delegate
                        // adds a result assignment.
                        if (eReturnTypeData.CsType == "Void")
                            voidName = voidName + "$Syntax: 'obj'⎕wi'*onX" + es[x].Name + "' eventHandler";
                        else voidName = voidName + "$Syntax: result←'obj'⎕wi'*onX" + es[x].Name + "' eventHandler";
                        string res1 = voidName.ConvertAPLChars();
                        XmlNode xNode2 = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + pe + "')]/summary");
                        // A member entry without a summary element makes xNode2 null, and reading
                        // InnerXml then throws out of this method.
                        res1 = res1 + "$Summary: " + xNode2.InnerXml.FormatInnerXml();
                        if (pars1.Count > 0)
                            for (int j = 0; j < pars1.Count; j++)
                            {
                                // Arguments are numbered from 1; before ConvertAPLChars, a line
                                // reads for example ⎕warg[1]= (int) Button: and is followed by an
                                // indented description with the .NET type.
                                res1 = res1 + ("$   ⎕warg[" + (j + 1) + "]= (" + pars3[j] + ") " + pars1[j] + ":").ConvertAPLChars();
                                // String-passed arguments whose type name csType leaves qualified
                                // are shown with .ToString() after the .NET type.
                                if (pars3[j] == "string" && csType(pars4[j]).Contains(".")) 
                                    res1 = res1 + "$             " + pars5[j] + " (" + pars4[j] + ".ToString())";
                                else
                                    res1 = res1 + "$             " + pars5[j] + " (" + pars4[j] + ")";
                            }
                        if (eReturnTypeData.CsType != "Void")
                        {
                            xNode2 = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + pe + "')]/returns");
                            res1 = res1 + "$result: " + xNode2.InnerXml.FormatInnerXml();
                        }
                        final = final + res1 + "$";
                    }
                }
                // ReplaceClrTypes rewrites type names in the finished text before it is split.
                final = final.ReplaceClrTypes(TypeName);
                // Every block starts and ends with $, so splitting gives an empty first element
                // and an empty element after each block; one documented event gives empty, Syntax,
                // Summary, empty, and the added empty line follows.
                string[] list = final.Split(new char[] { '$' });
                res.AddRange(list);
                res.Add("");
                return res.ToArray();
            }

            /// <summary>
            /// Gets the documentation string for the specified method element.
            /// </summary>
            /// <param name="typeName">Fully qualified class name, including the namespace prefix.</param>
            /// <param name="methodName">The method element.</param>
            /// <returns>The documentations for the specified method element.</returns>
            public string[] GetMethodDescription(string typeName, string methodName)
            {
                // Returns help lines for every convertible public overload named methodName, or
                // the custom DisplayAttribute text of the generated wrapper when that is present.
                string final = "";
                List<string> result = new List<string>();

                // As in the other description methods, the type is resolved only on an instance's
                // first call.
                if (this.FullTypeName == "") TypeName = SetProperties(typeName);
                Type type = ProcessedType;
                object oForCheck;
                try
                {
                    // The wrapper class name z plus TypeName is handed to Extensions.GetInstance
                    // and the DisplayAttribute of its z-prefixed method is read with
                    // GetMethodAttributeFrom; a non-empty description, as the generated zDoc and
                    // zAddControl carry, is returned instead of the framework text, and any
                    // failure falls through to the reflection path.
                    oForCheck = Extensions.GetInstance("WELROFEN.zObjects.z" + TypeName);
                    string desc = "";
                    try
                    {
                        desc = ((DisplayAttribute)Extensions.GetMethodAttributeFrom<DisplayAttribute>(oForCheck, "z" + methodName)).Description;
                    }
                    catch
                    {
                        desc = "";
                    }
                    if (desc != "")
                        return desc.ConvertAPLChars().Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch { }
                Type tMethods = GetTypeFromString("UserControl");
                MethodInfo[] tms = tMethods.GetMethods();
                List<string> tmsName = new List<string>();
                for (int i = 0; i < tms.Length; i++)
                {
                    string name = tms[i].Name;
                    if (name.Contains("get_") || name.Contains("set_") || name.Contains("add_") || name.Contains("remove_")) continue;
                    tmsName.Add(name);
                }
                tmsName = tmsName.Distinct().ToList();
                MethodInfo[] ms = type.GetMethods();
                // All overloads with the requested name are kept, static ones included.
                ms = ms.Where(m => m.Name == methodName).OrderBy(m => m.Name).ToArray();
                Application.DoEvents();

                // count numbers the convertible overloads; from the second on, the syntax line
                // shows the name with _2, _3 and so on.
                int count = 0;
                for (int x = 0; x < ms.Length; x++)
                {
                    string name = ms[x].ToString();
                    if (name.Contains("get_") || name.Contains("set_") || name.Contains("add_") || name.Contains("remove_")) continue;
                    bool isAvail = true;

                    string mReturnType = ms[x].ReturnType.Name;
                    ConversionInfo mReturnTypeData = TypeConversionInfo(mReturnType, name);
                    isAvail = isAvail && mReturnTypeData.CanConvert;

                    ParameterInfo[] parameters = ms[x].GetParameters();
                    string mTypeParameters = "";
                    List<string> pars = new List<string>();
                    List<string> pars1 = new List<string>();
                    for (int p = 0; p < parameters.Length; p++)
                    {
                        ConversionInfo mParameterTypeData;
                        string mParameterType;
                        // Nested parameter types are written through their containing type, as in
                        // System.Windows.Forms.Control.ControlCollection, which is also how
                        // documentation ids spell nested types.
                        if (parameters[p].ParameterType.DeclaringType != null)
                            mParameterType = parameters[p].ParameterType.DeclaringType.FullName + "." + parameters[p].ParameterType.Name;
                        else
                            mParameterType = parameters[p].ParameterType.Namespace + "." + parameters[p].ParameterType.Name;
                        pars1.Add(mParameterType);
                        mParameterTypeData = TypeConversionInfo(mParameterType, name);
                        isAvail = isAvail && mParameterTypeData.CanConvert;
                        // In the sharpplot case the .NET type names are shown in the syntax line;
                        // otherwise the COM-side types are used, and the regex below strips them
                        // again.
                        if (this.TypeName.ToLower() == "sharpplot")
                        {
                            mTypeParameters = mTypeParameters + mParameterTypeData.CsType + " ";
                        }
                        else
                        {
                            mTypeParameters = mTypeParameters + mParameterTypeData.AplType + " ";
                        }                        
                        mTypeParameters = mTypeParameters + parameters[p].Name + (p < parameters.Length - 1 ? ", " : "");
                        pars.Add(parameters[p].Name);
                    }
                    string parNames = string.Join(",", pars1.ToArray());

                    // Overloads with a return or parameter type that does not convert are left out
                    // of the help.
                    if (isAvail)
                    {
                        count++;
                        mTypeParameters = "(" + mTypeParameters + ")";

                        string comment = isAvail ? "" : "//";
                        string returns = mReturnTypeData.AplType == "void" ? "" : "return ";
                        string over = tmsName.Contains(ms[x].Name) ? "new " : "";

                        XmlDocument xdMethod = LoadXmlDocument(TypeName);
                        string m = "M:" + ms[x].DeclaringType.FullName + "." + ms[x].Name;
                        if (parNames != "") m = m + "(" + parNames + ")";
                        XmlNode xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                        if (xNode == null)
                        {
                            try
                            {
                                // Members of a closed generic type are documented on the open type
                                // with positional placeholders. Trace for
                                // Dictionary`2[System.String,System.Int32].Add: m becomes
                                // M:System.Collections.Generic.Dictionary`2.Add(`0,`1), one
                                // placeholder per comma-separated parameter type, numbered by
                                // position.
                                if (m.Contains("`"))
                                {
                                    // IndexOf plus 2 keeps the backtick and one arity digit of the
                                    // full typeName argument.
                                    m = "M:" + typeName.Substring(0, typeName.IndexOf("`") + 2);
                                    m = m + "." + ms[x].Name;
                                    if (parNames != "")
                                    {
                                        int parNamesLength = 1 + parNames.Count(c => c == ',');
                                        m = m + "(";
                                        for (int y = 0; y < parNamesLength; y++) m = m + "`" + y + (y != parNamesLength - 1 ? "," : "");
                                        m = m + ")";
                                    }
                                    xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                                }
                                else
                                {
                                    // Non-generic members fall back to the base and grandbase
                                    // types' entries; a failure leaves xNode null and the overload
                                    // gets no help text.
                                    xdMethod = LoadXmlDocument(ms[x].DeclaringType.BaseType.Name);
                                    m = "M:" + ms[x].DeclaringType.BaseType.FullName + "." + ms[x].Name;
                                    if (parNames != "")
                                        m = m + "(" + parNames + ")";
                                    xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                                    if (xNode == null)
                                    {
                                        try
                                        {
                                            xdMethod = LoadXmlDocument(ms[x].DeclaringType.BaseType.BaseType.Name);
                                            m = "M:" + ms[x].DeclaringType.BaseType.BaseType.FullName + "." + ms[x].Name;
                                            if (parNames != "") m = m + "(" + parNames + ")";
                                            xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                                        }
                                        catch { }
                                    }
                                }
                            }
                            catch { }
                        }
                        if (xNode != null)
                        {
                            string voidName = "";
                            // The syntax line starts as the z-prefixed call with the typed
                            // parameter list, preceded by result← when the method returns a value.
                            if (mReturnTypeData.CsType == "Void") voidName = voidName + "$Syntax: 'obj'⎕wi'*z" + ms[x].Name + "'" + mTypeParameters;
                            else voidName = voidName + "$Syntax: result←'obj'⎕wi'*z" + ms[x].Name + "'" + mTypeParameters;

                            if (this.TypeName.ToLower() == "sharpplot")
                            {
                                // In the sharpplot form each parameter gets its own parentheses:
                                // '*zName'(double x, double y) becomes '*zName'(double x)(double
                                // y), and an empty list '()' is dropped.
                                voidName = voidName.Replace(", ", ")(").Replace(",", ")(");
                                voidName = voidName.Replace("'()", "'");
                            }
                            else
                            {
                                // The regex matches a word plus whitespace right after ( or a
                                // comma, or a lone space after a comma; the pass repeats as many
                                // times as the first match count. Trace: (int x, int y) loses int
                                // and the space after the comma, giving (x,int y), then int again,
                                // giving (x,y); parentheses are then removed and commas become
                                // spaces, leaving x y.
                                System.Text.RegularExpressions.Regex rgx = new System.Text.RegularExpressions.Regex(@"(?<=[(,])\w*?\s");
                                System.Text.RegularExpressions.MatchCollection matches = rgx.Matches(voidName);
                                for (int p = 0; p < matches.Count; p++) voidName = rgx.Replace(voidName, "", matches.Count);
                                voidName = voidName.Replace("Void←", "").Replace("(", "").Replace(")", "").Replace(",", " ");
                            }

                            // From the second convertible overload on, the method name in the
                            // syntax line gets _2, _3 and so on.
                            if (count > 1 && TypeName.ToLower() != "sharpplot") voidName = voidName.Replace(ms[x].Name, ms[x].Name + "_" + count);
                            string res = voidName.ConvertAPLChars();
                            XmlNode xNode2 = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]/summary");
                            res = res + "$Summary: " + xNode2.InnerXml.FormatInnerXml();
                            if (pars.Count > 0)
                            {
                                // The jth param element of the documentation is paired with the
                                // jth parameter, so the text follows the documentation's parameter
                                // order.
                                XmlNodeList pNodes = xdMethod.SelectNodes("//member[starts-with(@name, '" + m + "')]/param");
                                for (int j = 0; j < pNodes.Count; j++)
                                {
                                    ConversionInfo mParameterTypeData;
                                    string mParameterType;
                                    if (parameters[j].ParameterType.DeclaringType != null)
                                        mParameterType = parameters[j].ParameterType.DeclaringType.FullName + "." + parameters[j].ParameterType.Name;
                                    else
                                        mParameterType = parameters[j].ParameterType.Namespace + "." + parameters[j].ParameterType.Name;
                                    mParameterTypeData = TypeConversionInfo(mParameterType, name);
                                    res = res + "$" + pars[j] + ": " + pNodes[j].InnerXml.FormatInnerXml();

                                    // For enum parameters every member is listed as value =
                                    // Enum.Member, as GetEnumDoc does.
                                    Type pType = GetEnumType(pars1[j]);
                                    if (pType != null && pType.IsEnum)
                                    {
                                        string[] names = Enum.GetNames(pType);
                                        int[] values = (int[])Enum.GetValues(pType);
                                        for (int x1 = 0; x1 < names.Length; x1++)
                                        {
                                            res = res + "$           " + values[x1].ToString() + " = " + pType.Name + "." + names[x1];
                                        }
                                    }

                                    // Parameters that need a converter also get that converter's
                                    // DisplayAttribute description through GetDoc.
                                    if (mParameterTypeData.AplToCsMethod != "")
                                        res = res + "$" + string.Join("$", GetDoc(mParameterTypeData.AplToCsMethod));
                                }
                            }
                            if (mReturnTypeData.CsType != "Void")
                            {
                                xNode2 = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]/returns");
                                // A missing returns element makes xNode2 null; the catch
                                // substitutes the not-available text.
                                try
                                {
                                    res = res + "$result: (" + mReturnTypeData.CsType + ") " + xNode2.InnerXml.FormatInnerXml();
                                }
                                catch
                                {
                                    res = res + "$result: (" + mReturnTypeData.CsType + ") (documentation not available)";
                                }
                                // The result converter's description is appended; with no
                                // converter GetDoc returns nothing and this adds only an empty
                                // line.
                                res = res + "$" + string.Join("$", GetDoc(mReturnTypeData.CsToAplMethod));
                            }
                            final = final + res + "$";
                        }
                    }
                }
                final = final.ReplaceClrTypes(TypeName);
                string[] list = final.Split(new char[] { '$' });
                result.AddRange(list);
                result.Add("");
                return result.ToArray();
            }

            /// <summary>
            /// Gets the name of the panel that hosts the control.
            /// </summary>
            /// <param name="typeName">The class name.</param>
            /// <returns>string with the panel name</returns>
            private string GetPanel(string typeName)
            {
                // Field name of the hosting Panel in the designer part; GenerateDesigner declares
                // it and GenerateProperties routes zBorderStyle to it, so both depend on this
                // mapping.
                string panel;
                switch (typeName)
                {
                    case "SplitContainer":
                        panel = "panel1";
                        break;
                    case "TabControl":
                        panel = "panel2";
                        break;
                    default:
                        panel = "panel3";
                        break;
                }
                return panel;
            }

            /// <summary>
            /// Gets the documentation string for the specified property element.
            /// </summary>
            /// <param name="typeName">Fully qualified class name, including the namespace prefix.</param>
            /// <param name="propertyName">Designated property name.</param>
            /// <returns>string array with each line of the description</returns>
            public string[] GetPropertyDescription(string typeName, string propertyName)
            {
                // Returns help lines for the property named propertyName: the wrapper's
                // DisplayAttribute text when present, otherwise syntax, summary, returns text,
                // enum values and converter description built from the framework documentation.
                string final = "";
                List<string> res = new List<string>();

                // The type is resolved only on the first description call of an instance.
                if (FullTypeName == "") TypeName = SetProperties(typeName);
                Type type = ProcessedType;
                object oForCheck;
                try
                {
                    // The generated wrapper's z-prefixed property is checked for a
                    // DisplayAttribute first; a non-empty description is returned as it is, and
                    // any failure falls through.
                    oForCheck = Extensions.GetInstance("WELROFEN.zObjects.z" + TypeName);
                    string desc = "";
                    try
                    {
                        desc = ((DisplayAttribute)Extensions.GetPropertyAttributeFrom<DisplayAttribute>(oForCheck, "z" + propertyName)).Description;
                    }
                    catch
                    {
                        desc = "";
                    }
                    if (desc != "")
                        return desc.ConvertAPLChars().Split(new string[] { "\r", "\n" }, StringSplitOptions.RemoveEmptyEntries);
                }
                catch { }
                Type tProperties = GetTypeFromString("UserControl");
                PropertyInfo[] tps = tProperties.GetProperties();
                List<string> tpsName = new List<string>();
                for (int x = 0; x < tps.Length; x++)
                {
                    string name = tps[x].Name;
                    if (name.Contains("get_") || name.Contains("set_") || name.Contains("add_") || name.Contains("remove_")) continue;
                    tpsName.Add(name);
                }
                tpsName = tpsName.Distinct().ToList();
                PropertyInfo[] ps = type.GetProperties();
                // Only properties with the requested name remain.
                ps = ps.Where(q => q.Name == propertyName).OrderBy(p => p.Name).ToArray();
                Application.DoEvents();

                int count = 0;
                for (int x = 0; x < ps.Length; x++)
                {
                    string name = ps[x].ToString();
                    if (name.Contains("get_") || name.Contains("set_") || name.Contains("add_") || name.Contains("remove_")) continue;
                    bool isAvail = true;
                    string pTypeName = ps[x].PropertyType.Name;
                    string pType;
                    // pType is the fully qualified name used for the enum listing below, with the
                    // same nested-type spellings as GenerateProperties.
                    if (pTypeName == "ControlCollection") pType = "System.Windows.Forms.Control." + ps[x].PropertyType.Name;
                    else if (pTypeName == "DockPaddingEdges") pType = "System.Runtime.Remoting." + ps[x].PropertyType.Name;
                    else pType = ps[x].PropertyType.Namespace + "." + ps[x].PropertyType.Name;
                    ConversionInfo pTypeData = TypeConversionInfo(pTypeName, name);
                    isAvail = isAvail && pTypeData.CanConvert;
                    if (isAvail)
                    {
                        count++;
                        string comment = isAvail ? "" : "//";
                        string returns = pTypeData.AplType == "void" ? "" : "return ";
                        string over = tpsName.Contains(ps[x].Name) ? "new " : "";

                        // Looks up P:Namespace.Type.Name in the wrapped type's documentation; for
                        // generic types the open type name is used instead, otherwise the base and
                        // grandbase types are tried.
                        XmlDocument xdMethod = LoadXmlDocument(TypeName);
                        string m = "P:" + ps[x].DeclaringType.FullName + "." + ps[x].Name;
                        XmlNode xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                        if (xNode == null)
                        {
                            try
                            {
                                if (m.Contains("`"))
                                {
                                    m = "P:" + typeName.Substring(0, typeName.IndexOf("`") + 2);
                                    m = m + "." + ps[x].Name;
                                    xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                                }
                                else
                                {
                                    xdMethod = LoadXmlDocument(ps[x].DeclaringType.BaseType.Name);
                                    m = "P:" + ps[x].DeclaringType.BaseType.FullName + "." + ps[x].Name;
                                    xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                                    if (xNode == null)
                                    {
                                        try
                                        {
                                            xdMethod = LoadXmlDocument(ps[x].DeclaringType.BaseType.BaseType.Name);
                                            m = "P:" + ps[x].DeclaringType.BaseType.BaseType.FullName + "." + ps[x].Name;
                                            xNode = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]");
                                        }
                                        catch { }
                                    }
                                }
                            }
                            catch { }
                        }
                        if (xNode != null)
                        {
                            string voidName = "";
                            // The property name with a lower-case first letter names the value in
                            // the syntax line: BackColor gives
                            // {backColor←}'obj'⎕wi'*zBackColor'{backColor} when readable and
                            // writable; read-only and write-only properties drop the setter or
                            // getter part.
                            string localName = ps[x].Name.Substring(0, 1).ToLower() + ps[x].Name.Substring(1);
                            if (ps[x].CanRead && ps[x].CanWrite) voidName = voidName + "$Syntax: {" + localName + "←}'obj'⎕wi'*z" + ps[x].Name + "'{" + localName + "}";
                            else if (ps[x].CanRead && !ps[x].CanWrite) voidName = voidName + "$Syntax: " + localName + "←'obj'⎕wi'*z" + ps[x].Name + "'";
                            else if (!ps[x].CanRead && ps[x].CanWrite) voidName = voidName + "$Syntax: 'obj'⎕wi'*z" + ps[x].Name + "'{" + localName + "}";
                            string res1 = voidName.ConvertAPLChars();
                            XmlNode xNode2 = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]/summary");
                            res1 = res1 + "$Summary: " + xNode2.InnerXml.FormatInnerXml();
                            // The returns element supplies the value description; a member entry
                            // without it makes xNode2 null and InnerXml throws out of this method.
                            xNode2 = xdMethod.SelectSingleNode("//member[starts-with(@name, '" + m + "')]/returns");
                            res1 = res1 + "$" + localName + ": " + xNode2.InnerXml.FormatInnerXml();

                            // Enum-typed properties list every member as value = Enum.Member.
                            Type pType2 = GetEnumType(pType);
                            if (pType2 != null && pType2.IsEnum)
                            {
                                string[] names = Enum.GetNames(pType2);
                                int[] values = (int[])Enum.GetValues(pType2);
                                for (int x1 = 0; x1 < names.Length; x1++)
                                {
                                    res1 = res1 + "$           " + values[x1].ToString() + " = " + pType2.Name + "." + names[x1];
                                }
                            }
                            // The getter converter's description is appended, or just an empty
                            // line when the type needs no converter.
                            res1 = res1 + "$" + string.Join("$", GetDoc(pTypeData.CsToAplMethod));
                            final = final + res1 + "$";
                        }
                    }
                }
                final = final.ReplaceClrTypes(TypeName);
                string[] list = final.Split(new char[] { '$' });
                res.AddRange(list);
                res.Add("");
                return res.ToArray();
            }        
        #endregion

        #region Fundamental Methods
            /// <summary>
            /// Resolves a type by simple name for TypeConversionInfo, GetEnumType and the member
            /// scans. Names with a bracket go to Type.GetType unchanged, so array or generic names
            /// resolve only in the forms and assemblies Type.GetType accepts, and yield null
            /// otherwise.
            /// </summary>
            private Type GetTypeFromString(string type)
            {
                Type t;
                if (type.Contains("["))
                    return Type.GetType(type);
                // Only the text after the last dot is kept, so System.Drawing.Point is looked up
                // as Point and the namespace plays no part.
                if (type.Contains(".")) type = type.Substring(type.LastIndexOf(".") + 1);
                try
                {
                    // The first type with that simple name across all loaded assemblies wins, in
                    // the order GetAssemblies returns them; First throws when none exists, and
                    // GetTypes can throw for an assembly whose types fail to load.
                    t = AppDomain.CurrentDomain.GetAssemblies().SelectMany(x => x.GetTypes()).First(x => x.Name == type);
                }
                catch (Exception e)
                {
                    // Either failure shows a message box and returns null; because
                    // TypeConversionInfo calls this for every member type, an unknown type
                    // interrupts generation with one box per occurrence.
                    MessageBox.Show("Type=" + type + "\n\n" + e.MessageEx());
                    t = null;
                }
                return t;
            }

            /// <summary>
            /// Gets a type by its name.
            /// </summary>
            /// <param name="className">Fully qualified class name (including namespace).</param>
            /// <returns>Type of the class.</returns>
            public static Type GetTypeByName(string className)
            {
                // Unlike GetTypeFromString, the full name must match exactly, so
                // System.Windows.Forms.Button finds only that Button; no match returns null, and
                // exceptions from GetTypes are not caught here.
                List<Type> types = new List<Type>();
                string sc = className.Substring(className.LastIndexOf(".") + 1);

                foreach (Assembly assemblyItem in AppDomain.CurrentDomain.GetAssemblies())
                {
                    foreach (Type typeItem in assemblyItem.GetTypes())
                    {
                        if (typeItem.Name == sc)
                        {
                            types.Add(typeItem);
                        }
                    }
                }

                // Candidates are collected by simple name first, then filtered by FullName; the
                // first exact match is returned.
                foreach (var tItem in types.ToArray())
                {
                    if (tItem.FullName == className)
                        return tItem;
                }
                return null;
            }

            /// <summary>
            /// Maps a member to its framework XML documentation file by module name, for example
            /// "System.dll" becomes System.xml in XmlDocFolder. A null member gives an empty path.
            /// </summary>
            public string GetXmlDocumentPath(MethodInfo method)
            {
                // A module name without any dot makes LastIndexOf return -1, and Substring then
                // throws ArgumentOutOfRangeException.
                if (method == null) return "";
                string module = method.Module.Name;
                module = module.Substring(0, module.LastIndexOf("."));
                return System.IO.Path.Combine(XmlDocFolder, module + ".xml");
            }

            /// <summary>
            /// Same mapping for properties; GetEventDescription uses it for each event-argument
            /// property.
            /// </summary>
            public string GetXmlDocumentPath(PropertyInfo property)
            {
                if (property == null) return "";
                string module = property.Module.Name;
                module = module.Substring(0, module.LastIndexOf("."));
                return System.IO.Path.Combine(XmlDocFolder, module + ".xml");
            }

            /// <summary>
            /// Loads the documentation file for ProcessedType and stores it in doc: sharpplot.xml
            /// beside the application assembly in the sharpplot case, otherwise the .xml file in
            /// XmlDocFolder named after the module of the first method GetMethods returns for
            /// ProcessedType.
            /// </summary>
            public XmlDocument LoadXmlDocument(string typeName)
            {
                Type theType = ProcessedType;
                MethodInfo xmlPath = theType.GetMethods().First<MethodInfo>();
                if (xmlPath == null) return doc;
                Application.DoEvents();
                string path = "";
                if (TypeName.ToLower() == "sharpplot")
                {
                    path = Utils.AssemblyPath + @"\sharpplot.xml";
                }
                else
                {
                    string module = xmlPath.Module.Name;
                    if (module.Contains("."))
                    {
                        module = module.Substring(0, module.LastIndexOf("."));
                        // The path is in XmlDocFolder, the reference-assembly folder where the XML
                        // documentation files sit beside the reference assemblies, for example
                        // System.Windows.Forms.dll maps to System.Windows.Forms.xml.
                        path = System.IO.Path.Combine(XmlDocFolder, module + ".xml");
                    }
                }

                doc = new XmlDocument();
                // With XmlResolver set to null, no external DTDs or entities are fetched while
                // loading.
                doc.XmlResolver = null;
                // Load throws when the file is missing or the path is empty; the first load in
                // each caller sits outside any try, so that exception reaches the caller.
                doc.Load(path);
                return doc;
            }

            /// <summary>
            /// Parses typeName into NameSpace, TypeName, FullTypeName, T and ProcessedType, sets
            /// IsUserControl, and returns TypeName. Three input shapes are accepted: a generic name
            /// with backtick and brackets, a dotted full name, and a bare control name.
            /// </summary>
            private string SetProperties(string typeName)
            {
                NameSpace = typeName;
                FullTypeName = typeName;

                // Trace for System.Collections.Generic.List`1[System.String]: ProcessedType is
                // List<string>, NameSpace loses `1[...] and then .List, giving
                // System.Collections.Generic, TypeName is List, and T is <string>.
                if (typeName.Contains("[") || typeName.Contains("`"))
                {
                    ProcessedType = GetGenericType(typeName);
                    if (NameSpace.Contains("`")) NameSpace = NameSpace.Substring(0, NameSpace.LastIndexOf("`"));
                    if (NameSpace.Contains("[")) NameSpace = NameSpace.Substring(0, NameSpace.LastIndexOf("["));
                    NameSpace = NameSpace.Substring(0, NameSpace.LastIndexOf("."));
                    TypeName = typeName.Substring(0, typeName.LastIndexOf("`"));
                    TypeName = TypeName.Substring(TypeName.LastIndexOf(".") + 1);
                    T = typeName.Substring(typeName.LastIndexOf("["));
                    // Only the five listed System names become keywords; other argument types stay
                    // fully qualified inside T.
                    T = T.Replace("[", "<").Replace("]", ">").Replace("System.String", "string").Replace("System.Object", "object").Replace("System.Int32", "int").Replace("System.Boolean", "bool").Replace("System.Double", "double");
                }
                else if (typeName.Contains("."))
                {
                    // Dotted names keep the text before the last dot as namespace, so
                    // System.IO.FileInfo gives System.IO and FileInfo.
                    NameSpace = NameSpace.Substring(0, NameSpace.LastIndexOf("."));
                    TypeName = typeName.Substring(typeName.LastIndexOf(".") + 1);
                    ProcessedType = GetTypeByName(FullTypeName);
                    T = "";
                }
                else
                {
                    // A bare name is taken as a Windows Forms control, so Button becomes
                    // System.Windows.Forms.Button.
                    TypeName = typeName;
                    NameSpace = "System.Windows.Forms";
                    FullTypeName = NameSpace + "." + TypeName;
                    ProcessedType = GetTypeByName(FullTypeName);
                    T = "";
                }
                // Dotted names in System.Windows.Forms count as controls too, for example
                // System.Windows.Forms.Label.
                IsUserControl = NameSpace == "System.Windows.Forms";
                return TypeName;
            }

            /// <summary>
            /// Builds the closed generic type described by the type name.
            /// </summary>
            /// <param name="typeName">Name of the type.</param>
            /// <returns>The constructed generic type.</returns>
            /// <exception cref="System.Exception">Thrown when the generic type or its number of arguments is not supported.</exception>
            private Type GetGenericType(string typeName)
            {
                // The arity is the single digit after the last backtick, since only one character
                // is parsed; the argument names come from the last bracketed list, split on
                // commas.
                int argsCount = int.Parse(typeName.Substring(typeName.LastIndexOf("`") + 1, 1));
                string[] args = typeName.Substring(typeName.LastIndexOf("[")).Replace("[", "").Replace("]", "").Split(new char[] { ',' });
                string genericTypeName = typeName.Substring(0, typeName.LastIndexOf("`"));
                genericTypeName = genericTypeName.Substring(genericTypeName.LastIndexOf(".") + 1);
                Type genericType;
                // Only nine collection types from System.Collections.Generic are supported; any
                // other generic name throws.
                switch (genericTypeName)
                {
                    case "Dictionary": genericType = typeof(Dictionary<,>); break;
                    case "SortedDictionary": genericType = typeof(SortedDictionary<,>); break;
                    case "List": genericType = typeof(List<>); break;
                    case "Queue": genericType = typeof(Queue<>); break;
                    case "LinkedList": genericType = typeof(LinkedList<>); break;
                    case "Stack": genericType = typeof(Stack<>); break;
                    case "HashSet": genericType = typeof(HashSet<>); break;
                    case "SortedSet": genericType = typeof(SortedSet<>); break;
                    case "SortedList": genericType = typeof(SortedList<,>); break;
                    default: throw new Exception("Generic type not supported: " + genericTypeName);
                }
                Type[] types;
                // Each argument name is resolved with Type.GetType, which finds core-library names
                // such as System.String; a name it cannot resolve gives null, and MakeGenericType
                // then throws ArgumentNullException.
                if (argsCount == 1)
                {
                    types = new Type[] { Type.GetType(args[0]) };
                }
                else if (argsCount == 2)
                {
                    types = new Type[] { Type.GetType(args[0]), Type.GetType(args[1]) };
                }
                else throw new Exception("Generic types support only 1 or 2 generic arguments!");
                return genericType.MakeGenericType(types);
            }

            /// <summary>
            /// Converts the .Net types to types used in APL .NET.
            /// </summary>
            /// <param name="clrType">The .Net type.</param>
            /// <param name="info">Optional information for the current value type.</param>
            /// <returns>The corresponding type used in APL .NET.</returns>
            public ConversionInfo TypeConversionInfo(string clrType, string info)
            {
                // Central type table used by every generator: CsType echoes the input, AplType is
                // the type written in the COM interface, CsToAplMethod converts a .NET value for
                // COM, AplToCsMethod converts back, and CanConvert says whether a mapping exists.
                // An empty converter passes the value unchanged, a name with parentheses is a
                // cast, any other name an extension call; GetDoc reads their descriptions from
                // Converters.
                string rank = "";
                string fType = clrType;
                // The two SpecialFolder names are rewritten to their Environment-qualified form,
                // so the cast emitted for these enums reads (Environment.SpecialFolder) or
                // (Environment.SpecialFolderOption).
                if(fType == "System.SpecialFolder")
                    fType = "Environment.SpecialFolder";
                else if(fType == "System.SpecialFolderOption")
                    fType = "Environment.SpecialFolderOption";
                // Array suffixes are split off and appended to the mapped type, so System.Int32[]
                // gives int[], and System.Double[][] is handled by the jagged cases below.
                if (clrType.Contains("["))
                {
                    rank = clrType.Substring(clrType.IndexOf("["));
                    fType = clrType.Substring(0, clrType.IndexOf("["));
                }
                Type t = GetTypeFromString(fType);
                // A type that GetTypeFromString cannot find is reported as unconvertible.
                if (t == null) return new ConversionInfo() { CsType = clrType, AplType = rank ?? "", CsToAplMethod = "", AplToCsMethod = "", CanConvert = false };
                else if (t.IsEnum && fType != "System.Drawing.Color" && fType != "Color" && fType != "System.Windows.Forms.Format" && fType != "Format") return new ConversionInfo { CsType = clrType, AplType = "int" + rank, CsToAplMethod = "(int)", AplToCsMethod = "(" + fType + ")", CanConvert = true };
                // Jagged arrays of int, bool, double or string travel as object through
                // nested-array converters; other jagged types fall through.
                if (rank == "[][]")
                {
                    if (fType == "System.Int32" || fType == "Int32" || fType == "int") return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "IntNestedArrayToObject", AplToCsMethod = "ObjectToIntNestedArray", CanConvert = true };
                    if (fType == "System.Boolean" || fType == "Boolean" || fType == "bool") return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "BooleanNestedArrayToObject", AplToCsMethod = "ObjectToBooleanNestedArray", CanConvert = true };
                    if (fType == "System.Double" || fType == "Double" || fType == "double") return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "DoubleNestedArrayToObject", AplToCsMethod = "ObjectToDoubleNestedArray", CanConvert = true };
                    if (fType == "System.String" || fType == "String" || fType == "string") return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "StringNestedArrayToObject", AplToCsMethod = "ObjectToStringNestedArray", CanConvert = true };
                }
                // Each case accepts both the qualified and the short name, because callers pass
                // either form.
                switch (fType)
                {
                    case "Causeway.FillStyle":
                    case "FillStyle":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "FillStyleToObject", AplToCsMethod = "ObjectToFillStyle", CanConvert = true };
                    case "Causeway.LineStyle":
                    case "LineStyle":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "LineStyleToObject", AplToCsMethod = "ObjectToLineStyle", CanConvert = true };
                    case "Causeway.Marker":
                    case "Marker":
                        return new ConversionInfo { CsType = clrType, AplType = "int", CsToAplMethod = "MarkerToInt", AplToCsMethod = "IntToMarker", CanConvert = true };
                    case "System.Boolean":
                    case "Boolean":
                        return new ConversionInfo { CsType = clrType, AplType = "bool" + rank, CsToAplMethod = "", AplToCsMethod = "", CanConvert = true };
                    case "System.Byte":
                    case "Byte":
                        return new ConversionInfo { CsType = clrType, AplType = "int" + rank, CsToAplMethod = "ByteToInt", AplToCsMethod = "IntToByte", CanConvert = true };
                    case "System.Char":
                    case "Char":
                        // char maps to a one-character string and char[] to a whole string; deeper
                        // arrays throw NotSupportedException, which no generator catches.
                        if (rank == "") return new ConversionInfo { CsType = clrType, AplType = "string", CsToAplMethod = "CharToString", AplToCsMethod = "StringToChar", CanConvert = true };
                        else if (rank == "[]") return new ConversionInfo { CsType = clrType, AplType = "string", CsToAplMethod = "CharArrayToString", AplToCsMethod = "StringToCharArray", CanConvert = true };
                        else throw new System.NotSupportedException("Conversion of rank>1 char array to strings is not supported!");
                    case "System.DateTime":
                    case "DateTime":
                        // DateTime and Decimal both travel as double on the COM side.
                        return new ConversionInfo { CsType = clrType, AplType = "double" + rank, CsToAplMethod = "DateTimeToDouble", AplToCsMethod = "ObjectToDateTime", CanConvert = true };
                    case "System.Decimal":
                    case "Decimal":
                        return new ConversionInfo { CsType = clrType, AplType = "double" + rank, CsToAplMethod = "DecimalToDouble", AplToCsMethod = "DoubleToDecimal", CanConvert = true };
                    case "System.Diagnostics.ProcessStartInfo":
                    case "ProcessStartInfo":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "ProcessStartInfoToObject", AplToCsMethod = "ObjectToProcessStartInfo", CanConvert = true };
                    case "System.Drawing.Color":
                    case "Color":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "ColorToObject", AplToCsMethod = "ObjectToColor", CanConvert = true };
                    case "System.Drawing.Font":
                    case "Font":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "FontToObject", AplToCsMethod = "ObjectToFont", CanConvert = true };
                    case "System.Drawing.Icon":
                    case "Icon":
                        return new ConversionInfo { CsType = clrType, AplType = "string", CsToAplMethod = "IconToString", AplToCsMethod = "StringToIcon", CanConvert = true };
                    case "System.Drawing.Image":
                    case "Image":
                        return new ConversionInfo { CsType = clrType, AplType = "string", CsToAplMethod = "ImageToString", AplToCsMethod = "StringToImage", CanConvert = true };
                    case "System.Drawing.Margin":
                    case "Margin":
                    case "System.Drawing.Padding":
                    case "Padding":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "PaddingToIntArray", AplToCsMethod = "ObjectToPadding", CanConvert = true };
                    case "System.Drawing.Point":
                    case "Point":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "PointToIntArray", AplToCsMethod = "ObjectToPoint", CanConvert = true };
                    case "System.Drawing.Rectangle":
                    case "Rectangle":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "RectangleToIntArray", AplToCsMethod = "ObjectToRectangle", CanConvert = true };
                    case "System.Drawing.Size":
                    case "Size":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "SizeToIntArray", AplToCsMethod = "ObjectToSize", CanConvert = true };
                    case "System.Drawing.SizeF":
                    case "SizeF":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "SizeFToDoubleArray", AplToCsMethod = "ObjectToSizeF", CanConvert = true };
                    case "System.Double":
                    case "Double":
                        return new ConversionInfo { CsType = clrType, AplType = "double" + rank, CsToAplMethod = "", AplToCsMethod = "", CanConvert = true };
                    case "System.Float":
                    case "Float":
                        return new ConversionInfo { CsType = clrType, AplType = "double" + rank, CsToAplMethod = "FloatToDouble", AplToCsMethod = "DoubleToFloat", CanConvert = true };
                    case "System.Int16":
                    case "Int16":
                        return new ConversionInfo { CsType = clrType, AplType = "int" + rank, CsToAplMethod = "Int16ToInt", AplToCsMethod = "IntToInt16", CanConvert = true };
                    case "System.Int32":
                    case "Int32":
                        return new ConversionInfo { CsType = clrType, AplType = "int" + rank, CsToAplMethod = "", AplToCsMethod = "", CanConvert = true };
                    case "System.Int64":
                    case "Int64":
                        return new ConversionInfo { CsType = clrType, AplType = "double" + rank, CsToAplMethod = "Int64ToDouble", AplToCsMethod = "DoubleToInt64", CanConvert = true };
                    case "System.IntPtr":
                    case "IntPtr":
                        return new ConversionInfo { CsType = clrType, AplType = "int" + rank, CsToAplMethod = "IntPtrToInt", AplToCsMethod = "IntToIntPtr", CanConvert = true };
                    case "System.IO.DirectoryInfo":
                    case "DirectoryInfo":
                        // DirectoryInfo and FileInfo convert outward only, with an array variant
                        // chosen by rank; inward the value is passed unchanged.
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = (rank == "[]" ? "DirectoryInfoArrayToObject" : "DirectoryInfoToObject"), AplToCsMethod = "", CanConvert = true };
                    case "System.IO.FileInfo":
                    case "FileInfo":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = (rank == "[]" ? "FileInfoArrayToObject" : "FileInfoToObject"), AplToCsMethod = "", CanConvert = true };
                    case "System.Net.ICredentials":
                    case "ICredentials":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "ICredentialsToObject", AplToCsMethod = "ObjectToICredentials", CanConvert = true };
                    case "System.Net.NetworkCredential":
                    case "NetworkCredential":
                        // NetworkCredential and the three mail types convert inward only; outward
                        // they pass through unchanged as object.
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "", AplToCsMethod = "ObjectToNetworkCredential", CanConvert = true };
                    case "System.Net.Mail.Attachment":
                    case "Attachment":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "", AplToCsMethod = "ObjectToAttachment", CanConvert = true };
                    case "System.Net.Mail.MailAddress":
                    case "MailAddress":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "", AplToCsMethod = "ObjectToMailAddress", CanConvert = true };
                    case "System.Net.Mail.MailMessage":
                    case "MailMessage":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "", AplToCsMethod = "ObjectToMailMessage", CanConvert = true };
                    case "System.Object":
                    case "Object":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "", AplToCsMethod = "", CanConvert = true };
                    case "System.Single":
                    case "Single":
                        return new ConversionInfo { CsType = clrType, AplType = "double" + rank, CsToAplMethod = "SingleToDouble", AplToCsMethod = "DoubleToSingle", CanConvert = true };
                    case "System.String":
                    case "String":
                        return new ConversionInfo { CsType = clrType, AplType = "string" + rank, CsToAplMethod = "", AplToCsMethod = "", CanConvert = true };
                    case "System.Text.RegularExpressions.Match":
                    case "Match":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "MatchToObject", AplToCsMethod = "", CanConvert = true };
                    case "System.Text.RegularExpressions.MatchCollection":
                    case "MatchCollection":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "MatchCollectionToObject", AplToCsMethod = "", CanConvert = true };
                    case "System.TimeSpan":
                    case "TimeSpan":
                        return new ConversionInfo { CsType = clrType, AplType = "double" + rank, CsToAplMethod = "TimeSpanToDouble", AplToCsMethod = "DoubleToTimeSpan", CanConvert = true };
                    case "System.UInt16":
                    case "UInt16":
                        return new ConversionInfo { CsType = clrType, AplType = "int" + rank, CsToAplMethod = "UInt16ToInt", AplToCsMethod = "IntToUint16", CanConvert = true };
                    case "System.UInt32":
                    case "UInt32":
                        return new ConversionInfo { CsType = clrType, AplType = "int" + rank, CsToAplMethod = "UInt32ToInt", AplToCsMethod = "IntToUInt32", CanConvert = true };
                    case "System.UInt64":
                    case "UInt64":
                        return new ConversionInfo { CsType = clrType, AplType = "double" + rank, CsToAplMethod = "UInt64ToDouble", AplToCsMethod = "DoubleToUInt64", CanConvert = true };
                    case "System.Uri":
                    case "Uri":
                        return new ConversionInfo { CsType = clrType, AplType = "string" + rank, CsToAplMethod = "UriToString", AplToCsMethod = "StringToUri", CanConvert = true };
                    // Version maps to string whatever the rank.
                    case "System.Version":
                    case "Version":
                        return new ConversionInfo { CsType = clrType, AplType = "string", CsToAplMethod = "VersionToString", AplToCsMethod = "", CanConvert = true };
                    case "System.Void":
                    case "Void":
                        return new ConversionInfo { CsType = clrType, AplType = "void", CsToAplMethod = "", AplToCsMethod = "", CanConvert = true };
                    // The Windows Forms Padding gets the same converters as the short Padding case
                    // above.
                    case "System.Windows.Forms.Padding":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "PaddingToIntArray", AplToCsMethod = "ObjectToPadding", CanConvert = true };
                    case "System.Xml.XmlNodeList":
                    case "XmlNodeList":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "XmlNodeListToObject", AplToCsMethod = "", CanConvert = true };
                    case "System.Xml.XmlNode":
                    case "XmlNode":
                        return new ConversionInfo { CsType = clrType, AplType = "object", CsToAplMethod = "XmlNodeToObject", AplToCsMethod = "", CanConvert = true };
                }
                // Unknown types are marked unconvertible but keep their own name, with any array
                // suffix, as the COM-side type, so the generated member still uses the .NET type
                // directly.
                return new ConversionInfo { CsType = clrType, AplType = fType + rank, CsToAplMethod = "", AplToCsMethod = "", CanConvert = false };
            }
        #endregion
    }
}
