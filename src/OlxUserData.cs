/*
 * Holds one user's profile as plain get/set properties over private fields, with no validation or
 * logic between them. It links to the other types by reference: images holds an array of
 * OlxUserImages and showroom_address a single OlxShowroomAddress, and either may stay null.
 * DebuggerBrowsable(Never) hides the backing fields from the debugger, so only the properties
 * show.
 */
using System.Diagnostics;
using System.Runtime.Remoting.Contexts;
using System.Runtime.Remoting.Messaging;

namespace Obsalin
{
	public class OlxUserData
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _about;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _anonymous;

		/// <summary>
		/// phone, has_phone and is_phone_visible are set independently and nothing keeps them
		/// consistent, so a true has_phone does not imply that phone is non-null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _has_phone;

		/// <summary>
		/// The user id is an int while OlxUserImages.id is a long, so an image id cannot be
		/// assigned here without an explicit narrowing conversion.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _id;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxUserImages[] _images;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _is_banned;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _is_business;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _is_phone_visible;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _lang;

		/// <summary>
		/// Typed as object, so any value is accepted; readers must test its runtime type before
		/// using it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private object _locations;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _name_provided;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _phone;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private OlxShowroomAddress _showroom_address;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _verification_status;

		public string about
		{
			get
			{
				return _about;
			}
			set
			{
				_about = value;
			}
		}

		public bool anonymous
		{
			get
			{
				return _anonymous;
			}
			set
			{
				_anonymous = value;
			}
		}

		public bool has_phone
		{
			get
			{
				return _has_phone;
			}
			set
			{
				_has_phone = value;
			}
		}

		public int id
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		public OlxUserImages[] images
		{
			get
			{
				return _images;
			}
			// The setter stores the array reference itself, so later changes the caller makes to
			// that array show through this property.
			set
			{
				_images = value;
			}
		}

		public bool is_banned
		{
			get
			{
				return _is_banned;
			}
			set
			{
				_is_banned = value;
			}
		}

		public bool is_business
		{
			get
			{
				return _is_business;
			}
			set
			{
				_is_business = value;
			}
		}

		public bool is_phone_visible
		{
			get
			{
				return _is_phone_visible;
			}
			set
			{
				_is_phone_visible = value;
			}
		}

		public string lang
		{
			get
			{
				return _lang;
			}
			set
			{
				_lang = value;
			}
		}

		public object locations
		{
			get
			{
				return _locations;
			}
			set
			{
				_locations = value;
			}
		}

		public string name
		{
			get
			{
				return _name;
			}
			set
			{
				_name = value;
			}
		}

		public bool name_provided
		{
			get
			{
				return _name_provided;
			}
			set
			{
				_name_provided = value;
			}
		}

		public string phone
		{
			get
			{
				return _phone;
			}
			set
			{
				_phone = value;
			}
		}

		public OlxShowroomAddress showroom_address
		{
			get
			{
				return _showroom_address;
			}
			set
			{
				_showroom_address = value;
			}
		}

		public string verification_status
		{
			get
			{
				return _verification_status;
			}
			set
			{
				_verification_status = value;
			}
		}
	}
}
