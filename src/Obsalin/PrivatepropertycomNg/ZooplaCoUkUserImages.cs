/*
 * Describes one image attached to a user: an external_id and a url as text, an int height and a
 * 64-bit id. Instances live in the ZooplaCoUkUserData.images array. Each property is a plain
 * get/set over a private field, with no validation.
 */
using Obsalin.CustomControl;
using Obsalin.Extension;
using Obsalin.Interfaces;
using Obsalin.Models;
using Obsalin.Resources;
using Obsalin.Utils;

namespace Obsalin
{
    public  class ZooplaCoUkUserImages
    {
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _externalId;

        /// <summary>
        /// height is a signed int with no range check, so 0 (the default) or a negative value is
        /// stored as given. No width is kept, so an aspect ratio cannot be worked out from this
        /// object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _height;

        /// <summary>
        /// id is a long that defaults to 0. A reader cannot tell that default apart from an
        /// explicitly assigned 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private long _id;

        /// <summary>
        /// url is kept as a raw string and is never checked to be a well-formed URI. Building a
        /// System.Uri from it throws UriFormatException for malformed text and
        /// ArgumentNullException for null.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _url;

        public string external_id
        {
            get
            {
                return _externalId;
            }
            set
            {
                _externalId = value;
            }
        }

        public int height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        public long id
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

        public string url
        {
            get
            {
                return _url;
            }
            set
            {
                _url = value;
            }
        }
        /// <summary>
        /// Eighteen static Marker methods return fixed literals. None of them relates to the image
        /// fields.
        /// </summary>
        public static string Marker01() { return "b32e265f70c08748608ef406dac2c34c";}
        public static string Marker02() { return "eadea6fffc630694cfe933fb33c0e0ad";}
        public static string Marker03() { return "e12be54303df1399eb89207debfd5bc0";}
        public static string Marker04() { return "e9cdc60ebf4bb46f0d51ff66b8cadff9";}
        public static string Marker05() { return "ec4e47ee0e557726e3669c25c6d967c0";}
        public static string Marker06() { return "e500fd776e446dc0e40cd69beebe9489";}
        public static string Marker07() { return "e72e77fb6e7ba0a643cf24fe0faba691";}
        public static string Marker08() { return "a9e6f59b77e9c2bb1cc3c5c3f9bebb19";}
        public static string Marker09() { return "a2abaf543a595d32f92aad9cbf448eae";}
        public static string Marker10() { return "f001c0ac1b2ef64f6e5a2c61d83b84f6";}
        public static string Marker11() { return "c71205938ab9225369d7170c0d9676d7";}
        public static string Marker12() { return "ecf32e72e74cc69f7fea38fd8697762b";}
        public static string Marker13() { return "b615628781126cfbf47ffa40eb575fe1";}
        public static string Marker14() { return "e4c388f8df1eee01e35d8fe180afc27e";}
        public static string Marker15() { return "eeed1aabab426efb62d34aecf5713d83";}
        public static string Marker16() { return "ddbf629338ff30d1ae06a99053b39405";}
        public static string Marker17() { return "e10a92cbf8c443d99a5a55a57eb56aa9";}
        public static string Marker18() { return "e42d1d56b22eb6351591b976a62d4b12";}
    }
}
