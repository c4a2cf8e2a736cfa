using System.Diagnostics;

namespace Obsalin
{
	/// <summary>
	/// Element of OlxUserData.images, bound by the same name-to-key rule.
	/// </summary>
	public class OlxUserImages
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string ph;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int pi;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private long pj;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pk;

		public string external_id
		{
			get
			{
				return ph;
			}
			set
			{
				ph = value;
			}
		}

		public int height
		{
			get
			{
				return pi;
			}
			set
			{
				pi = value;
			}
		}

		/// <summary>
		/// A long, so image ids beyond the Int32 range that OlxUserData.id accepts still
		/// deserialize.
		/// </summary>
		public long id
		{
			get
			{
				return pj;
			}
			set
			{
				pj = value;
			}
		}

		public string url
		{
			get
			{
				return pk;
			}
			set
			{
				pk = value;
			}
		}
	}
}
