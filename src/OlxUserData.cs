using System.Diagnostics;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;

namespace Obsalin
{
	/// <summary>
	/// Property names match the marketplace's JSON keys, which Newtonsoft.Json binds by name, so
	/// renaming one leaves it at its default. Backing fields are hidden from the debugger so each
	/// value shows once, under its property.
	/// </summary>
	public class OlxUserData
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string os;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool ot;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool ou;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int ov;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserImages[] ow;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool ox;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool oy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool oz;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pa;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object pb;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pc;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool pd;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pe;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxShowroomAddress pf;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pg;

		public string about
		{
			get
			{
				return os;
			}
			set
			{
				os = value;
			}
		}

		/// <summary>
		/// A flag missing from the JSON deserializes as false, the same as an explicit false.
		/// </summary>
		public bool anonymous
		{
			get
			{
				return ot;
			}
			set
			{
				ot = value;
			}
		}

		public bool has_phone
		{
			get
			{
				return ou;
			}
			set
			{
				ou = value;
			}
		}

		/// <summary>
		/// An id outside the Int32 range makes deserialization throw.
		/// </summary>
		public int id
		{
			get
			{
				return ov;
			}
			set
			{
				ov = value;
			}
		}

		public OlxUserImages[] images
		{
			get
			{
				return ow;
			}
			set
			{
				ow = value;
			}
		}

		public bool is_banned
		{
			get
			{
				return ox;
			}
			set
			{
				ox = value;
			}
		}

		public bool is_business
		{
			get
			{
				return oy;
			}
			set
			{
				oy = value;
			}
		}

		public bool is_phone_visible
		{
			get
			{
				return oz;
			}
			set
			{
				oz = value;
			}
		}

		public string lang
		{
			get
			{
				return pa;
			}
			set
			{
				pa = value;
			}
		}

		/// <summary>
		/// Typed as object, so this holds whatever JSON token arrived (such as a JObject or JArray)
		/// or null; readers must check its type.
		/// </summary>
		public object locations
		{
			get
			{
				return pb;
			}
			set
			{
				pb = value;
			}
		}

		public string name
		{
			get
			{
				return pc;
			}
			set
			{
				pc = value;
			}
		}

		public bool name_provided
		{
			get
			{
				return pd;
			}
			set
			{
				pd = value;
			}
		}

		public string phone
		{
			get
			{
				return pe;
			}
			set
			{
				pe = value;
			}
		}

		/// <summary>
		/// Null when the key is absent or null in the JSON.
		/// </summary>
		public OlxShowroomAddress showroom_address
		{
			get
			{
				return pf;
			}
			set
			{
				pf = value;
			}
		}

		public string verification_status
		{
			get
			{
				return pg;
			}
			set
			{
				pg = value;
			}
		}
	}
}
