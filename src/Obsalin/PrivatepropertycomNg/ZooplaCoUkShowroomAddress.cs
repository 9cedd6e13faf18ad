/*
 * Holds one address as eight mutable strings: a postal code, two address lines, locality, city,
 * state and a latitude/longitude pair. Each public property reads and writes its own private field
 * with no checks, conversion or change notification, so a value passes through exactly as set,
 * null included. ZooplaCoUkUserData reaches an instance through its showroom_address property, and
 * a new instance has every field null until something assigns it. Thirty-four static Marker
 * methods return fixed strings and touch no instance state.
 */
using Obsalin.CustomControl;
using Obsalin.Extension;
using Obsalin.Interfaces;
using Obsalin.Models;
using Obsalin.Resources;
using Obsalin.Utils;

namespace Obsalin
{
    /// <summary>
    /// No constructor is declared, so only the compiler-supplied parameterless one exists. Callers
    /// create an empty address and fill the properties one at a time, in any order, since no
    /// property depends on another.
    /// </summary>
    public  class ZooplaCoUkShowroomAddress
    {
        /// <summary>
        /// DebuggerBrowsable(Never) on each backing field hides the field from debugger variable
        /// windows. An inspected instance then shows the properties only, instead of every value
        /// twice.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _pincode;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _addressLine1;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _addressLine2;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _locality;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _city;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _state;

        /// <summary>
        /// Coordinates are kept as text, not numbers, and nothing here parses them. "6.4550", an
        /// empty string and a malformed value are all stored alike, so any numeric use has to parse
        /// the value and handle a failure itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _latitude;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _longitude;

        /// <summary>
        /// Pincode is the only capitalised property; the other seven are lower case. Its setter
        /// takes any string, with no length or format check.
        /// </summary>
        public string Pincode
        {
            get
            {
                return _pincode;
            }
            set
            {
                _pincode = value;
            }
        }

        /// <summary>
        /// The two address lines are independent: nothing joins them, and addressLine2 can be set
        /// while addressLine1 stays null.
        /// </summary>
        public string addressLine1
        {
            get
            {
                return _addressLine1;
            }
            set
            {
                _addressLine1 = value;
            }
        }

        public string addressLine2
        {
            get
            {
                return _addressLine2;
            }
            set
            {
                _addressLine2 = value;
            }
        }

        public string locality
        {
            get
            {
                return _locality;
            }
            set
            {
                _locality = value;
            }
        }

        public string city
        {
            get
            {
                return _city;
            }
            set
            {
                _city = value;
            }
        }

        public string state
        {
            get
            {
                return _state;
            }
            set
            {
                _state = value;
            }
        }

        /// <summary>
        /// latitude and longitude are assigned separately, so an instance can hold one without the
        /// other. A caller that needs a point must check that both are present.
        /// </summary>
        public string latitude
        {
            get
            {
                return _latitude;
            }
            set
            {
                _latitude = value;
            }
        }

        public string longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                _longitude = value;
            }
        }
        /// <summary>
        /// Each Marker method is static, takes no arguments and returns the same 32-character
        /// literal on every call. The result has no link to any property value, and nothing in this
        /// class reads these methods.
        /// </summary>
        public static string Marker01() { return "e64af164d6e76b14d844c6da0f759cd8";}
        public static string Marker02() { return "ee0ebaf3a5a825ccb5eee9e9447e3ca4";}
        public static string Marker03() { return "e68669c4209f5f9ebbe8094820fd49c8";}
        public static string Marker04() { return "ee905b5e2e8db4877a3ccb70e41548fe";}
        public static string Marker05() { return "beb7b62ac45e063a9196bd703905f510";}
        public static string Marker06() { return "eb7fcf9e67612c25461f8279a4a1e86a";}
        public static string Marker07() { return "a5ab650579cd78850a4b04133e75e950";}
        public static string Marker08() { return "edcd448e7cafba8b137e2740a830ea03";}
        public static string Marker09() { return "e0ad2da32802ce9ef8ab834b4d98f3ee";}
        public static string Marker10() { return "e21af8e8fc76644bfddaee331c79b42c";}
        public static string Marker11() { return "edcc0eb7ce49e11b5c7992de5de480bf";}
        public static string Marker12() { return "ec65f850b0ebc038011814805a0c37c4";}
        public static string Marker13() { return "e4b018d782084f53029942376b89f53c";}
        public static string Marker14() { return "ee0f35775f8911edead2be99e9baacd0";}
        public static string Marker15() { return "e31fe6024ee499a31a3369f27de13151";}
        public static string Marker16() { return "d89324371e1bd1db784f27a0fedf0102";}
        public static string Marker17() { return "eac910e90e36ee3e3f43dccbe181d7be";}
        public static string Marker18() { return "e49ee8f9a06e9fc473830b76c49c9141";}
        public static string Marker19() { return "aadc60454bd51a719cb040587ab8e8b4";}
        public static string Marker20() { return "fd8902593b92525fbb44cf13a71373c3";}
        public static string Marker21() { return "ebabce502afd0ee3fd0d025e5e0f3de5";}
        public static string Marker22() { return "ed10c4ff4e33111561e4e4dd203ce8aa";}
        public static string Marker23() { return "ff3e2d5602c50ca02564a14a3042efb9";}
        public static string Marker24() { return "ef8e5224fe434fb1ef310d79ed4e5428";}
        public static string Marker25() { return "e348bcf21d2aeebdc8aeb47eedec0de8";}
        public static string Marker26() { return "da512073dc409f4ef4d6b08d9fbdb0c2";}
        public static string Marker27() { return "ecb6e06a0465d176dda9deaaa217241f";}
        public static string Marker28() { return "edc9ed6a4ae85a5b4b9db810471e61b9";}
        public static string Marker29() { return "cb536113886a7115c430c285bc6e5b47";}
        public static string Marker30() { return "e28ecee9b4da18e066b5ba6aceee0afd";}
        public static string Marker31() { return "e5e764ede9284dbdcc6f66e136dfe8f5";}
        public static string Marker32() { return "e02db04fd2ffffee457404b9ad16062c";}
        public static string Marker33() { return "b2839a2beaa71e2a2e9e056f6d3098dc";}
        public static string Marker34() { return "ef1ebf82bfd94ea9a8e4f90b4e905eed";}
    }
}
