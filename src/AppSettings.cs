/*
 * Holds the program's settings and a user-profile record, all as plain data with no behaviour.
 * AppSettings takes its defaults in its constructor: text options, login fields, a save flag and
 * three Min/Max interval pairs. CarsuqUser wraps one CarsuqUserData, and that holds a profile's
 * fields, including an array of CarsuqUserImages and a CarsuqShowroomAddress. Each property reads
 * and writes its own private field with no checks, so nothing here enforces ranges, non-null
 * values or consistency between fields. No call order is needed beyond construction, which fills
 * in the defaults.
 */
using System.Diagnostics;
namespace Obsalin
{
    public class AppSettings
    {
        /// <summary>
        /// Each backing field is hidden from debugger variable windows, so only the matching
        /// property shows there; both hold the same value.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _phoneFormat;
		

        /// <summary>
        /// The setter stores any value as given, including null; the initial value comes from the
        /// constructor.
        /// </summary>
        public string PhoneFormat
        {
            get
            {
                return _phoneFormat;
            }
            set
            {
                _phoneFormat = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _filterPhoneInitial;

        /// <summary>
        /// Like every property here, this is a direct pass-through to its field, so assigning it
        /// has no side effects.
        /// </summary>
        public string FilterPhoneInitial
        {
            get
            {
                return _filterPhoneInitial;
            }
            set
            {
                _filterPhoneInitial = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _username;

        
		
        /// <summary>
        /// Username and Password start as empty strings from the constructor, not null, so reading
        /// them before assignment still gives a non-null string.
        /// </summary>
        public string Username
        {
            get
            {
                return _username;
            }
            set
            {
                _username = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _password;

        /// <summary>
        /// The value is kept exactly as assigned, in a plain string field.
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }
            set
            {
                _password = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isSaveOnlyHasPhone;

        /// <summary>
        /// This starts false in the constructor and is stored with no further logic.
        /// </summary>
        public bool IsSaveOnlyHasPhone
        {
            get
            {
                return _isSaveOnlyHasPhone;
            }
            set
            {
                _isSaveOnlyHasPhone = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _intervalListMin;

        /// <summary>
        /// The constructor sets this pair to 1 and 5, so Min &lt;= Max holds by default. Neither
        /// setter compares the two, so code that assigns one of them must keep the pair ordered
        /// itself.
        /// </summary>
        public int IntervalListMin
        {
            get
            {
                return _intervalListMin;
            }
            set
            {
                _intervalListMin = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _intervalListMax;

        /// <summary>
        /// This is the upper bound of the list pair; negative or smaller-than-Min values are stored
        /// unchanged.
        /// </summary>
        public int IntervalListMax
        {
            get
            {
                return _intervalListMax;
            }
            set
            {
                _intervalListMax = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _intervalNextPageMin;

        /// <summary>
        /// This pair follows the same pattern as the list pair: 1 and 5 by default, with no
        /// ordering check on assignment.
        /// </summary>
        public int IntervalNextPageMin
        {
            get
            {
                return _intervalNextPageMin;
            }
            set
            {
                _intervalNextPageMin = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _intervalNextPageMax;

        public int IntervalNextPageMax
        {
            get
            {
                return _intervalNextPageMax;
            }
            set
            {
                _intervalNextPageMax = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _intervalDetailMin;

        /// <summary>
        /// This pair also defaults to 1 and 5, and any int is accepted.
        /// </summary>
        public int IntervalDetailMin
        {
            get
            {
                return _intervalDetailMin;
            }
            set
            {
                _intervalDetailMin = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _intervalDetailMax;

        public int IntervalDetailMax
        {
            get
            {
                return _intervalDetailMax;
            }
            set
            {
                _intervalDetailMax = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _filterUrls;

        /// <summary>
        /// The initial value comes from a Module1.SERT call in the constructor; the setter replaces
        /// it as given.
        /// </summary>
        public string FilterUrls
        {
            get
            {
                return _filterUrls;
            }
            set
            {
                _filterUrls = value;
            }
        }

        /// <summary>
        /// Every property gets a defined starting value here, so a freshly constructed instance has
        /// no null strings except any that Module1.SERT may return.
        /// </summary>
        public AppSettings()
        {
			// These three string defaults are the results of Module1.SERT calls, each passed a
			// string and a number; the constructor uses whatever it returns.
			PhoneFormat = global::Module1.SERT("", 1427024163);
            FilterPhoneInitial = global::Module1.SERT("薼薱薽薱薳", 478053770);
            // The empty strings here mean the login fields are set but blank until assigned.
            Username = "";
            Password = "";
            IsSaveOnlyHasPhone = false;
            // All three interval pairs start at the same range, 1 to 5; each Min is below its Max,
            // so the ordered-pair rule holds from construction.
            IntervalListMin = 1;
            IntervalListMax = 5;
            IntervalNextPageMin = 1;
            IntervalNextPageMax = 5;
            IntervalDetailMin = 1;
            IntervalDetailMax = 5;
			FilterUrls = global::Module1.SERT("", 76525624);
		}
    }
}

namespace Obsalin
{
    /// <summary>
    /// The wrapper has a single property, data, which is null until it is assigned.
    /// </summary>
    public class CarsuqUser
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CarsuqUserData _data;

        public CarsuqUserData data
        {
            get
            {
                return _data;
            }
            set
            {
                _data = value;
            }
        }
    }
}

namespace Obsalin
{
    /// <summary>
    /// Each property maps one profile field to a private field. The lower-case, underscore names
    /// are kept as written, so they must stay unchanged wherever code relies on them by name.
    /// </summary>
    public class CarsuqUserData
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _about;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _anonymous;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _has_phone;

        /// <summary>
        /// has_phone, is_phone_visible and phone are separate fields; nothing here keeps them in
        /// step, so a true flag does not guarantee a non-null phone.
        /// </summary>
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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CarsuqUserImages[] _images;

        /// <summary>
        /// The array is null until assigned, and it may also be empty, so code that iterates it
        /// should handle both cases.
        /// </summary>
        public CarsuqUserImages[] images
        {
            get
            {
                return _images;
            }
            set
            {
                _images = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _is_banned;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _is_business;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _is_phone_visible;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _lang;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object _locations;

        /// <summary>
        /// The field is typed object, so any value can be stored here; code that reads it must
        /// check the runtime type before using it.
        /// </summary>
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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _name_provided;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _phone;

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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CarsuqShowroomAddress _showroom_address;

        /// <summary>
        /// The nested address object is null until set, and reading it does not create one.
        /// </summary>
        public CarsuqShowroomAddress showroom_address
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
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _verification_status;

        /// <summary>
        /// The value is a free string; no set of allowed values is enforced here.
        /// </summary>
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
