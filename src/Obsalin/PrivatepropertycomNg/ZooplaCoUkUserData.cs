using Obsalin.CustomControl;
using Obsalin.Extension;
using Obsalin.Interfaces;
using Obsalin.Models;
using Obsalin.Resources;
using Obsalin.Utils;

namespace Obsalin
{
    /// <summary>
    /// With no constructor declared, a new instance starts from default values: strings, images,
    /// locations and showroom_address are null, every bool is false and id is 0. Code reading a
    /// partly filled object cannot tell these defaults apart from values that were assigned on
    /// purpose.
    /// </summary>
    public  class ZooplaCoUkUserData
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _about;

        /// <summary>
        /// The flags are plain bools, not nullable. A flag that was never set and one explicitly
        /// set to false therefore look the same.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _anonymous;

        /// <summary>
        /// has_phone, is_phone_visible and phone are stored independently. has_phone can be false
        /// while phone holds a number, and is_phone_visible can be true while phone is null, so
        /// each reader decides which value to trust.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _hasPhone;

        /// <summary>
        /// The user id is a 32-bit int with a maximum of 2,147,483,647, while
        /// ZooplaCoUkUserImages.id is a 64-bit long. An image id such as 3,000,000,000 fits its own
        /// field but could not be held here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;

        /// <summary>
        /// The array is stored and returned as the same reference, so later changes a caller makes
        /// to its elements show through this object. The array may be null or empty, so a loop over
        /// images must check for null first.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ZooplaCoUkUserImages[] _images;

        /// <summary>
        /// Setting is_banned or is_business triggers nothing in this class; the setter only records
        /// the value.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isBanned;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isBusiness;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _isPhoneVisible;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _lang;

        /// <summary>
        /// Typed as object, this field accepts a value of any type, or null. A reader must test the
        /// runtime type before casting, because a wrong explicit cast throws InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private object _locations;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _name;

        /// <summary>
        /// name_provided is a separate flag from name. A non-null name with name_provided false, or
        /// the reverse, can be stored and is not reconciled here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _nameProvided;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _phone;

        /// <summary>
        /// The nested address stays null unless it is assigned. Reading showroom_address.city
        /// without a null check throws NullReferenceException.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private ZooplaCoUkShowroomAddress _showroomAddress;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _verificationStatus;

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

