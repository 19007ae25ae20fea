using System.Diagnostics;
namespace Obsalin
{
    public class AppSettings
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string bo;
		

        public string PhoneFormat
        {
            get
            {
                return bo;
            }
            set
            {
                bo = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string bp;

        public string FilterPhoneInitial
        {
            get
            {
                return bp;
            }
            set
            {
                bp = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string bq;

        
		
        public string Username
        {
            get
            {
                return bq;
            }
            set
            {
                bq = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string br;

        public string Password
        {
            get
            {
                return br;
            }
            set
            {
                br = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool bs;

        public bool IsSaveOnlyHasPhone
        {
            get
            {
                return bs;
            }
            set
            {
                bs = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bt;

        public int IntervalListMin
        {
            get
            {
                return bt;
            }
            set
            {
                bt = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bu;

        public int IntervalListMax
        {
            get
            {
                return bu;
            }
            set
            {
                bu = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bv;

        public int IntervalNextPageMin
        {
            get
            {
                return bv;
            }
            set
            {
                bv = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bw;

        public int IntervalNextPageMax
        {
            get
            {
                return bw;
            }
            set
            {
                bw = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bx;

        public int IntervalDetailMin
        {
            get
            {
                return bx;
            }
            set
            {
                bx = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int bz;

        public int IntervalDetailMax
        {
            get
            {
                return bz;
            }
            set
            {
                bz = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ca;

        public string FilterUrls
        {
            get
            {
                return ca;
            }
            set
            {
                ca = value;
            }
        }

        public AppSettings()
        {
			PhoneFormat = global::Module1.SERT("", 1427024163);
            FilterPhoneInitial = global::Module1.SERT("薼薱薽薱薳", 478053770);
            Username = "";
            Password = "";
            IsSaveOnlyHasPhone = false;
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
    public class CarsuqUser
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CarsuqUserData cb;

        public CarsuqUserData data
        {
            get
            {
                return cb;
            }
            set
            {
                cb = value;
            }
        }
    }
}

namespace Obsalin
{
    public class CarsuqUserData
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cc;

        public string about
        {
            get
            {
                return cc;
            }
            set
            {
                cc = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool cd;

        public bool anonymous
        {
            get
            {
                return cd;
            }
            set
            {
                cd = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ce;

        public bool has_phone
        {
            get
            {
                return ce;
            }
            set
            {
                ce = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int cf;

        public int id
        {
            get
            {
                return cf;
            }
            set
            {
                cf = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CarsuqUserImages[] cg;

        public CarsuqUserImages[] images
        {
            get
            {
                return cg;
            }
            set
            {
                cg = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ch;

        public bool is_banned
        {
            get
            {
                return ch;
            }
            set
            {
                ch = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool ci;

        public bool is_business
        {
            get
            {
                return ci;
            }
            set
            {
                ci = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool cj;

        public bool is_phone_visible
        {
            get
            {
                return cj;
            }
            set
            {
                cj = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string ck;

        public string lang
        {
            get
            {
                return ck;
            }
            set
            {
                ck = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private object cl;

        public object locations
        {
            get
            {
                return cl;
            }
            set
            {
                cl = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cm;

        public string name
        {
            get
            {
                return cm;
            }
            set
            {
                cm = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool cn;

        public bool name_provided
        {
            get
            {
                return cn;
            }
            set
            {
                cn = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string co;

        public string phone
        {
            get
            {
                return co;
            }
            set
            {
                co = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CarsuqShowroomAddress cp;

        public CarsuqShowroomAddress showroom_address
        {
            get
            {
                return cp;
            }
            set
            {
                cp = value;
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string cq;

        public string verification_status
        {
            get
            {
                return cq;
            }
            set
            {
                cq = value;
            }
        }
    }
}
