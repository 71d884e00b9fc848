using System;
using Xamarin.Forms;

namespace elneLia.Utils
{
    public struct FontIcon
    {
        // Default color for icons, looked up by name in the app theme resources.
        public static readonly Xamarin.Forms.Color DefaultIconColor =
            (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["LightTextColor"];

        /// <summary>
        /// The empty name is what IsNone checks. The empty code makes Unicode empty rather than
        /// causing a parse failure.
        /// </summary>
        public static readonly FontIcon None = new FontIcon("", "");
        public static readonly FontIcon Search = new FontIcon("search", "f002");
        public static readonly FontIcon Barcode = new FontIcon("barcode", "f02a");
        public static readonly FontIcon VenusMars = new FontIcon("venus-mars", "f228");
        public static readonly FontIcon MaleGender = new FontIcon("mars", "f222");
        public static readonly FontIcon FemaleGender = new FontIcon("venus", "f221");
        public static readonly FontIcon DiverseGender = new FontIcon("mercury", "f223");
        public static readonly FontIcon Genderless = new FontIcon("genderless", "f22d");
        public static readonly FontIcon BirthdayCake = new FontIcon("birthday-cake", "f1fd");
        public static readonly FontIcon Phone = new FontIcon("phone", "f095");
        public static readonly FontIcon At = new FontIcon("at", "f1fa");
        public static readonly FontIcon HomeAlt = new FontIcon("home-alt", "f80a");
        public static readonly FontIcon MailBulk = new FontIcon("mail-bulk", "f674");
        public static readonly FontIcon IdCard = new FontIcon("id-card", "f2c2");
        public static readonly FontIcon HospitalUser = new FontIcon("hospital-user", "f80d");
        public static readonly FontIcon Envelope = new FontIcon("envelope", "f0e0");
        public static readonly FontIcon EnvelopeOpenText = new FontIcon("envelope-open-text", "f658");
        /// <summary>
        /// Star and StarEmpty share the same name and code. Only the inversed flag differs, and it
        /// picks the Solid or Light font in FontFamily.
        /// </summary>
        public static readonly FontIcon Star = new FontIcon("star", "f005", inversed: false);
        public static readonly FontIcon StarEmpty = new FontIcon("star", "f005", inversed: true);
        public static readonly FontIcon Archive = new FontIcon("archive", "f187");
        public static readonly FontIcon BoxUp = new FontIcon("box-up", "f49f");
        public static readonly FontIcon Flask = new FontIcon("flask", "f0c3");
        public static readonly FontIcon Poll = new FontIcon("poll", "f681");
        public static readonly FontIcon User = new FontIcon("user", "f007");
        public static readonly FontIcon Patients = new FontIcon("users", "f0c0");
        public static readonly FontIcon Newspaper = new FontIcon("newspaper", "f1ea");
        public static readonly FontIcon Cog = new FontIcon("cog", "f013");
        public static readonly FontIcon SignOutAlt = new FontIcon("sign-out-alt", "f2f5");
        public static readonly FontIcon RequestDictionary = new FontIcon("book-open", "f518");
        public static readonly FontIcon Information = new FontIcon("info-circle", "f05a");
        public static readonly FontIcon Filter = new FontIcon("filter", "f0b0");
        public static readonly FontIcon XMark = new FontIcon("x-mark", "f00d");
        public static readonly FontIcon Comments = new FontIcon("comments", "f086");
        public static readonly FontIcon Info = new FontIcon("info", "f129");
        public static readonly FontIcon Fax = new FontIcon("fax", "f1ac");
        public static readonly FontIcon LocationDot = new FontIcon("location", "f3c5");
        public static readonly FontIcon Globe = new FontIcon("globe", "f0ac");
        public static readonly FontIcon Question = new FontIcon("question", "f059");
        public static readonly FontIcon LaboratorySection = new FontIcon("file-waveform", "f478");
        public static readonly FontIcon PathologicalIndicator = new FontIcon("exclamation-circle", "f06a");
        public static readonly FontIcon PathologicalHighIndicator = new FontIcon(
            "arrow-alt-circle-up", "f35b");
        public static readonly FontIcon PathologicalLowIndicator = new FontIcon(
            "arrow-alt-circle-down", "f358");
        public static readonly FontIcon SlimPathologicalHighIndicator = new FontIcon(
            "arrow-alt-up", "f357");
        public static readonly FontIcon SlimPathologicalLowIndicator = new FontIcon(
            "arrow-alt-down", "f354");
        /// <summary>
        /// The start and end markers are identical: same code, same tree line colour, and a fixed
        /// size of 10 instead of the default size.
        /// </summary>
        public static readonly FontIcon TreeViewLineStart = new FontIcon(
            "circle", "f111", color: StyleUtils.TreeViewLineColor, size: 10);
        public static readonly FontIcon TreeViewLineEnd = new FontIcon(
            "circle", "f111", color: StyleUtils.TreeViewLineColor, size: 10);
        public static readonly FontIcon FolderOpen = new FontIcon("folder-open", "f07c");
        public static readonly FontIcon FilePdf = new FontIcon("file-pdf", "f1c1");
        public static readonly FontIcon FileDownload = new FontIcon("file-download", "f56d");
        public static readonly FontIcon FileArchive = new FontIcon("file-archive", "f1c6");
        public static readonly FontIcon FileMedicalAlt = new FontIcon("file-medical-alt", "f478");
        public static readonly FontIcon ChartLine = new FontIcon("chart-line", "f201");
        public static readonly FontIcon Close = new FontIcon("times", "f00d");
        public static readonly FontIcon Contacts = new FontIcon("address-book", "f2b9");
        public static readonly FontIcon AngleLeft = new FontIcon("angle-left", "f104");
        public static readonly FontIcon AngleRight = new FontIcon("angle-right", "f105");
        public static readonly FontIcon Pencil = new FontIcon("fa-pencil", "f040");
        public static readonly FontIcon Address = new FontIcon("map-marker-alt", "f3c5");
        public static readonly FontIcon ShareDocument = new FontIcon("share-alt", "f1e0");
        public static readonly FontIcon Clear = new FontIcon("times-circle", "f057");
        public static readonly FontIcon ChevronUp = new FontIcon("chevron-up", "f077");
        public static readonly FontIcon ChevronDown = new FontIcon("chevron-down", "f078");
        public static readonly FontIcon Hamburger = new FontIcon("bars", "f0c9");
        public static readonly FontIcon Fingerprint = new FontIcon("fingerprint", "f577");
        public static readonly FontIcon Check = new FontIcon("check", "f00c");
        public static readonly FontIcon Feedback = new FontIcon("comment-smile", "f4b4");
        public static readonly FontIcon ReplyAll = new FontIcon("reply-all", "f122");
        public static readonly FontIcon CommentPlus = new FontIcon("comment-plus", "f4b2");
        public static readonly FontIcon PaperPlane = new FontIcon("paper-plane", "f1d8");
        public static readonly FontIcon TriangleExclamation = new FontIcon("triangle-exclamation", "f071");
        public static readonly FontIcon Hospital = new FontIcon("hospital", "f0f8");
        public static readonly FontIcon Virus = new FontIcon("virus", "e074");
        public static readonly FontIcon UserMd = new FontIcon("user-md", "f0f0");
        /// <summary>
        /// Circle and EmptyCircle differ only in the inversed flag, just like the star pair.
        /// </summary>
        public static readonly FontIcon Circle = new FontIcon("circle", "f111", inversed: false);
        public static readonly FontIcon EmptyCircle = new FontIcon("circle", "f111", inversed: true);
        /// <summary>
        /// This has the same precondition as DefaultIconColor: "BrandColor" must already be in the
        /// application resources as a Color when FontIcon is first touched.
        /// </summary>
        public static readonly FontIcon SelectedListEntry = new FontIcon(
            "check-circle", "f058", inversed: false,
            color: (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["BrandColor"]);
        /// <summary>
        /// This needs "DeselectedListEntryIconColor" as a Color resource under the same first-use
        /// rule. The inversed flag selects the Light font, so the circle is drawn unfilled.
        /// </summary>
        public static readonly FontIcon NonSelectedListEntry = new FontIcon(
            "circle", "f111", inversed: true,
            color: (Xamarin.Forms.Color)Xamarin.Forms.Application.Current.Resources["DeselectedListEntryIconColor"]);
        public static readonly FontIcon SlidersHSquare = new FontIcon(
            "sliders-h-square", "f3f0");
        public static readonly FontIcon Bell = new FontIcon(
            "Bell", "f0f3");
        public static readonly FontIcon UserCircle = new FontIcon(
            "user-circle", "f2bd");

        // The name of the icon as listed in the Font Awesome
        // catalog. This is not the same as the raw unicode
        // character that will be used to display the icon.
        //
        // For example, `barcode` is the name of the icon, while
        // `f02a` is the character the icon is mapped to. In HTML this
        // icon canbe displayed with the following markup:
        //
        //   <i class="fa fa-barcode"></i>
        //
        // Reference: https://fontawesome.com/icons/barcode?style=solid
        private readonly string _iconName;

        // The hexadecimal code of the icon.
        //
        // For example, `barcode` is the name of the icon, while
        // `f02a` is the character the icon is mapped to. In HTML this
        // icon canbe displayed with the following markup:
        //
        //   <i class="fa fa-barcode"></i>
        //
        // Reference: https://fontawesome.com/icons/barcode?style=solid
        private readonly string _iconCode;

        // The raw unicode character mapped to the value of the icon. For use
        // with `label.Text` property.
        //
        // For example, `barcode` is the name of the icon, while
        // `f02a` is the character the icon is mapped to. In HTML this
        // icon canbe displayed with the following markup:
        //
        //   <i class="fa fa-barcode"></i>
        //
        // Reference: https://fontawesome.com/icons/barcode?style=solid
        private readonly string _iconUnicode;

        // The color of the icon.
        private readonly Xamarin.Forms.Color? _color;

        // Whether the solidness of the Font Awesome icon is reversed.
        //
        // Font Awesome contains several types of fonts, such as `light`, `solid` or `duotone` fonts,
        // each having their own version of an icon.
        //
        // Some Font Awesome icons, like toggled icons, may require a custom `null` value to indicate the solidness
        // of the font should not be specified.
        private readonly bool? _inversed;

        // The custom size of the icon.
        private readonly double? _size;

        private Xamarin.Forms.FontImageSource _imageSource;

        /// <summary>
        /// The constructor is private, so new icons come only from the catalogue fields or from
        /// WithColor. Leaving inversed null is treated the same as false when the font family is
        /// chosen, so the icon uses Solid.
        /// </summary>
        private FontIcon(
            string name,
            string code,
            bool? inversed = null,
            Xamarin.Forms.Color? color = null,
            double? size = null)
        {
            _iconName = name;
            _iconCode = code;
            // This reads the Code property, so _iconCode must already be assigned on the line
            // above. If the two lines were swapped, the parse would see a null code and every icon
            // would get an empty Unicode string.
            _iconUnicode = HexToChar(this.Code)?.ToString() ?? "";
            _inversed = inversed;
            _color = color;
            _size = size;
            // The image source starts unset and is built on first access to ImageSource.
            _imageSource = null;
        }

        public bool IsNone
        {
            // Only the name is compared, so any icon built with an empty name counts as None,
            // whatever its code.
            get { return this.Name == ""; }
        }

        public readonly string Name
        {
            get { return _iconName; }
        }

        public readonly string Code
        {
            get { return _iconCode; }
        }

        public readonly string Unicode
        {
            get { return _iconUnicode; }
        }

        public readonly Xamarin.Forms.Color? Color
        {
            get { return _color; }
        }

        public readonly bool? IsInversed
        {
            get { return _inversed; }
        }

        public readonly double? Size
        {
            get { return _size; }
        }

        /// <summary>
        /// This returns a new value and leaves the original icon unchanged. Because it goes through
        /// the constructor, the copy starts with no cached image source, so the new colour is used
        /// when its image is built.
        /// </summary>
        public FontIcon WithColor(Xamarin.Forms.Color color)
        {
            // The name, code, inversed flag and size are carried over as they are, and only the
            // colour is replaced.
            return new FontIcon(
                this.Name,
                this.Code,
                this.IsInversed,
                color,
                this.Size
            );
        }

        // The type of the icon font family. Font Awesome icons will use either a `solid` or `light` font to
        // display the appearance of the icon.
        internal string FontFamily
        {
            // A `null` inversed value is treated as not inversed, hence
            // the `Solid` font type is returned by default.
            get { return StyleUtils.GetIconFontFamily(
                (IsInversed ?? false) ? IconFontType.Light : IconFontType.Solid); }
        }

        // Represents the font icon as a Xamarin.Forms ImageSource. Caches the value
        // because it is relatively costly to perform repeated conversions between
        // internal/external image source formats.
        public FontImageSource ImageSource
        {
            get
            {
                // The image source is built on the first read and reused on later reads of the
                // same value. Building it depends on the colour, size and font family at that
                // moment.
                return _imageSource ?? (_imageSource = StyleUtils.GetIconImageSource(this));
            }
        }

        // Convert the string hexadecimal code value of an icon to its
        // corresponding character representation.
        //
        // For example:
        //
        //     HexToChar("f007")          // == "\uF007"
        //
        //     HexToChar("")              // == null
        //     HexToChar("           ")   // == null
        //     HexToChar(null)            // == null
        //
        public static char? HexToChar(string hex)
        {
            // Null, empty or blank codes give no character instead of throwing. This is what lets
            // None be built with an empty code and end up with an empty Unicode string.
            if (string.IsNullOrWhiteSpace(hex))
                return null;
            // The code is parsed as a 16-bit hexadecimal value and cast to a single UTF-16 char.
            // For example, "f007" gives 0xF007, which is 61447, and "e074" gives 0xE074, which is
            // 57460. A code above "ffff" throws an OverflowException, and a code with non-hex
            // characters throws a FormatException. Because the catalogue fields call this from
            // their static initialisers, one bad code fails the whole type's initialisation.
            return (char)ushort.Parse(hex,
                System.Globalization.NumberStyles.HexNumber);
        }
    }
}
