/*
 * Wraps one System.TimeSpan value in a COM-visible class so a host that cannot handle TimeSpan
 * directly can read and work on it. The wrapped value lives in a private field. It is zero after
 * construction and is replaced only by zTimeSpanConstructor and zInit. The z-prefixed members
 * forward to the matching TimeSpan members, and methods that take or return a time span pass a
 * double through the Converters helpers instead. MainProps and zDoc give the host member names and
 * per-member documentation for discovery at run time.
 */
namespace WELROFEN.zObjects
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.InteropServices;

	[Guid("910259B2-84A4-480C-B68A-6D6FF56E2096")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces(typeof(IzTimeSpanEvents))]
	public class zTimeSpan : IzTimeSpan
	{
		public const string ClassId = "910259B2-84A4-480C-B68A-6D6FF56E2096";
		public const string InterfaceId = "A232B561-681C-4586-9F39-9C47780CD255";
		public const string EventsId = "E898668C-EE07-4D6A-927F-FF783CFBA074";
		
		/// <summary>
		/// The wrapped value that every instance member reads; only zTimeSpanConstructor and zInit
		/// assign it.
		/// </summary>
		private System.TimeSpan obj;
	
		public zTimeSpan()
		{
			// Construction goes through the public reset method, so building an instance and a
			// later reset to zero follow the same path.
			zTimeSpanConstructor();
		}
		
		/// <summary>
		/// zDays through zSeconds return components of the value, while the zTotal properties give
		/// the whole span in one unit; for 1 day 6 hours, zHours is 6 but zTotalHours is 30.
		/// </summary>
		public int zDays { get { return obj.Days; } }
		public int zHours { get { return obj.Hours; } }
		public int zMilliseconds { get { return obj.Milliseconds; } }
		public int zMinutes { get { return obj.Minutes; } }
		public int zSeconds { get { return obj.Seconds; } }
		/// <summary>
		/// Ticks is a 64-bit count and reaches the host as a double through Converters.
		/// </summary>
		public double zTicks { get { return Converters.Int64ToDouble(obj.Ticks); } }
		public double zTotalDays { get { return obj.TotalDays; } }
		public double zTotalHours { get { return obj.TotalHours; } }
		public double zTotalMilliseconds { get { return obj.TotalMilliseconds; } }
		public double zTotalMinutes { get { return obj.TotalMinutes; } }
		public double zTotalSeconds { get { return obj.TotalSeconds; } }


		/// <summary>
		/// Needed for dynamic typing; allows to fetch all the properties and methods which are specific to the current class, ie not inherited from Object
		/// </summary>
		public object MainProps
		{ 
			get 	
			{
				// These names carry no z prefix, while the names added from CustomProps and
				// CustomMethods do, so the returned lists mix both forms.
				string props = 	"Days,Hours,Milliseconds,Minutes,Seconds,Ticks,TotalDays,TotalHours,TotalMilliseconds,TotalMinutes,TotalSeconds";
				string methods = "Add,Compare,CompareTo,CompareTo_2,Duration,FromDays,FromHours,FromMilliseconds,FromMinutes,FromSeconds,FromTicks,Negate,op_Addition,op_Equality,op_GreaterThan,op_GreaterThanOrEqual,op_Inequality,op_LessThan"+
					",op_LessThanOrEqual,op_Subtraction,op_UnaryNegation,op_UnaryPlus,Parse,Subtract";
				// Splitting the empty string yields one empty element, so the events list returned
				// holds a single empty string.
				string events = "";
				string[] custProps = CustomProps();
				string[] custMethods = CustomMethods();
				// Union drops duplicate names and OrderBy sorts each list, giving three sorted
				// arrays with no repeats, in the order properties, methods, events.
				string[] 	ps = props.Split(',').Union(custProps).OrderBy(x=> x).ToArray(),
							ms = methods.Split(',').Union(custMethods).OrderBy(x=> x).ToArray(),
							es = events.Split(',').Distinct().OrderBy(x=> x).ToArray();
				return new object[] {ps, ms, es} ;
			}
		}

		
		#region Methods

		public double zAdd(double ts)
		{
			return Converters.TimeSpanToDouble(obj.Add(Converters.DoubleToTimeSpan(ts)));

		}

		public int zCompare(double t1, double t2)
		{
			return TimeSpan.Compare(Converters.DoubleToTimeSpan(t1), Converters.DoubleToTimeSpan(t2));

		}

		/// <summary>
		/// TimeSpan.CompareTo(object) returns 1 for null and throws ArgumentException when value is
		/// not a TimeSpan.
		/// </summary>
		public int zCompareTo(object value)
		{
			return obj.CompareTo(value);

		}

		public int zCompareTo(double value)
		{
			return obj.CompareTo(Converters.DoubleToTimeSpan(value));

		}

		public double zDuration()
		{
			return Converters.TimeSpanToDouble(obj.Duration());

		}

		/// <summary>
		/// Returns false for null or for any value that is not a TimeSpan.
		/// </summary>
		public bool zEquals(object value)
		{
			return obj.Equals(value);

		}

		/// <summary>
		/// The parameter shadows the field, hence this.obj for the wrapped value.
		/// </summary>
		public bool zEquals(double obj)
		{
			return this.obj.Equals(Converters.DoubleToTimeSpan(obj));

		}

		public bool zEquals(double t1, double t2)
		{
			return TimeSpan.Equals(Converters.DoubleToTimeSpan(t1), Converters.DoubleToTimeSpan(t2));

		}

		public double zFromDays(double value)
		{
			return Converters.TimeSpanToDouble(TimeSpan.FromDays(value));

		}

		public double zFromHours(double value)
		{
			return Converters.TimeSpanToDouble(TimeSpan.FromHours(value));

		}

		public double zFromMilliseconds(double value)
		{
			return Converters.TimeSpanToDouble(TimeSpan.FromMilliseconds(value));

		}

		public double zFromMinutes(double value)
		{
			return Converters.TimeSpanToDouble(TimeSpan.FromMinutes(value));

		}

		public double zFromSeconds(double value)
		{
			return Converters.TimeSpanToDouble(TimeSpan.FromSeconds(value));

		}

		/// <summary>
		/// The tick count arrives as a double and is turned into an Int64 before FromTicks.
		/// </summary>
		public double zFromTicks(double value)
		{
			return Converters.TimeSpanToDouble(TimeSpan.FromTicks(Converters.DoubleToInt64(value)));

		}

		public int zGetHashCode()
		{
			return obj.GetHashCode();

		}

		public double zNegate()
		{
			return Converters.TimeSpanToDouble(obj.Negate());

		}

		/// <summary>
		/// TimeSpan.Parse(string) follows the current culture, unlike zParseExact, which uses the
		/// invariant culture.
		/// </summary>
		public double zParse(string s)
		{
			return Converters.TimeSpanToDouble(TimeSpan.Parse(s));

		}

		public double zSubtract(double ts)
		{
			return Converters.TimeSpanToDouble(obj.Subtract(Converters.DoubleToTimeSpan(ts)));

		}

		public string zToString()
		{
			return obj.ToString();

		}

		public string zToString(string format)
		{
			return obj.ToString(format);

		}

		public void zTimeSpanConstructor()
		{
			// new TimeSpan() is zero ticks, so the instance starts as an empty span.
			obj = new System.TimeSpan();
		
		}

		[System.ComponentModel.DataAnnotations.Display(Name = "zDoc", Description = @"
Syntax: documentation←'obj'⎕wi'*zDoc'element
Retrieve the documentation for the specified element
element:  a case sensitive property, method or event name (without the z prefix)
documentation:  an nested vector of strings containing the element documentation
")]
		public string[] zDoc(string element)
		{
			// Gathers the System.TimeSpan descriptions for the name in the order property, method,
			// event, concatenated into one array.
			zGenerate gen = new zGenerate();
			List<string> doc = new List<string>();
			doc.AddRange(gen.GetPropertyDescription("System.TimeSpan", element));
			doc.AddRange(gen.GetMethodDescription("System.TimeSpan", element));
			doc.AddRange(gen.GetEventDescription("System.TimeSpan", element));
			return doc.ToArray();
		}

		/// <summary>
		/// zInit initializes a TimeSpan object from a number whose digits are read as d:hh:mm:ss.fff
		/// </summary>
		/// <param name="value">a double whose digits give days, hours, minutes, seconds and milliseconds</param>
		public void zInit(double value)
		{
			// The custom numeric format lays the number's digits out as d:hh:mm:ss.fff before
			// parsing: 1020304.005 becomes 1:02:03:04.005, which is 1 day, 2 hours, 3 minutes, 4
			// seconds and 5 ms. Digits beyond seven integer places all land in the days field, and
			// fractions past three places are rounded. An hour pair above 23, or a minute or
			// second pair above 59, makes Parse throw OverflowException.
			obj = TimeSpan.Parse(value.ToString("0:00:00:00.000", System.Globalization.CultureInfo.InvariantCulture), System.Globalization.CultureInfo.InvariantCulture);
			

		}

		public double zParseExact(string input, string format)
		{
			// The invariant culture keeps the result independent of the machine's regional
			// settings.
			return Converters.TimeSpanToDouble(TimeSpan.ParseExact(input, format, System.Globalization.CultureInfo.InvariantCulture));

		}

		private string[] CustomProps()
		{
			return new string[]{};
		}

		private string[] CustomMethods()
		{
			// These names are merged into the method list returned by MainProps.
			return new string[] {"zDoc", "zInit", "zParseExact" };
		}
        #endregion
    }
}
