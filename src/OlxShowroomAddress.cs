using System.Diagnostics;

namespace Obsalin
{
	public class OlxShowroomAddress
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pl;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pm;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string po;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pp;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pq;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string ps;

		/// <summary>
		/// Capitalized unlike its siblings. Newtonsoft.Json still matches a lower-case key when
		/// reading, but writes "Pincode" as spelled here.
		/// </summary>
		public string Pincode
		{
			get
			{
				return pl;
			}
			set
			{
				pl = value;
			}
		}

		public string addressLine1
		{
			get
			{
				return pm;
			}
			set
			{
				pm = value;
			}
		}

		public string addressLine2
		{
			get
			{
				return pn;
			}
			set
			{
				pn = value;
			}
		}

		public string locality
		{
			get
			{
				return po;
			}
			set
			{
				po = value;
			}
		}

		public string city
		{
			get
			{
				return pp;
			}
			set
			{
				pp = value;
			}
		}

		public string state
		{
			get
			{
				return pq;
			}
			set
			{
				pq = value;
			}
		}

		/// <summary>
		/// Coordinates stay as text, so no number format is checked here. Converting them, and
		/// choosing the culture for the decimal separator, is left to the caller.
		/// </summary>
		public string latitude
		{
			get
			{
				return pr;
			}
			set
			{
				pr = value;
			}
		}

		public string longitude
		{
			get
			{
				return ps;
			}
			set
			{
				ps = value;
			}
		}
	}
}
