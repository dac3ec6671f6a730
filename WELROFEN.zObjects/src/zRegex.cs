/*
 * zRegex exposes System.Text.RegularExpressions.Regex to a COM client through IzRegex. The pattern
 * methods (zIsMatch, zMatch, zMatches, zSplit, zReplace and the case-changing replaces) take one
 * packed argument array, branch on its runtime type and length to pick a static Regex overload,
 * and pass match results to Converters to be shaped for the caller. MainProps and zDoc describe
 * the members: fixed name lists plus flags, and description text gathered through zGenerate.
 * zAPL2Unicode and zUnicode2APL translate strings one character at a time through fixed switch
 * tables. The instance properties and group methods read the obj field, while the pattern methods
 * depend only on their arguments and, for zNextMatch, on the static Converters.nextMatch.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace WELROFEN.zObjects
{
    [Guid("3FE7B1F1-AB81-4D14-A53A-CBE5B818D007"), ClassInterface(ClassInterfaceType.None), ComSourceInterfaces(typeof(WELROFEN.zObjects.IzRegexEvents))]
    public class zRegex : IzRegex
    {
        #region COM

        /// <summary>
        /// ClassId holds the same value as the Guid attribute above, which is what COM registration
        /// uses, so the two must be changed together.
        /// </summary>
        public const string ClassId = "3FE7B1F1-AB81-4D14-A53A-CBE5B818D007";
        public const string InterfaceId = "7A50D8E4-A1B9-4521-8F3B-1933707EB093";
        public const string EventsId = "3FC692FC-9FEE-41A1-8CC8-F7EC4A26803E";

        #endregion

        #region Construct

        /// <summary>
        /// The wrapped Regex read by zMatchTimeout, zOptions, zRightToLeft, zGetGroupNames,
        /// zGetGroupNumbers, zGetHashCode, zGroupNameFromNumber, zGroupNumberFromName and
        /// zToString; each of them dereferences it, so it must hold a Regex before any of them is
        /// called.
        /// </summary>
        public Regex obj;
        public zRegex()
        {
            // Construction runs zRegexConstructor as the single initialization hook, so setup code
            // placed there also runs for COM-created instances, which use this parameterless
            // constructor.
            zRegexConstructor();
        }

        #endregion

        #region zProperties
        /// <summary>
        /// Regex.CacheSize is static, so setting it through any zRegex changes the process-wide
        /// cache of parsed patterns that the static Regex calls in this class use; a negative value
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        public int zCacheSize { get { return Regex.CacheSize; } set { Regex.CacheSize = value; } }
        /// <summary>
        /// The TimeSpan is handed to Converters.TimeSpanToDouble, and the number it returns is
        /// passed straight back to the caller; a Regex built without a timeout reports
        /// Regex.InfiniteMatchTimeout here.
        /// </summary>
        public double zMatchTimeout { get { return Converters.TimeSpanToDouble(obj.MatchTimeout); } }
        /// <summary>
        /// The RegexOptions flags come back as their integer sum; for example, IgnoreCase plus
        /// Multiline gives 1 + 2 = 3, using the values listed in the method documentation below.
        /// </summary>
        public int zOptions { get { return (int)obj.Options; } }
        /// <summary>
        /// True exactly when the wrapped Regex was built with RegexOptions.RightToLeft (64), which
        /// makes matching scan from the end of the input.
        /// </summary>
        public bool zRightToLeft { get { return obj.RightToLeft; } }
        #endregion

        #region zMethods
        public object MainProps //properties, methods, events, hidden, readonly
        {
            // Returns six arrays in a fixed order. h holds three flags that line up by position
            // with the three names in pp. r holds nine flags that line up with the nine names in
            // pm: the three CompileToAssembly entries are false and the remaining six are true.
            // Adding a name to pp or pm therefore needs a flag at the same index. The names from
            // CustomProps and CustomMethods are appended after the fixed ones, so m ends with 16
            // entries while r stays at 9. Only the event list is deduplicated and sorted.
            get { string pp = "CacheSize,MatchTimeout,Options"; string pm = "CompileToAssembly,CompileToAssembly_2,CompileToAssembly_3,Escape,GetGroupNames,GetGroupNumbers,GroupNameFromNumber,GroupNumberFromName,Unescape"; string ev = ""; string[] p = pp.Split(',').Concat(CustomProps().Select(x => x)).ToArray(); string[] m = pm.Split(',').Concat(CustomMethods().Select(x => x)).ToArray(); string[] e = ev.Split(',').Distinct().OrderBy(x => x).ToArray(); bool[] h = { true, true, true }; bool[] r = { false, false, false, true, true, true, true, true, true }; bool[] i = new bool[0]; return new object[] { p, m, e, h, r, i }; }
        }

        /// <summary>
        /// Compares the wrapped Regex, not this wrapper, with the argument. The parameter shadows
        /// the field, which is why this.obj is needed. object.Equals returns true when both are
        /// null.
        /// </summary>
        public bool zEquals(object obj) { return object.Equals(this.obj, obj); }

        /// <summary>
        /// Static, so it works without obj. It backslash-escapes metacharacters; for example, "a.b"
        /// becomes "a\.b". A null argument throws ArgumentNullException.
        /// </summary>
        public string zEscape(string str) { return Regex.Escape(str); }

        /// <summary>
        /// Group names come from the wrapped pattern; unnamed groups appear as their numbers, so
        /// the whole-match group always shows up as "0".
        /// </summary>
        public string[] zGetGroupNames() { return obj.GetGroupNames(); }

        /// <summary>
        /// Numbered groups come before named ones. For "(a)(?&lt;y&gt;b)" the result is 0, 1, 2,
        /// with 2 belonging to y.
        /// </summary>
        public int[] zGetGroupNumbers() { return obj.GetGroupNumbers(); }

        public int zGetHashCode() { return obj.GetHashCode(); }

        /// <summary>
        /// Named groups are numbered after the unnamed ones. For "(?&lt;y&gt;\d+)", 1 gives "y".
        /// </summary>
        public string zGroupNameFromNumber(int i) { return obj.GroupNameFromNumber(i); }

        /// <summary>
        /// Returns -1 when the pattern has no group with that name, rather than throwing.
        /// </summary>
        public int zGroupNumberFromName(string name) { return obj.GroupNumberFromName(name); }
        /// <summary>
        /// Regex.ToString returns the pattern text the wrapped Regex was built from.
        /// </summary>
        public string zToString() { return obj.ToString(); }

        /// <summary>
        /// Reverses escaping; for example, "\\t" becomes a tab character. An invalid escape, such
        /// as a trailing backslash, throws ArgumentException.
        /// </summary>
        public string zUnescape(string str) { return Regex.Unescape(str); }


        // Constuctor

        public void zRegexConstructor()
        {
        }


        [Display(Name = "zDoc", Description = "\r\nSyntax: documentation←'obj'⎕wi'*zDoc'element\r\nRetrieve the documentation for the specified element\r\nelement:  a case sensitive property, method or event name (without the z prefix)\r\ndocumentation:  an nested vector of strings containing the element documentation\r\n")]
        public string[] zDoc(string element)
        {
            // Asks zGenerate for property, method and event descriptions of the Regex type in that
            // order and concatenates them, so a name found in several categories yields several
            // blocks one after another.
            zGenerate zg = new zGenerate();
            List<string> d = new List<string>();
            d.AddRange(zg.GetPropertyDescription("System.Text.RegularExpressions.Regex", element));
            d.AddRange(zg.GetMethodDescription("System.Text.RegularExpressions.Regex", element));
            d.AddRange(zg.GetEventDescription("System.Text.RegularExpressions.Regex", element));
            return d.ToArray();
        }
      
        private string[] CustomProps() { return new string[] { }; }
        /// <summary>
        /// These names are appended after the nine fixed method names in MainProps, so their order
        /// here is the order the client sees.
        /// </summary>
        private string[] CustomMethods() { return new string[] { "zDoc", "zIsMatch", "zMatch", "zMatches", "zNextMatch", "zReplace", "zSplit" }; }

        public string zAPL2Unicode(string str)
        {
            // A null input returns null right away; any other string, including an empty one, goes
            // through the loop.
            if (str == null) return null;

            // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on .NET
            // Core. Every case below that decodes a single byte through it therefore gives a
            // result that depends on the runtime and the machine setting.
            Encoding unic = Encoding.Default;
            List<char> arr = new List<char>();
            char c;
            string s = "";
            for (int i=0; i<str.Length; i++)
            {
                c = str[i];
                // The integer code is kept separately because the switch below tests a, not c.
                int a = c;
                s += a.ToString() + " ";

                //dyalog GRID specific unicodes
                if (c == 8224) c = '≠';
                // These three remaps change c before the switch, but the switch tests a, the code
                // saved before them. None of these three codes appears among the switch cases, so
                // each remap stands as the final result.
                if (c == 8226) c = '⎕';
                if (c == 8216) c = (char)'∆';
    
                // Characters whose code has no case pass through unchanged. For example, a string
                // made of the characters with codes 6 and 23 comes out as "←⍵", while "Ab" comes
                // out as "Ab".
                switch (a) // incomplete list is rather randomly extended as required 
                {
                    case 5: c = '¨'; break; // U+00A8 DIAERESIS
                    // Convert.ToChar takes the one-character string decoded from the byte; a
                    // decoding that produced any other length would throw FormatException here.
                    case 253: c = Convert.ToChar(unic.GetString(new byte[] { 175 })); break; // U+00AF	&#175;	&macr;	MACRON
                    case 243: c = '≤'; break; // U+2264
                    case 242: c = '≥'; break; // U+2265
                    case 134: c = '≠'; break; // U+2260
                    case 250: c = '∨'; break; // U+2228
                    // Cases 94 and 126 decode the same byte value as the input code, so on code
                    // pages whose lower half matches ASCII they leave the character as it was.
                    case 94: c = Convert.ToChar(unic.GetString(new byte[] { 94 })); break; // U+005E	&#94;	&Hat;	CIRCUMFLEX ACCENT
                    case 146: c = Convert.ToChar(unic.GetString(new byte[] { 215 })); break; // U+00D7	&#215;	&times;	MULTIPLICATION SIGN
                    case 246: c = Convert.ToChar(unic.GetString(new byte[] { 247 })); break; // U+00F7   &#247;	&divide;	DIVISION SIGN
                    case 158: c = '⍪'; break; // U+236A
                    case 240: c = '≡'; break; // U+2261
                    case 19: c = '⍫'; break; // U+236B
                    case 31: c = '⍒'; break; // U+2352 grade down
                    case 30: c = '⍋'; break; // U+234B grade up
                    case 232: c = '⌽'; break; // U+233D reverse/rotate
                    case 237: c = '⍉'; break; // U+2349 transpose
                    case 233: c = '⊖'; break; // U+2296 vertical rotate
                    case 15: c = '⍟'; break; // U+235F log/power
                    case 229: c = '⍱'; break; // U+2371 NOR
                    case 234: c = '⍲'; break; // U+2372 NAND
                    case 152: c = '⌹'; break; // U+2339 domino
                    case 4: c = '⋄'; break; // U+22C4 statement separator
                    case 23: c = '⍵'; break; // U+2375 right argument
                    case 238: c = '∊'; break; // U+220A
                    case 251: c = '⍴'; break; // U+2374 rho
                    case 126: c = Convert.ToChar(unic.GetString(new byte[] { 126 })); break; // U+007E	&#126;	&Tilde;	TILDE
                    case 24: c = '↑'; break; // U+2191 UPWARDS ARROW
                    case 25: c = '↓'; break; // U+2193 DOWNWARDS ARROW
                    case 226: c = '⍳'; break; // U+2373 iota
                    case 249: c = '○'; break; // U+25CB WHITE CIRCLE
                    case 6: c = '←'; break; // U+2190 LEFTWARDS ARROW
                    case 26: c = '→'; break; // U+2192 RIGHTWARDS ARROW
                    case 127: c = '≢'; break; // U+2262
                    case 2: c = '€'; break; // U+20AC
                    case 3: c = '⍷'; break; // U+2377 find
                    case 159: c = '⍨'; break; // U+2368
                    case 151: c = '⍞'; break; // U+235E
                    case 22: c = '⍬'; break; // U+236C zilde
                    case 224: c = '⍺'; break; // U+237A left argument
                    case 141: c = '⌈'; break; // U+2308 maximum
                    case 143: c = '⌊'; break; // U+230A minimum
                    case 236: c = '∇'; break; // U+2207 nabla
                    case 145: c = '∆'; break; // U+2206 delta
                    case 248: c = '∘'; break; // U+2218 jot
                    case 149: c = '⎕'; break; // U+2395 quad
                    case 245: c = '⍎'; break; // U+234E execute
                    case 244: c = '⍕'; break; // U+2355 format
                    case 29: c = '⊢'; break; // U+22A2 right tack
                    case 241: c = '⍙'; break; // U+2359 delta underbar
                    case 169: c = '⌷'; break; // U+2337 squad
                    case 28: c = '⊣'; break; // U+22A3 left tack
                    case 11: c = '⊂'; break; // U+2282 enclose
                    case 14: c = '⊃'; break; // U+2283 pick
                    case 239: c = '∩'; break; // U+2229
                    case 252: c = '∪'; break; // U+222A
                    case 230: c = '⊥'; break; // U+22A5 decode
                    case 231: c = '⊤'; break; // U+22A4 encode
                    case 254: c = '∣'; break; // U+2223 stile
                    case 166: c = '⍝'; break; // U+235D comment symbol
                    case 167: c = '⍀'; break; // U+2340 backslash bar
                    case 235: c = '⌿'; break; // U+233F slash bar
                }
                arr.Add(c);
            }
            // Every carriage return becomes a line feed, so a CR LF pair becomes two line feeds;
            // for example, "a\r\nb" comes back as "a\n\nb".
            return new string(arr.ToArray()).Replace("\r", "\n"); //NB dyalog linebreak is windows linebreak
        }

        public string zUnicode2APL(string str)
        {
            // The reverse table produces each output character by decoding one byte through
            // Encoding.Default, so, as in zAPL2Unicode, the result depends on the code page.
            Encoding unic = Encoding.Default;
            List<char> arr = new List<char>();
            char c;
            string s = "";
            // There is no null check here, unlike zAPL2Unicode, so a null input throws
            // NullReferenceException at str.Length.
            for (int i = 0; i < str.Length; i++)
            {
                c = str[i];
                int a = c;
                s += a.ToString() + " ";

                // The cases are keyed on Unicode code points, and most send a symbol back to the
                // byte that zAPL2Unicode maps from it; for example, '←' (8592) is decoded from
                // byte 6, the code that case 6 above turns into '←'. Code points with no case are
                // copied through unchanged.
                switch (a) // incomplete list is rather randomly extended as required 
                {
                    case 168: c = Convert.ToChar(unic.GetString(new byte[] { 5 })); break;//168	DIAERESIS
                    case 175: c = Convert.ToChar(unic.GetString(new byte[] { 253 })); break;//175	&macr;	MACRON
                    case 8804: c = Convert.ToChar(unic.GetString(new byte[] { 243 })); break;//8804 ≤ less-than or equal to
                    case 8805: c = Convert.ToChar(unic.GetString(new byte[] { 242 })); break;//8805 ≥ 	greater-than or equal to 
                    case 8800: c = Convert.ToChar(unic.GetString(new byte[] { 134 })); break;//8800 ≠ U+2260 (equal to with a slash through it)
                    case 8744: c = Convert.ToChar(unic.GetString(new byte[] { 250 })); break;//8744 ∨	logical or
                    case 94: c = Convert.ToChar(unic.GetString(new byte[] { 94 })); break; //94	circumflex accent
                    case 215: c = Convert.ToChar(unic.GetString(new byte[] { 146 })); break;//215;	&times;	MULTIPLICATION SIGN
                    case 247: c = Convert.ToChar(unic.GetString(new byte[] { 246 })); break;//247;	&divide;	DIVISION SIGN
                    case 9066: c = Convert.ToChar(unic.GetString(new byte[] { 158 })); break;//9066	comma bar
                    case 8801: c = Convert.ToChar(unic.GetString(new byte[] { 240 })); break;//8801	identical to
                    case 9067: c = Convert.ToChar(unic.GetString(new byte[] { 19 })); break;//9067	⍫
                    case 9042: c = Convert.ToChar(unic.GetString(new byte[] { 31 })); break; //9042	⍒
                    case 9035: c = Convert.ToChar(unic.GetString(new byte[] { 30 })); break; //9035	⍋
                    case 9021: c = Convert.ToChar(unic.GetString(new byte[] { 232 })); break; //9021	⌽
                    case 9033: c = Convert.ToChar(unic.GetString(new byte[] { 237 })); break; //9033	⍉
                    case 8854: c = Convert.ToChar(unic.GetString(new byte[] { 233 })); break; //8854	⊖
                    case 9055: c = Convert.ToChar(unic.GetString(new byte[] { 15 })); break;//9055	⍟
                    case 9073: c = Convert.ToChar(unic.GetString(new byte[] { 229 })); break; //9073	⍱
                    case 9074: c = Convert.ToChar(unic.GetString(new byte[] { 234 })); break; //9074	⍲
                    case 9017: c = Convert.ToChar(unic.GetString(new byte[] { 152 })); break;//9017	⌹
                    case 8900: c = Convert.ToChar(unic.GetString(new byte[] { 4 })); break;//8900	diamond operator
                    case 9077: c = Convert.ToChar(unic.GetString(new byte[] { 23 })); break; //9077	⍵
                    case 8714: c = Convert.ToChar(unic.GetString(new byte[] { 238 })); break; //8714	small element of
                    case 9076: c = Convert.ToChar(unic.GetString(new byte[] { 251 })); break; //9076	⍴
                    case 126: c = Convert.ToChar(unic.GetString(new byte[] { 126 })); break;//126	tilde
                    case 8593: c = Convert.ToChar(unic.GetString(new byte[] { 24 })); break;//8593	upwards arrow
                    case 8595: c = Convert.ToChar(unic.GetString(new byte[] { 25 })); break;//8595	downwards arrow
                    case 9075: c = Convert.ToChar(unic.GetString(new byte[] { 226 })); break; //9075	⍳
                    case 9675: c = Convert.ToChar(unic.GetString(new byte[] { 249 })); break;//9675	white circle
                    case 8592: c = Convert.ToChar(unic.GetString(new byte[] { 6 })); break; //8592	leftwards arrow
                    case 8594: c = Convert.ToChar(unic.GetString(new byte[] { 26 })); break; //8594	rightwards arrow
                    case 8802: c = Convert.ToChar(unic.GetString(new byte[] { 127 })); break; //8802	not identical to
                    case 8364: c = Convert.ToChar(unic.GetString(new byte[] { 2 })); break;// euro sign
                    case 9079: c = Convert.ToChar(unic.GetString(new byte[] { 3 })); break; //9079	⍷
                    case 9064: c = Convert.ToChar(unic.GetString(new byte[] { 159 })); break;//9064	⍨
                    case 242: c = Convert.ToChar(unic.GetString(new byte[] { 21 })); break;//242	lower case o with grave
                    case 9054: c = Convert.ToChar(unic.GetString(new byte[] { 151 })); break;//9054	quote quad
                    case 9068: c = Convert.ToChar(unic.GetString(new byte[] { 22 })); break;//9068	⍬
                    case 9082: c = Convert.ToChar(unic.GetString(new byte[] { 224 })); break;//9082	⍺
                    case 8968: c = Convert.ToChar(unic.GetString(new byte[] { 141 })); break;//8968	left ceiling
                    case 8970: c = Convert.ToChar(unic.GetString(new byte[] { 143 })); break;//8970	left floor
                    case 8711: c = Convert.ToChar(unic.GetString(new byte[] { 236 })); break;//8711	nabla
                    case 8710: c = Convert.ToChar(unic.GetString(new byte[] { 145 })); break;//8710	increment / delta
                    case 8728: c = Convert.ToChar(unic.GetString(new byte[] { 248 })); break;//8728	ring operator
                    case 9109: c = Convert.ToChar(unic.GetString(new byte[] { 149 })); break;//9109	quad
                    case 9038: c = Convert.ToChar(unic.GetString(new byte[] { 245 })); break;//9038	⍎
                    case 9045: c = Convert.ToChar(unic.GetString(new byte[] { 244 })); break;//9045	⍕
                    case 8866: c = Convert.ToChar(unic.GetString(new byte[] { 29 })); break;//8866	right tack
                    case 9049: c = Convert.ToChar(unic.GetString(new byte[] { 241 })); break;//9049	delta underbar
                    case 9015: c = Convert.ToChar(unic.GetString(new byte[] { 169 })); break;//9015	squish quad
                    case 8867: c = Convert.ToChar(unic.GetString(new byte[] { 28 })); break;//8867	left tack
                    case 8834: c = Convert.ToChar(unic.GetString(new byte[] { 11 })); break;//8834	subset of 
                    case 8835: c = Convert.ToChar(unic.GetString(new byte[] { 14 })); break;//8835	superset of 
                    case 8745: c = Convert.ToChar(unic.GetString(new byte[] { 239 })); break;//8745	intersection
                    case 8746: c = Convert.ToChar(unic.GetString(new byte[] { 252 })); break;//8746	union
                    case 8869: c = Convert.ToChar(unic.GetString(new byte[] { 230 })); break;//8869	up tack
                    case 8868: c = Convert.ToChar(unic.GetString(new byte[] { 231 })); break;//8868	down tack
                    case 8739: c = Convert.ToChar(unic.GetString(new byte[] { 254 })); break;//8739	divides
                    case 9053: c = Convert.ToChar(unic.GetString(new byte[] { 166 })); break;//9053	⍝
                    case 9024: c = Convert.ToChar(unic.GetString(new byte[] { 167 })); break;//9024	backslash bar
                    case 9023: c = Convert.ToChar(unic.GetString(new byte[] { 235 })); break;//9023	slash bar
                }
                arr.Add(c);
            }

            // All line feeds are removed and carriage returns are kept, so "a\r\nb" becomes
            // "a\rb".
            return new string(arr.ToArray()).Replace  ("\n", ""); //NB dyalog linebreak is windows linebreak
        }


        [Display(Name = "zIsMatch", Description = "\r\nSyntax:  bool←'obj'⎕wi'*zIsMatch'searchString pattern {options {timeout}}\r\nsearchString:  the string to be searched\r\npattern:  the Regular Expression pattern to use\r\noptions:  (optional) a combination of the following RegexOptions:\r\n          RegexOptions.None = 0\r\n          RegexOptions.IgnoreCase = 1\r\n          RegexOptions.Multiline = 2\r\n          RegexOptions.ExplicitCapture = 4\r\n          RegexOptions.Compiled = 8\r\n          RegexOptions.Singleline = 16\r\n          RegexOptions.IgnorePatternWhitespace = 32\r\n          RegexOptions.RightToLeft = 64\r\n          RegexOptions.ECMAScript = 256\r\n          RegexOptions.CultureInvariant = 512\r\ntimeout:  (optional) the timeout in seconds\r\nbool:     a boolean scalar indicating if there is at least one match\r\nExample:\r\n       'rr'⎕wi'*Create' 'znetRegex'\r\n       'rr'⎕wi'*zIsMatch' 'The cat is out and the cats are gray' 'cat'\r\n 1\r\n       'rr'⎕wi'*zIsMatch' 'The cat is out and the cats are gray' 'Cat'\r\n 0\r\n       'rr'⎕wi'*zIsMatch' 'The cat is out and the cats are gray' 'Cat' 1\r\n 1\r\n")]
        public bool zIsMatch(object value)
        {
            // A string[] carries only the input and the pattern; any extra elements are ignored,
            // and fewer than two throws IndexOutOfRangeException.
            if (value is string[])
            {
                var val = (string[])value;
                return Regex.IsMatch(val[0], val[1]);
            }
            else if (value is object[])
            {
                var val = (object[])value;
                if (val.Length == 3) return Regex.IsMatch((string)val[0], (string)val[1], (RegexOptions)(int)val[2]);
                else if (val.Length == 4) return Regex.IsMatch((string)val[0], (string)val[1], (RegexOptions)(int)val[2],Converters.DoubleToTimeSpan(Convert.ToDouble(val[3])));
                // Any other length, or any argument that is not an array, returns false, which the
                // caller cannot tell apart from "no match".
                return false;
            }
            return false;
        }

        [Display(Name = "zMatch", Description = "\r\nSyntax:  match←'obj'⎕wi'*zMatch'searchString pattern {options {timeout}}\r\nsearchString:  the string to be searched\r\npattern:  the Regular Expression pattern to use\r\noptions:  (optional) a combination of the following RegexOptions:\r\n          RegexOptions.None = 0\r\n          RegexOptions.IgnoreCase = 1\r\n          RegexOptions.Multiline = 2\r\n          RegexOptions.ExplicitCapture = 4\r\n          RegexOptions.Compiled = 8\r\n          RegexOptions.Singleline = 16\r\n          RegexOptions.IgnorePatternWhitespace = 32\r\n          RegexOptions.RightToLeft = 64\r\n          RegexOptions.ECMAScript = 256\r\n          RegexOptions.CultureInvariant = 512\r\ntimeout:  (optional) the timeout in seconds\r\nmatch: a nested vector\r\n        [1]= success (1 or 0)\r\n        [2]= match index\r\n        [3]= match Length \r\n        [4]= match.Value\r\nExample:\r\n       'rr'⎕wi'*Create' 'znetRegex'\r\n       'rr'⎕wi'*zMatch' 'The cat is out and the cats are gray' 'cat'\r\n  1 4 3 cat\r\n       'rr'⎕wi'*zMatch' 'The cat is out and the cats are gray' 'Cat'\r\n  0 0 0\r\n       'rr'⎕wi'*zMatch' 'The cat is out and the cats are gray' 'Cat' 1\r\n  1 4 3 cat\r\n")]
        public object zMatch(object value)
        {
            Match match;
            if (value is string[])
            {
                var val = (string[])value;
                // Regex.Match returns a Match whose Success is false when nothing matches rather
                // than null, so match is always set before Converters.MatchToObject runs.
                match = Regex.Match(val[0], val[1]);
            }
            else if (value is object[])
            {
                var val = (object[])value;
                // The length rules are the same as in zIsMatch. If the timeout is exceeded during
                // the search, the call throws RegexMatchTimeoutException.
                if (val.Length == 3) match = Regex.Match((string)val[0], (string)val[1], (RegexOptions)(int)val[2]);
                else if (val.Length == 4) match = Regex.Match((string)val[0], (string)val[1], (RegexOptions)(int)val[2], Converters.DoubleToTimeSpan(Convert.ToDouble(val[3])));
                else return new object[0];
            }
            else return new object[0];
            // Reached only when one of the overloads above produced a Match; unsupported argument
            // shapes leave earlier with an empty object[] rather than a converted result.
            return Converters.MatchToObject(match);
        }

        [Display(Name = "zMatches", Description = "\r\nSyntax:  matches←'obj'⎕wi'*zMatches'searchString pattern {options {timeout}}\r\nsearchString:  the string to be searched\r\npattern:  the Regular Expression pattern to use\r\noptions:  (optional) a combination of the following RegexOptions:\r\n          RegexOptions.None = 0\r\n          RegexOptions.IgnoreCase = 1\r\n          RegexOptions.Multiline = 2\r\n          RegexOptions.ExplicitCapture = 4\r\n          RegexOptions.Compiled = 8\r\n          RegexOptions.Singleline = 16\r\n          RegexOptions.IgnorePatternWhitespace = 32\r\n          RegexOptions.RightToLeft = 64\r\n          RegexOptions.ECMAScript = 256\r\n          RegexOptions.CultureInvariant = 512\r\ntimeout:  (optional) the timeout in seconds\r\nmatches:  an Nx4 nested matrix with each row defined as:\r\n          [1]= success (1 or 0)\r\n          [2]= match index\r\n          [3]= match Length \r\n          [4]= match.Value\r\nExample:\r\n       'rr'⎕wi'*Create' 'znetRegex'\r\n      ⍴'rr'⎕wi'*zMatches' 'The cat is out and the cats are gray' 'Cat' \r\n 0 4\r\n       'rr'⎕wi'*zMatches' 'The cat is out and the cats are gray' 'cat' \r\n 1  4 3 cat\r\n 1 23 3 cat\r\n")]
        public object zMatches(object value)
        {
            MatchCollection match;
            if (value is string[])
            {
                var val = (string[])value;
                // Regex.Matches returns a lazily evaluated MatchCollection, so the actual
                // searching, and any timeout, happens when Converters.MatchCollectionToObject
                // walks it.
                match = Regex.Matches(val[0], val[1]);
            }
            else if (value is object[])
            {
                var val = (object[])value;
                // The length rules are the same as in zIsMatch; unsupported shapes return an empty
                // two-dimensional array instead of a converted collection.
                if (val.Length == 3) match = Regex.Matches((string)val[0], (string)val[1], (RegexOptions)(int)val[2]);
                else if (val.Length == 4) match = Regex.Matches((string)val[0], (string)val[1], (RegexOptions)(int)val[2], Converters.DoubleToTimeSpan(Convert.ToDouble(val[3])));
                else return new object[4, 0];
            }
            else return new object[4, 0];
            return Converters.MatchCollectionToObject(match);
        }

        [Display(Name = "zNextMatch", Description = "\r\nSyntax:  match←'obj'⎕wi'*zNextMatch'\r\nReturns information about the nextmatch in the searched string\r\nmatch: a nested vector\r\n        [1]= success (1 or 0)\r\n        [2]= match index\r\n        [3]= match Length \r\n        [4]= match.Value\r\nExample:\r\n       'rr'⎕wi'*Create' 'znetRegex'\r\n       'rr'⎕wi'*zMatch' 'The cat is out and the cats are gray' 'cat'\r\n 1 4 3 cat\r\n       'rr'⎕wi'*zNextMatch'\r\n  1 23 3 cat\r\n")]
        public object zNextMatch()
        {
            // Reads the static Converters.nextMatch, which is shared by every zRegex instance, so
            // it must hold a Match before this call or a NullReferenceException follows. At the
            // end of the input NextMatch returns a failed match rather than null, and that failed
            // match is converted like any other.
            Match match = Converters.nextMatch.NextMatch();
            if (match != null) return Converters.MatchToObject(match);
            else return new object[0];
        }

        [Display(Name = "zReplace", Description = "\r\nSyntax:  string←'obj'⎕wi'*zReplace'searchString pattern stringReplacement {options {timeout}}\r\nsearchString:  the string to be searched\r\npattern:  the Regular Expression pattern to use\r\nstringReplacement:  the replacement string to replace matches\r\noptions:  (optional) a combination of the following RegexOptions:\r\n          RegexOptions.None = 0\r\n          RegexOptions.IgnoreCase = 1\r\n          RegexOptions.Multiline = 2\r\n          RegexOptions.ExplicitCapture = 4\r\n          RegexOptions.Compiled = 8\r\n          RegexOptions.Singleline = 16\r\n          RegexOptions.IgnorePatternWhitespace = 32\r\n          RegexOptions.RightToLeft = 64\r\n          RegexOptions.ECMAScript = 256\r\n          RegexOptions.CultureInvariant = 512\r\ntimeout:  (optional) the timeout in seconds\r\nstring:  the original string where matches have been replaced\r\nExample:\r\n       'rr'⎕wi'*Create' 'znetRegex'\r\n       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'cat' 'dog'\r\n  The dog is out and the dogs are gray\r\n       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'Cat' 'Dog'\r\n  The cat is out and the cats are gray\r\n       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'Cat' 'Dog' 1\r\n  The Dog is out and the Dogs are gray\r\n")]
        public object zReplace(object value)
        {
            if (value is string[])
            {
                var val = (string[])value;
                // The replacement string supports Regex substitutions such as $1 and $&, so a
                // literal dollar sign in the replacement has to be written as $$.
                return Regex.Replace(val[0], val[1], val[2]);
            }
            else if (value is object[])
            {
                var val = (object[])value;
                // In the object[] form the options sit at index 3 and the timeout at index 4, one
                // place later than in the search methods because index 2 holds the replacement.
                if (val.Length == 4) return Regex.Replace((string)val[0], (string)val[1], (string)val[2], (RegexOptions)(int)val[3]);
                else if (val.Length == 5) return Regex.Replace((string)val[0], (string)val[1], (string)val[2], (RegexOptions)(int)val[3], Converters.DoubleToTimeSpan(Convert.ToDouble(val[4])));
                else return (string)val[0];
            }
            // An argument that is neither string[] nor object[] returns an empty string, not the
            // input.
            return "";
        }

        [Display(Name = "zSplit", Description = "\r\nSplits an input string into an array of substrings at the positions defined by a regular expression match.\r\nSyntax:  strings←'obj'⎕wi'*zSplit'searchString pattern {options {timeout}}\r\nsearchString:  the string to be searched\r\npattern:  the Regular Expression pattern to use\r\noptions:  (optional) a combination of the following RegexOptions:\r\n          RegexOptions.None = 0\r\n          RegexOptions.IgnoreCase = 1\r\n          RegexOptions.Multiline = 2\r\n          RegexOptions.ExplicitCapture = 4\r\n          RegexOptions.Compiled = 8\r\n          RegexOptions.Singleline = 16\r\n          RegexOptions.IgnorePatternWhitespace = 32\r\n          RegexOptions.RightToLeft = 64\r\n          RegexOptions.ECMAScript = 256\r\n          RegexOptions.CultureInvariant = 512\r\ntimeout:  (optional) the timeout in seconds\r\nstrings: a nested vector of strings split at matches\r\nExample:\r\n      'rr'⎕wi'*Create' 'znetRegex'\r\n      ]display 'rr'⎕wi'*zSplit' 'The cat is out and the cats are gray' 'cat' \r\n.→3---------------------------------.\r\n∣.→4--..→16-------------..→10-------.∣\r\n∣∣The  ∣∣ is out and the  ∣∣s are gray ∣∣\r\n∣'----''----------------''----------'∣\r\n'∊----------------------------------'\r\n")]
        public string[] zSplit(object value)
        {
            if (value is string[])
            {
                var val = (string[])value;
                // If the pattern contains capture groups, Regex.Split also puts the captured text
                // into the result between the pieces. The documented example gives three pieces
                // for 'cat', because the input contains that word twice.
                return Regex.Split(val[0], val[1]);
            }
            else if (value is object[])
            {
                var val = (object[])value;
                // The length rules are the same as in zIsMatch; other lengths return an empty
                // array.
                if (val.Length == 3) return Regex.Split((string)val[0], (string)val[1], (RegexOptions)(int)val[2]);
                else if (val.Length == 4) return Regex.Split((string)val[0], (string)val[1], (RegexOptions)(int)val[2], Converters.DoubleToTimeSpan(Convert.ToDouble(val[3])));
                else return new string[0];
            }
            return new string[0];
        }

        [Display(Name = "zReplaceLower", Description = "\r\nSyntax:  string←'obj'⎕wi'*zReplace'searchString pattern stringReplacement {options {timeout}}\r\nsearchString:  the string to be searched\r\npattern:  the Regular Expression pattern to use\r\nstringReplacement:  the replacement string to replace matches\r\noptions:  (optional) a combination of the following RegexOptions:\r\n          RegexOptions.None = 0\r\n          RegexOptions.IgnoreCase = 1\r\n          RegexOptions.Multiline = 2\r\n          RegexOptions.ExplicitCapture = 4\r\n          RegexOptions.Compiled = 8\r\n          RegexOptions.Singleline = 16\r\n          RegexOptions.IgnorePatternWhitespace = 32\r\n          RegexOptions.RightToLeft = 64\r\n          RegexOptions.ECMAScript = 256\r\n          RegexOptions.CultureInvariant = 512\r\ntimeout:  (optional) the timeout in seconds\r\nstring:  the original string where matches have been replaced\r\nExample:\r\n       'rr'⎕wi'*Create' 'znetRegex'\r\n       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'cat' 'dog'\r\n  The dog is out and the dogs are gray\r\n       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'Cat' 'Dog'\r\n  The cat is out and the cats are gray\r\n       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'Cat' 'Dog' 1\r\n  The Dog is out and the Dogs are gray\r\n")]
        public object zReplaceLower(object value)
        {
            if (value is string[])
            {
                var val = (string[])value;
                // A MatchEvaluator replaces each match with Lower's result, so no replacement
                // string is read from the arguments.
                return Regex.Replace(val[0], val[1], new MatchEvaluator(Lower));
            }
            else if (value is object[])
            {
                var val = (object[])value;
                // The object[] layout matches zReplace, with options at index 3 and the timeout at
                // index 4, so index 2 is skipped and its value is never used. Callers can
                // therefore reuse the argument vector they build for zReplace.
                if (val.Length == 4) return Regex.Replace((string)val[0], (string)val[1], new MatchEvaluator(Lower), (RegexOptions)(int)val[3]);
                else if (val.Length == 5) return Regex.Replace((string)val[0], (string)val[1], new MatchEvaluator(Lower), (RegexOptions)(int)val[3], Converters.DoubleToTimeSpan(Convert.ToDouble(val[4])));
                else return (string)val[0];
            }
            return "";
        }

        [Display(Name = "zReplaceUpper", Description = "\r\nSyntax:  string←'obj'⎕wi'*zReplace'searchString pattern stringReplacement {options {timeout}}\r\nsearchString:  the string to be searched\r\npattern:  the Regular Expression pattern to use\r\nstringReplacement:  the replacement string to replace matches\r\noptions:  (optional) a combination of the following RegexOptions:\r\n          RegexOptions.None = 0\r\n          RegexOptions.IgnoreCase = 1\r\n          RegexOptions.Multiline = 2\r\n          RegexOptions.ExplicitCapture = 4\r\n          RegexOptions.Compiled = 8\r\n          RegexOptions.Singleline = 16\r\n          RegexOptions.IgnorePatternWhitespace = 32\r\n          RegexOptions.RightToLeft = 64\r\n          RegexOptions.ECMAScript = 256\r\n          RegexOptions.CultureInvariant = 512\r\ntimeout:  (optional) the timeout in seconds\r\nstring:  the original string where matches have been replaced\r\nExample:\r\n       'rr'⎕wi'*Create' 'znetRegex'\r\n       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'cat' 'dog'\r\n  The dog is out and the dogs are gray\r\n       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'Cat' 'Dog'\r\n  The cat is out and the cats are gray\r\n       'rr'⎕wi'*zReplace' 'The cat is out and the cats are gray' 'Cat' 'Dog' 1\r\n  The Dog is out and the Dogs are gray\r\n")]
        public object zReplaceUpper(object value)
        {
            if (value is string[])
            {
                var val = (string[])value;
                // Same dispatch as zReplaceLower, but each match is replaced with Upper's result.
                return Regex.Replace(val[0], val[1], new MatchEvaluator(Upper));
            }
            else if (value is object[])
            {
                var val = (object[])value;
                // As in zReplaceLower, index 2 is present only to keep the zReplace layout and is
                // never read.
                if (val.Length == 4) return Regex.Replace((string)val[0], (string)val[1], new MatchEvaluator(Upper), (RegexOptions)(int)val[3]);
                else if (val.Length == 5) return Regex.Replace((string)val[0], (string)val[1], new MatchEvaluator(Upper), (RegexOptions)(int)val[3], Converters.DoubleToTimeSpan(Convert.ToDouble(val[4])));
                else return (string)val[0];
            }
            return "";
        }

        /// <summary>
        /// String.ToLower uses the current culture; for example, "Cat" becomes "cat", but under a
        /// Turkish culture "I" becomes a dotless "ı".
        /// </summary>
        static string Lower(Match m) { return m.Value.ToLower(); }
        /// <summary>
        /// String.ToUpper is also culture-sensitive; for example, "cat" becomes "CAT", and under a
        /// Turkish culture "i" becomes a dotted "İ".
        /// </summary>
        static string Upper(Match m) { return m.Value.ToUpper(); }

        #endregion
    }
}