        /// <summary>
        /// Several property names use underscores, for example has_phone and is_banned, while their
        /// backing fields use camel case. The property name is the one other code sees, so renaming
        /// a property changes the public member and every caller that uses it.
        /// </summary>
        public bool has_phone
        {
            get
            {
                return _hasPhone;
            }
            set
            {
                _hasPhone = value;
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

        public ZooplaCoUkUserImages[] images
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

        public bool is_banned
        {
            get
            {
                return _isBanned;
            }
            set
            {
                _isBanned = value;
            }
        }

        public bool is_business
        {
            get
            {
                return _isBusiness;
            }
            set
            {
                _isBusiness = value;
            }
        }

        public bool is_phone_visible
        {
            get
            {
                return _isPhoneVisible;
            }
            set
            {
                _isPhoneVisible = value;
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
                return _nameProvided;
            }
            set
            {
                _nameProvided = value;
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

        public ZooplaCoUkShowroomAddress showroom_address
        {
            get
            {
                return _showroomAddress;
            }
            set
            {
                _showroomAddress = value;
            }
        }

        public string verification_status
        {
            get
            {
                return _verificationStatus;
            }
            set
            {
                _verificationStatus = value;
            }
        }
        /// <summary>
        /// Sixty-two static Marker methods each return a fixed 32-character literal, ignore
        /// instance state and can be called without an object. Each class has its own Marker01:
        /// this one returns a different string from ZooplaCoUkShowroomAddress.Marker01, so calls
        /// must name the class.
        /// </summary>
        public static string Marker01() { return "e61fb8efb2cf59351df3e1c5ed6dcc15";}
        public static string Marker02() { return "e4a1eec92e6c3cc64c5975a24065ee53";}
        public static string Marker03() { return "bbfcb6914655b82ffeeb8bc0764b8cf5";}
        public static string Marker04() { return "e57b1a1e610bc2c7467593b3db376087";}
        public static string Marker05() { return "b4e02c88c09a1f0c06704ff1405539bb";}
        public static string Marker06() { return "c7622f377b600d77ee8f2368f84256e4";}
        public static string Marker07() { return "e4134e7b2b23ea6b401672b53e047faa";}
        public static string Marker08() { return "e6a1ed72038a7abeb328f7ba70ec2ae4";}
        public static string Marker09() { return "a929e1e4bb52e66e91df7b0051000479";}
        public static string Marker10() { return "e38ca0eeb3bf84afecbcc2ddbc60608f";}
        public static string Marker11() { return "f5c46b68938e94866492e6eb0f69780a";}
        public static string Marker12() { return "e7277c23738e90c200a35301feaa0e33";}
        public static string Marker13() { return "e3ae6dd3af8aa09eeba83cbd543a24b4";}
        public static string Marker14() { return "fe665e093c77fe6ba0d74bd48fb7c528";}
        public static string Marker15() { return "f8bff5c17107f906cdae8284714c6ea1";}
        public static string Marker16() { return "f69bb10b1695fd90fb8a02cfcc42afcb";}
        public static string Marker17() { return "e34bec196b50d38ddf596e7ee4cec973";}
        public static string Marker18() { return "f266cedac1e0842bbe6079f65106a908";}
        public static string Marker19() { return "b2033584c9aba17780907670e215797e";}
        public static string Marker20() { return "e8bc7eaab7022b2e0bad9b7c7f94dfa3";}
        public static string Marker21() { return "f0b2ea63d63a53dfffaf2a571114ff75";}
        public static string Marker22() { return "ee44ed6fde179be636718f6c6453cfa5";}
        public static string Marker23() { return "db03d820e18a62f4869f74868fb0665b";}
        public static string Marker24() { return "ea655cd9ad1ac96fe534212399e0cbcb";}
        public static string Marker25() { return "ea72e4a8f3a2e39363d4fbe1e72e96a4";}
        public static string Marker26() { return "d35bcb96608ea6b9292199a70c63e95f";}
        public static string Marker27() { return "e0432faefe0e05547d1dc079012cc3e2";}
        public static string Marker28() { return "f11c8f4fb01b29290d22595f7a7991f5";}
        public static string Marker29() { return "edadaebed388e620f9c926eeee12c37e";}
        public static string Marker30() { return "cbe26b67b22c051d14f3753659d6da53";}
        public static string Marker31() { return "e8a4484e77a4635feff444c5e628c726";}
        public static string Marker32() { return "edefa9cec5b77cf84347f4b9bf3a14af";}
        public static string Marker33() { return "e10e7de49f9cdde8802e6418e80aaabd";}
        public static string Marker34() { return "bc7ba3e4a1bcf312801aa413d0622874";}
        public static string Marker35() { return "e612990c8fde60ad6cdc2a0b0f76cb0f";}
        public static string Marker36() { return "dd749d8e9c35b2e20ad91deaf71c181b";}
        public static string Marker37() { return "e38a43f17831cc46afb0ce045559675e";}
        public static string Marker38() { return "eb5fb042c4fbe6edbd39f2fe69efc6e1";}
        public static string Marker39() { return "ec781ec060ce40d78ce7136548bf1543";}
        public static string Marker40() { return "fbfa946a3d4bd042e5a6fc8cb4600235";}
        public static string Marker41() { return "e873deef36476947bb94edbf9b97fbaf";}
        public static string Marker42() { return "ebbcab8309a9a68b42edf283330f55e5";}
        public static string Marker43() { return "e6d8d876d5ad9be344936e439961dd61";}
        public static string Marker44() { return "c7cdad54346829e7f82408b2b9cedc8b";}
        public static string Marker45() { return "ee3894dc271d7597c0f1772358f214ce";}
        public static string Marker46() { return "bdf6b0b159ae86952a1d0f83c5129bf6";}
        public static string Marker47() { return "ea455b2258ad29b1f2743e322711cd33";}
        public static string Marker48() { return "f3cf9fcd83bb5dbe7b590a0d1535f288";}
        public static string Marker49() { return "e4379accb0cafc98e19f0178fb831715";}
        public static string Marker50() { return "a039f853d531e8179cc8eacfb4f63a1b";}
        public static string Marker51() { return "b2dc9258c1afcbb39e83aaf240618511";}
        public static string Marker52() { return "ef5e78cd3f32e62e18b166678a7882a5";}
        public static string Marker53() { return "e0cf146b82c7d808021cdbecef1cf2f6";}
        public static string Marker54() { return "ebc03cb193b5205c31a11eea3077be0f";}
        public static string Marker55() { return "e32cdf54b09289e003648c5a37fe76bd";}
        public static string Marker56() { return "a7da600cb0d620ce1cfef00b372c2844";}
        public static string Marker57() { return "d1439178d4f0a516ba4b6a036cdbd25b";}
        public static string Marker58() { return "e2e1013ffcd9ee295a3fb1d60e10e833";}
        public static string Marker59() { return "eae6fac763edc88cef831f2be1bf9399";}
        public static string Marker60() { return "e2d231ac13fad81e09871b6ee68e481e";}
        public static string Marker61() { return "ed6c943aa04e2893f41e46fe20eca20f";}
        public static string Marker62() { return "e0b9aa0c6b7e4a9a6d473b4a3b13c475";}
    }
}
