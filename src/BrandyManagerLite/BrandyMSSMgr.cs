/*
 * Wraps a native branding library through P/Invoke and exposes its answers to the rest of the
 * program, via IBrandyLiteMgr, as .NET enums, strings, colors, an Image and path structs. Each
 * native entry point either fills a caller-allocated UTF-16 buffer or writes a byte or uint
 * through a ref parameter, and returns a success flag. The managed wrappers turn a failed call
 * into a fallback value: an empty string, an UNKNOWN enum member, white or black, null, or false.
 * The path methods call the private Get_Brand_Path once per folder, passing integer ids from the
 * constant tables below. The class keeps no state between calls, so every method asks the native
 * side again and the methods can be called in any order.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;

namespace BrandyManagerLite
{
    /// <summary>
    /// Has no instance fields, only constants and static externs, so every instance behaves the
    /// same and each call goes straight through to the native library. Some wrappers catch
    /// exceptions and print the message to the console. The rest, such as Get_ID and the path
    /// methods, let an exception from the native call, for example a missing DLL or entry point,
    /// reach the caller.
    /// </summary>
    public class BrandyMSSMgr : IBrandyLiteMgr
    {

        /// <summary>
        /// Ids passed unchanged to GetBrandPath for the install-directory tree. Each area is a
        /// block of 16 whose root sits at 16*k+1 (Common 17, Car 33, Truck 49, Bike 65, Agri 81,
        /// Marine 97). Bin, Conf, Data, Lang, SkinIni, SkinImages and SkinXml follow at offsets +1
        /// to +7 in that order, so Car Conf is 33+2=35. New values must match what the native side
        /// accepts, because nothing here checks them.
        /// </summary>
        private const int CSIDL_BRAND_INSTALLDIR_ROOT = 0;  // <InstallDir>
        /// <summary>
        /// Ids 1 to 8 are the area-relative set used by Get_Current_InstallDir_Paths. No area is
        /// passed from managed code, so GetBrandPath alone decides which &lt;Area&gt; they resolve
        /// to.
        /// </summary>
        private const int CSIDL_BRAND_INSTALLDIR = 1;       // <InstallDir>\\<Area>
        private const int CSIDL_BRAND_INSTALLDIR_BIN = 2;       // <InstallDir>\\<Area>\\Bin
        private const int CSIDL_BRAND_INSTALLDIR_CONF = 3;      // <InstallDir>\\<Area>\\Conf
        private const int CSIDL_BRAND_INSTALLDIR_DATA = 4;      // <InstallDir>\\<Area>\\Data
        private const int CSIDL_BRAND_INSTALLDIR_LANG = 5;      // <InstallDir>\\<Area>\\Lang
        private const int CSIDL_BRAND_INSTALLDIR_SKININI = 6;       // <InstallDir>\\<Area>\\Skin\\Ini
        private const int CSIDL_BRAND_INSTALLDIR_SKINIMAGES = 7;        // <InstallDir>\\<Area>\\Skin\\Images
        private const int CSIDL_BRAND_INSTALLDIR_SKINXML = 8;       // <InstallDir>\\<Area>\\Skin\\Xml
        /// <summary>
        /// The Common block keeps the layout of ids 1 to 8 shifted by 16: root 17, then Bin 18
        /// through SkinXml 24.
        /// </summary>
        private const int CSIDL_BRAND_INSTALLDIR_COMMON = 17;       // <InstallDir>\\Common
        private const int CSIDL_BRAND_INSTALLDIR_COMMON_BIN = 18;        // <InstallDir>\\Common\\Bin
        private const int CSIDL_BRAND_INSTALLDIR_COMMON_CONF = 19;       // <InstallDir>\\Common\\Conf
        private const int CSIDL_BRAND_INSTALLDIR_COMMON_DATA = 20;       // <InstallDir>\\Common\\Data
        private const int CSIDL_BRAND_INSTALLDIR_COMMON_LANG = 21;       // <InstallDir>\\Common\\Lang
        private const int CSIDL_BRAND_INSTALLDIR_COMMON_SKININI = 22;        // <InstallDir>\\Common\\Skin\\Ini
        private const int CSIDL_BRAND_INSTALLDIR_COMMON_SKINIMAGES = 23;     // <InstallDir>\\Common\\Skin\\Images
        private const int CSIDL_BRAND_INSTALLDIR_COMMON_SKINXML = 24;        // <InstallDir>\\Common\\Skin\\Xml
        /// <summary>
        /// Car, Truck, Bike, Agri and Marine each repeat the same eight-id pattern, each block 16
        /// above the previous one.
        /// </summary>
        private const int CSIDL_BRAND_INSTALLDIR_CAR = 33;       // <InstallDir>\\Car
        private const int CSIDL_BRAND_INSTALLDIR_CAR_BIN = 34;       // <InstallDir>\\Car\\Bin
        private const int CSIDL_BRAND_INSTALLDIR_CAR_CONF = 35;      // <InstallDir>\\Car\\Conf
        private const int CSIDL_BRAND_INSTALLDIR_CAR_DATA = 36;      // <InstallDir>\\Car\\Data
        private const int CSIDL_BRAND_INSTALLDIR_CAR_LANG = 37;      // <InstallDir>\\Car\\Lang
        private const int CSIDL_BRAND_INSTALLDIR_CAR_SKININI = 38;       // <InstallDir>\\Car\\Skin\\Ini
        private const int CSIDL_BRAND_INSTALLDIR_CAR_SKINIMAGES = 39;        // <InstallDir>\\Car\\Skin\\Images
        private const int CSIDL_BRAND_INSTALLDIR_CAR_SKINXML = 40;       // <InstallDir>\\Car\\Skin\\Xml
        private const int CSIDL_BRAND_INSTALLDIR_TRUCK = 49;     // <InstallDir>\\Truck
        private const int CSIDL_BRAND_INSTALLDIR_TRUCK_BIN = 50;     // <InstallDir>\\Truck\\Bin
        private const int CSIDL_BRAND_INSTALLDIR_TRUCK_CONF = 51;        // <InstallDir>\\Truck\\Conf
        private const int CSIDL_BRAND_INSTALLDIR_TRUCK_DATA = 52;        // <InstallDir>\\Truck\\Data
        private const int CSIDL_BRAND_INSTALLDIR_TRUCK_LANG = 53;        // <InstallDir>\\Truck\\Lang
        private const int CSIDL_BRAND_INSTALLDIR_TRUCK_SKININI = 54;     // <InstallDir>\\Truck\\Skin\\Ini
        private const int CSIDL_BRAND_INSTALLDIR_TRUCK_SKINIMAGES = 55;      // <InstallDir>\\Truck\\Skin\\Images
        private const int CSIDL_BRAND_INSTALLDIR_TRUCK_SKINXML = 56;     // <InstallDir>\\Truck\\Skin\\Xml
        private const int CSIDL_BRAND_INSTALLDIR_BIKE = 65;     // <InstallDir>\\Bike
        private const int CSIDL_BRAND_INSTALLDIR_BIKE_BIN = 66;     // <InstallDir>\\Bike\\Bin
        private const int CSIDL_BRAND_INSTALLDIR_BIKE_CONF = 67;        // <InstallDir>\\Bike\\Conf
        private const int CSIDL_BRAND_INSTALLDIR_BIKE_DATA = 68;        // <InstallDir>\\Bike\\Data
        private const int CSIDL_BRAND_INSTALLDIR_BIKE_LANG = 69;        // <InstallDir>\\Bike\\Lang
        private const int CSIDL_BRAND_INSTALLDIR_BIKE_SKININI = 70;     // <InstallDir>\\Bike\\Skin\\Ini
        private const int CSIDL_BRAND_INSTALLDIR_BIKE_SKINIMAGES = 71;      // <InstallDir>\\Bike\\Skin\\Images
        private const int CSIDL_BRAND_INSTALLDIR_BIKE_SKINXML = 72;     // <InstallDir>\\Bike\\Skin\\Xml
        private const int CSIDL_BRAND_INSTALLDIR_AGRI = 81;     // <InstallDir>\\Agri
        private const int CSIDL_BRAND_INSTALLDIR_AGRI_BIN = 82;     // <InstallDir>\\Agri\\Bin
        private const int CSIDL_BRAND_INSTALLDIR_AGRI_CONF = 83;        // <InstallDir>\\Agri\\Conf
        private const int CSIDL_BRAND_INSTALLDIR_AGRI_DATA = 84;        // <InstallDir>\\Agri\\Data
        private const int CSIDL_BRAND_INSTALLDIR_AGRI_LANG = 85;        // <InstallDir>\\Agri\\Lang
        private const int CSIDL_BRAND_INSTALLDIR_AGRI_SKININI = 86;     // <InstallDir>\\Agri\\Skin\\Ini
        private const int CSIDL_BRAND_INSTALLDIR_AGRI_SKINIMAGES = 87;      // <InstallDir>\\Agri\\Skin\\Images
        private const int CSIDL_BRAND_INSTALLDIR_AGRI_SKINXML = 88;     // <InstallDir>\\Agri\\Skin\\Xml
        private const int CSIDL_BRAND_INSTALLDIR_MARINE = 97;     // <InstallDir>\\Marine
        private const int CSIDL_BRAND_INSTALLDIR_MARINE_BIN = 98;     // <InstallDir>\\Marine\\Bin
        private const int CSIDL_BRAND_INSTALLDIR_MARINE_CONF = 99;        // <InstallDir>\\Marine\\Conf
        private const int CSIDL_BRAND_INSTALLDIR_MARINE_DATA = 100;       // <InstallDir>\\Marine\\Data
        private const int CSIDL_BRAND_INSTALLDIR_MARINE_LANG = 101;       // <InstallDir>\\Marine\\Lang
        private const int CSIDL_BRAND_INSTALLDIR_MARINE_SKININI = 102;        // <InstallDir>\\Marine\\Skin\\Ini
        private const int CSIDL_BRAND_INSTALLDIR_MARINE_SKINIMAGES = 103;     // <InstallDir>\\Marine\\Skin\\Images
        private const int CSIDL_BRAND_INSTALLDIR_MARINE_SKINXML = 104;        // <InstallDir>\\Marine\\Skin\\Xml

        /// <summary>
        /// The common-data tree starts at 257 and has the same 16-step spacing. Each data root is
        /// its install root plus 256, so Car 33 becomes 289 and Marine 97 becomes 353. Offsets +1
        /// to +6 are the Bin, Conf, Data, Log, Temp and Lang folders.
        /// </summary>
        private const int CSIDL_BRAND_COMMONDATADIR = 257;  // %CommonAppData%\\<Brand>
        private const int CSIDL_BRAND_COMMONDATADIR_BIN = 258;  // %CommonAppData%\\<Brand>\\Bin
        private const int CSIDL_BRAND_COMMONDATADIR_CONF = 259; // %CommonAppData%\\<Brand>\\Conf
        private const int CSIDL_BRAND_COMMONDATADIR_DATA = 260; // %CommonAppData%\\<Brand>\\Data
        private const int CSIDL_BRAND_COMMONDATADIR_LOG = 261;  // %CommonAppData%\\<Brand>\\Log
        private const int CSIDL_BRAND_COMMONDATADIR_TEMP = 262; // %CommonAppData%\\<Brand>\\Temp
        private const int CSIDL_BRAND_COMMONDATADIR_LANG = 263; // %CommonAppData%\\<Brand>\\Lang
        /// <summary>
        /// Offsets +7 to +10 name single files rather than folders. Get_Brand_Path returns these as
        /// plain strings and never checks that the file exists.
        /// </summary>
        private const int CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML = 264;  // %CommonAppData%\\<Brand>\\Conf\\commonconfig.xml
        private const int CSIDL_BRAND_COMMONDATADIR_CONFWIZARDXML = 265;    // %CommonAppData%\\<Brand>\\Conf\\confwizard.xml
        private const int CSIDL_BRAND_COMMONDATADIR_DATAXML = 266;      // %CommonAppData%\\<Brand>\\Data\\data.xml
        private const int CSIDL_BRAND_COMMONDATADIR_REGXML = 267;       // %CommonAppData%\\<Brand>\\Data\\reg.xml
        /// <summary>
        /// The Common data block runs from 273 to 283, matching offsets +0 to +10 of the 257 block.
        /// </summary>
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON = 273;       // %CommonAppData%\\<Brand>\\Common
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON_BIN = 274;       // %CommonAppData%\\<Brand>\\Common\\Bin
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON_CONF = 275;      // %CommonAppData%\\<Brand>\\Common\\Conf
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON_DATA = 276;      // %CommonAppData%\\<Brand>\\Common\\Data
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON_LOG = 277;       // %CommonAppData%\\<Brand>\\Common\\Log
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON_TEMP = 278;      // %CommonAppData%\\<Brand>\\Common\\Temp
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON_LANG = 279;      // %CommonAppData%\\<Brand>\\Common\\Lang
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON_COMMONCONFIGXML = 280;   // %CommonAppData%\\<Brand>\\Common\\Conf\\commonconfig.xml
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON_CONFWIZARDXML = 281;     // %CommonAppData%\\<Brand>\\Common\\Conf\\confwizard.xml
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON_DATAXML = 282;       // %CommonAppData%\\<Brand>\\Common\\Data\\data.xml
        private const int CSIDL_BRAND_COMMONDATADIR_COMMON_REGXML = 283;        // %CommonAppData%\\<Brand>\\Common\\Data\\reg.xml
        /// <summary>
        /// Each vehicle area's data block spans 11 ids (root plus ten entries), leaving the
        /// remaining five of its 16 free before the next area starts.
        /// </summary>
        private const int CSIDL_BRAND_COMMONDATADIR_CAR = 289;      // %CommonAppData%\\<Brand>\\Car
        private const int CSIDL_BRAND_COMMONDATADIR_CAR_BIN = 290;      // %CommonAppData%\\<Brand>\\Car\\Bin
        private const int CSIDL_BRAND_COMMONDATADIR_CAR_CONF = 291;     // %CommonAppData%\\<Brand>\\Car\\Conf
        private const int CSIDL_BRAND_COMMONDATADIR_CAR_DATA = 292;     // %CommonAppData%\\<Brand>\\Car\\Data
        private const int CSIDL_BRAND_COMMONDATADIR_CAR_LOG = 293;      // %CommonAppData%\\<Brand>\\Car\\Log
        private const int CSIDL_BRAND_COMMONDATADIR_CAR_TEMP = 294;     // %CommonAppData%\\<Brand>\\Car\\Temp
        private const int CSIDL_BRAND_COMMONDATADIR_CAR_LANG = 295;     // %CommonAppData%\\<Brand>\\Car\\Lang
        private const int CSIDL_BRAND_COMMONDATADIR_CAR_COMMONCONFIGXML = 296;      // %CommonAppData%\\<Brand>\\Car\\Conf\\commonconfig.xml
        private const int CSIDL_BRAND_COMMONDATADIR_CAR_CONFWIZARDXML = 297;    // %CommonAppData%\\<Brand>\\Car\\Conf\\confwizard.xml
        private const int CSIDL_BRAND_COMMONDATADIR_CAR_DATAXML = 298;      // %CommonAppData%\\<Brand>\\Car\\Data\\data.xml
        private const int CSIDL_BRAND_COMMONDATADIR_CAR_REGXML = 299;       // %CommonAppData%\\<Brand>\\Car\\Data\\reg.xml
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK = 305;        // %CommonAppData%\\<Brand>\\Truck
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK_BIN = 306;        // %CommonAppData%\\<Brand>\\Truck\\Bin
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK_CONF = 307;       // %CommonAppData%\\<Brand>\\Truck\\Conf
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK_DATA = 308;       // %CommonAppData%\\<Brand>\\Truck\\Data
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK_LOG = 309;        // %CommonAppData%\\<Brand>\\Truck\\Log
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK_TEMP = 310;       // %CommonAppData%\\<Brand>\\Truck\\Temp
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK_LANG = 311;       // %CommonAppData%\\<Brand>\\Truck\\Lang
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK_COMMONCONFIGXML = 312;    // %CommonAppData%\\<Brand>\\Truck\\Conf\\commonconfig.xml
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK_CONFWIZARDXML = 313;      // %CommonAppData%\\<Brand>\\Truck\\Conf\\confwizard.xml
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK_DATAXML = 314;        // %CommonAppData%\\<Brand>\\Truck\\Data\\data.xml
        private const int CSIDL_BRAND_COMMONDATADIR_TRUCK_REGXML = 315;     // %CommonAppData%\\<Brand>\\Truck\\Data\\reg.xml
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE = 321;     // %CommonAppData%\\<Brand>\\Bike
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE_BIN = 322;     // %CommonAppData%\\<Brand>\\Bike\\Bin
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE_CONF = 323;        // %CommonAppData%\\<Brand>\\Bike\\Conf
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE_DATA = 324;        // %CommonAppData%\\<Brand>\\Bike\\Data
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE_LOG = 325;     // %CommonAppData%\\<Brand>\\Bike\\Log
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE_TEMP = 326;        // %CommonAppData%\\<Brand>\\Bike\\Temp
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE_LANG = 327;        // %CommonAppData%\\<Brand>\\Bike\\Lang
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE_COMMONCONFIGXML = 328;     // %CommonAppData%\\<Brand>\\Bike\\Conf\\commonconfig.xml
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE_CONFWIZARDXML = 329;   // %CommonAppData%\\<Brand>\\Bike\\Conf\\confwizard.xml
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE_DATAXML = 330;     // %CommonAppData%\\<Brand>\\Bike\\Data\\data.xml
        private const int CSIDL_BRAND_COMMONDATADIR_BIKE_REGXML = 331;      // %CommonAppData%\\<Brand>\\Bike\\Data\\reg.xml
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI = 337;     // %CommonAppData%\\<Brand>\\Agri
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI_BIN = 338;     // %CommonAppData%\\<Brand>\\Agri\\Bin
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI_CONF = 339;        // %CommonAppData%\\<Brand>\\Agri\\Conf
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI_DATA = 340;        // %CommonAppData%\\<Brand>\\Agri\\Data
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI_LOG = 341;     // %CommonAppData%\\<Brand>\\Agri\\Log
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI_TEMP = 342;        // %CommonAppData%\\<Brand>\\Agri\\Temp
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI_LANG = 343;        // %CommonAppData%\\<Brand>\\Agri\\Lang
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI_COMMONCONFIGXML = 344;     // %CommonAppData%\\<Brand>\\Agri\\Conf\\commonconfig.xml
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI_CONFWIZARDXML = 345;   // %CommonAppData%\\<Brand>\\Agri\\Conf\\confwizard.xml
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI_DATAXML = 346;     // %CommonAppData%\\<Brand>\\Agri\\Data\\data.xml
        private const int CSIDL_BRAND_COMMONDATADIR_AGRI_REGXML = 347;      // %CommonAppData%\\<Brand>\\Agri\\Data\\reg.xml
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE = 353;       // %CommonAppData%\\<Brand>\\Marine
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE_BIN = 354;       // %CommonAppData%\\<Brand>\\Marine\\Bin
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE_CONF = 355;      // %CommonAppData%\\<Brand>\\Marine\\Conf
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE_DATA = 356;      // %CommonAppData%\\<Brand>\\Marine\\Data
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE_LOG = 357;       // %CommonAppData%\\<Brand>\\Marine\\Log
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE_TEMP = 358;      // %CommonAppData%\\<Brand>\\Marine\\Temp
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE_LANG = 359;      // %CommonAppData%\\<Brand>\\Marine\\Lang
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE_COMMONCONFIGXML = 360;   // %CommonAppData%\\<Brand>\\Marine\\Conf\\commonconfig.xml
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE_CONFWIZARDXML = 361; // %CommonAppData%\\<Brand>\\Marine\\Conf\\confwizard.xml
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE_DATAXML = 362;   // %CommonAppData%\\<Brand>\\Marine\\Data\\data.xml
        private const int CSIDL_BRAND_COMMONDATADIR_MARINE_REGXML = 363;        // %CommonAppData%\\<Brand>\\Marine\\Data\\reg.xml
        
        /// <summary>
        /// Every import uses CharSet.Unicode, so each StringBuilder is marshalled as a writable
        /// UTF-16 buffer and each string argument as UTF-16 input. The bool return uses the default
        /// four-byte Win32 BOOL marshalling, where nonzero means success. GetID writes a single
        /// byte through the ref, and Get_ID casts that byte to BRAND_IDs.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetID")]
        public extern static bool GetID(
            ref Byte destination);

        /// <summary>
        /// Buffer entry points take the destination and its length in characters. Every wrapper in
        /// this class passes a 2048-capacity StringBuilder together with its Capacity, so the
        /// native side sees room for 2048 characters.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetInternalName")]
        public extern static bool GetInternalName(
            System.Text.StringBuilder destination, Int32 lenDestination);

        /// <summary>
        /// Filled text comes back in the buffer only when the call returns true. Get_Registry_Key
        /// ignores the buffer otherwise.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetRegistryKey")]
        public extern static bool GetRegistryKey(
            System.Text.StringBuilder destination, Int32 lenDestination);

        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetDescription")]
        public extern static bool GetDescription(
            System.Text.StringBuilder destination, Int32 lenDestination);

        /// <summary>
        /// Private, unlike its neighbours, so within this class only Get_Application reaches it.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetApplication")]
        private extern static bool GetApplication(
            System.Text.StringBuilder destination, Int32 lenDestination);

        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetLogo")]
        public extern static bool GetLogo(
            System.Text.StringBuilder destination, Int32 lenDestination);

        /// <summary>
        /// Fills both colors in one call as Win32 COLORREF values. Get_BackColor keeps clrBk and
        /// Get_ForeColor keeps clrText, and each of them makes its own call.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetClockColor")]
        public extern static bool GetClockColor(
            ref uint clrText, ref uint clrBk);

        /// <summary>
        /// tag_instrument is an input string passed as a UTF-16 buffer, alongside the usual
        /// destination buffer and its length.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetInstrumentName")]
        public extern static bool GetInstrumentName(
            System.Text.StringBuilder tag_instrument, System.Text.StringBuilder destination, Int32 lenDestination);


        /// <summary>
        /// Takes two input tags, instrument and language, before the output buffer and its length.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetInstrumentLangName")]
        public extern static bool GetInstrumentLangName(
            System.Text.StringBuilder tag_instrument, System.Text.StringBuilder tag_lang, System.Text.StringBuilder destination, Int32 lenDestination);

        
        /// <summary>
        /// Takes no arguments. Free_Resources returns its result unchanged.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "FreeResources")]
        public extern static bool FreeResources(
            );

        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetLang")]
        public extern static bool GetLang(
            System.Text.StringBuilder destination, Int32 lenDestination);

        /// <summary>
        /// Get_Logo_Path uses this entry point and treats the text it returns as a file path.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetLogoEx")]
        public extern static bool GetLogoEx(
            System.Text.StringBuilder destination, Int32 lenDestination);

        /// <summary>
        /// The only import that takes an id. csidl_brand comes from the constant tables above, and
        /// the resolved path is written to destination.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetBrandPath")]
        public extern static bool GetBrandPath(
            Int32 csidl_brand, System.Text.StringBuilder destination, Int32 lenDestination);

        /// <summary>
        /// Writes one byte that Get_Component casts to BRAND_Components.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetComponent")]
        public extern static bool GetComponent(
            ref Byte component);
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetComponentName")]
        public extern static bool GetComponentName(
            System.Text.StringBuilder destination, Int32 lenDestination);

        /// <summary>
        /// Writes a full uint rather than a byte, which Get_Platform casts to BRAND_Platforms.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "GetPlatform")]
        public extern static bool GetPlatform(
            ref uint platform);

        /// <summary>
        /// The three Is* imports each write a byte flag. The wrappers treat any nonzero value as
        /// true.
        /// </summary>
        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "IsEmbeddedPlatform")]
        public extern static bool IsEmbeddedPlatform(
            ref Byte embedded);

        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "IsMpGasCompliant")]
        public extern static bool IsMpGasCompliant(
            ref Byte compliant);

        [DllImport(@"brandyexbu-18.0.dll", CharSet = CharSet.Unicode, EntryPoint = "IsMpGas2Compliant")]
        public extern static bool IsMpGas2Compliant(
            ref Byte compliant);
        



        /// <summary>
        /// Shared helper for all fourteen path-struct methods. It returns the native path for one
        /// id, or String.Empty when GetBrandPath reports failure. It has no try/catch, so a load or
        /// entry-point exception propagates to the path method and then to its caller.
        /// </summary>
        private string Get_Brand_Path(int csidl_brand)
        {
            // 2048 characters is the fixed room offered for any path. A longer result is limited
            // by the length passed to the native side.
            System.Text.StringBuilder str = new System.Text.StringBuilder(2048);

            // Passing str.Capacity keeps the stated length in step with the buffer actually
            // allocated, so changing the 2048 above changes both.
            if (GetBrandPath(csidl_brand, str, str.Capacity))
            {
                // The marshalled buffer ends at the native terminator, so ToString yields just the
                // path text.
                return str.ToString();
            }
            else
                return String.Empty;
        }


        #region IBrandyLiteMgr Members

        /// <summary>
        /// A byte from the native side is cast straight to BRAND_IDs. A value that matches no enum
        /// member still converts without error, so callers can receive an unnamed member. Only a
        /// failed call maps to BRAND_ID_UNKNOWN.
        /// </summary>
        public BRAND_IDs Get_ID()
        {
            // The byte starts at zero. The cast below only happens after GetID reports success, so
            // this initial value is never returned.
            Byte val = new Byte();

            if (GetID(ref val))
            {
                return (BRAND_IDs)val;
            }
            else
                return BRAND_IDs.BRAND_ID_UNKNOWN;
        }

        /// <summary>
        /// Same pattern as Get_ID: a success flag decides between the cast byte and
        /// BRAND_COMPONENT_UNKNOWN, and any byte value is cast without a range check.
        /// </summary>
        public BRAND_Components Get_Component()
        {
            Byte val = new Byte();

            if (GetComponent(ref val))
            {
                return (BRAND_Components)val;
            }
            else
                return BRAND_Components.BRAND_COMPONENT_UNKNOWN;
        }

        /// <summary>
        /// Reads a uint rather than a byte, so the cast to BRAND_Platforms can carry values above
        /// 255. A failure yields BRAND_PLATFORM_UNKNOWN.
        /// </summary>
        public BRAND_Platforms Get_Platform()
        {
            uint val = new uint();

            if (GetPlatform(ref val))
            { 
                return (BRAND_Platforms)val;
            }
            else
                return BRAND_Platforms.BRAND_PLATFORM_UNKNOWN;
        }

        /// <summary>
        /// Returns the native success flag as is. Nothing in this class tracks whether resources
        /// were freed, so later calls still go straight to the native functions.
        /// </summary>
        public bool Free_Resources()
        { 
            return FreeResources();
        }

        /// <summary>
        /// Unlike the path and name wrappers, this one catches every exception, including a missing
        /// DLL or entry point. It writes the message to the console and returns String.Empty, so a
        /// failed call and an empty language both come back as "".
        /// </summary>
        public string Get_Lang()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder(2048);

            try
            {

                if (GetLang(str, str.Capacity))
                {
                    return str.ToString();
                }
                else
                    return String.Empty;
            }
            catch (Exception e)
            { Console.WriteLine(e.Message); return String.Empty; }
        }

        /// <summary>
        /// Returns the logo path only when GetLogoEx succeeds and a file exists at that path;
        /// otherwise it returns an empty string. Exceptions are caught and printed, the same way as
        /// in Get_Lang.
        /// </summary>
        public string Get_Logo_Path()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder(2048);

            try
            {

                // The && short-circuits, so File.Exists runs only after a successful native call.
                // A path naming a file that is not present is reported as "", just like a failure.
                if (GetLogoEx(str, str.Capacity)
                    && File.Exists(str.ToString()))
                {
                    return str.ToString();
                }
                else
                    return "";
            }
            catch (Exception e)
            { Console.WriteLine(e.Message); return ""; }
        }

        /// <summary>
        /// Loads the logo found by Get_Logo_Path into an Image, or returns null when there is no
        /// path, the file is missing, or loading throws. The caller owns the returned Image.
        /// Image.FromFile keeps the file locked until that Image is disposed.
        /// </summary>
        public Image Get_Logo()
        {
            string sLogoFilepath = Get_Logo_Path();

            try
            {
                // Re-checks existence because the file may have been removed between Get_Logo_Path
                // and this point. The empty-string guard also keeps File.Exists and Image.FromFile
                // away from "".
                if (!String.IsNullOrEmpty(sLogoFilepath) && File.Exists(sLogoFilepath))
                {
                    // A file that exists but is not a valid image makes Image.FromFile throw. The
                    // catch below turns that into null.
                    return Image.FromFile(sLogoFilepath);
                }
                else
                    return null;
            }
            catch (Exception e)
            { Console.WriteLine(e.Message); return null; }
        }

        /// <summary>
        /// Returns the background half of the clock colours. GetClockColor yields a COLORREF laid
        /// out as 0x00BBGGRR, so clrBk 0x000000FF becomes pure red through FromWin32. When the call
        /// fails or throws, the result is white.
        /// </summary>
        public System.Drawing.Color Get_BackColor()
        {
            uint clrText = new uint(), clrBk = new uint();

            try
            {
                if (GetClockColor(ref clrText, ref clrBk))
                {
                    // The uint is cast to int because FromWin32 takes an int. Since the top byte
                    // of a COLORREF is zero, typical values fit without changing sign.
                    return ColorTranslator.FromWin32((int)clrBk);
                }
                else
                    return System.Drawing.Color.White;
            }
            catch (Exception e)
            { Console.WriteLine(e.Message); return System.Drawing.Color.White; }
        }

        /// <summary>
        /// Mirror of Get_BackColor that keeps clrText instead, with black as the fallback. The two
        /// methods each call GetClockColor, so the foreground and background come from separate
        /// native calls.
        /// </summary>
        public System.Drawing.Color Get_ForeColor()
        {
            uint clrText = new uint(), clrBk = new uint();

            try
            {
                if (GetClockColor(ref clrText, ref clrBk))
                {
                    return ColorTranslator.FromWin32((int)clrText);
                }
                else
                    return System.Drawing.Color.Black;
            }
            catch (Exception e)
            { Console.WriteLine(e.Message); return System.Drawing.Color.Black; }
        }


        /// <summary>
        /// Builds the eight install paths from the area-relative ids 1 to 8, which makes eight
        /// native calls in total. Each field is filled on its own, so one failed lookup leaves only
        /// that field as String.Empty and the struct can come back partly filled. Root uses id 1
        /// (&lt;InstallDir&gt;\&lt;Area&gt;), not id 0.
        /// </summary>
        public InstallDir_Paths Get_Current_InstallDir_Paths()
        {
            InstallDir_Paths paths = new InstallDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_DATA);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_LANG);
            paths.SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_SKININI);
            paths.SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_SKINIMAGES);
            paths.SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_SKINXML);

            return paths;
        }

        /// <summary>
        /// Same eight-field layout as Get_Current_InstallDir_Paths but using the Common block, ids
        /// 17 to 24. Every field that fails independently becomes String.Empty.
        /// </summary>
        public InstallDir_Paths Get_Common_InstallDir_Paths()
        {
            InstallDir_Paths paths = new InstallDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_DATA);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_LANG);
            paths.SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_SKININI);
            paths.SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_SKINIMAGES);
            paths.SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_COMMON_SKINXML);

            return paths;
        }

        /// <summary>
        /// Car block, ids 33 to 40, filled the same way as the Common block. Each of the area
        /// methods differs only in which block of eight ids it passes.
        /// </summary>
        public InstallDir_Paths Get_Car_InstallDir_Paths()
        {
            InstallDir_Paths paths = new InstallDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_DATA);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_LANG);
            paths.SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_SKININI);
            paths.SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_SKINIMAGES);
            paths.SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_CAR_SKINXML);

            return paths;
        }

        /// <summary>
        /// Truck block, ids 49 to 56, with the same per-field empty-string fallback.
        /// </summary>
        public InstallDir_Paths Get_Truck_InstallDir_Paths()
        {
            InstallDir_Paths paths = new InstallDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_DATA);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_LANG);
            paths.SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_SKININI);
            paths.SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_SKINIMAGES);
            paths.SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_TRUCK_SKINXML);

            return paths;
        }

        /// <summary>
        /// Bike block, ids 65 to 72, with the same per-field empty-string fallback.
        /// </summary>
        public InstallDir_Paths Get_Bike_InstallDir_Paths()
        {
            InstallDir_Paths paths = new InstallDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_DATA);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_LANG);
            paths.SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_SKININI);
            paths.SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_SKINIMAGES);
            paths.SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_BIKE_SKINXML);

            return paths;
        }

        /// <summary>
        /// Agri block, ids 81 to 88, with the same per-field empty-string fallback.
        /// </summary>
        public InstallDir_Paths Get_Agri_InstallDir_Paths()
        {
            InstallDir_Paths paths = new InstallDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_DATA);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_LANG);
            paths.SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_SKININI);
            paths.SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_SKINIMAGES);
            paths.SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_AGRI_SKINXML);

            return paths;
        }

        /// <summary>
        /// Marine block, ids 97 to 104, with the same per-field empty-string fallback.
        /// </summary>
        public InstallDir_Paths Get_Marine_InstallDir_Paths()
        {
            InstallDir_Paths paths = new InstallDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_DATA);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_LANG);
            paths.SkinIni = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_SKININI);
            paths.SkinImages = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_SKINIMAGES);
            paths.SkinXml = Get_Brand_Path(CSIDL_BRAND_INSTALLDIR_MARINE_SKINXML);

            return paths;
        }


        /// <summary>
        /// Fills a DataDir_Paths with eleven native lookups on ids 257 to 267: six folders, the
        /// root, and four file paths. As with the install paths, each field falls back to
        /// String.Empty on its own, and nothing is created or checked on disk.
        /// </summary>
        public DataDir_Paths Get_Current_DataDir_Paths()
        {
            DataDir_Paths paths = new DataDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_DATA);
            paths.Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_LOG);
            paths.Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TEMP);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_LANG);
            // The four XML fields hold full file paths rather than folders. Their existence is not
            // checked here, unlike the logo path.
            paths.CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMONCONFIGXML);
            paths.ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CONFWIZARDXML);
            paths.DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_DATAXML);
            paths.RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_REGXML);


            return paths;
        }

        /// <summary>
        /// Common data block, ids 273 to 283, filled field by field in the same order as
        /// Get_Current_DataDir_Paths.
        /// </summary>
        public DataDir_Paths Get_Common_DataDir_Paths()
        {
            DataDir_Paths paths = new DataDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_DATA);
            paths.Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_LOG);
            paths.Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_TEMP);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_LANG);
            paths.CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_COMMONCONFIGXML);
            paths.ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_CONFWIZARDXML);
            paths.DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_DATAXML);
            paths.RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_COMMON_REGXML);

            return paths;
        }

        /// <summary>
        /// Car data block, ids 289 to 299: each id is the matching install-block id plus 256 at the
        /// root and continues past the eight install offsets.
        /// </summary>
        public DataDir_Paths Get_Car_DataDir_Paths()
        {
            DataDir_Paths paths = new DataDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_DATA);
            paths.Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_LOG);
            paths.Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_TEMP);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_LANG);
            paths.CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_COMMONCONFIGXML);
            paths.ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_CONFWIZARDXML);
            paths.DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_DATAXML);
            paths.RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_CAR_REGXML);


            return paths;
        }

        /// <summary>
        /// Truck data block, ids 305 to 315, with the same per-field fallback.
        /// </summary>
        public DataDir_Paths Get_Truck_DataDir_Paths()
        {
            DataDir_Paths paths = new DataDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_DATA);
            paths.Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_LOG);
            paths.Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_TEMP);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_LANG);
            paths.CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_COMMONCONFIGXML);
            paths.ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_CONFWIZARDXML);
            paths.DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_DATAXML);
            paths.RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_TRUCK_REGXML);


            return paths;
        }

        /// <summary>
        /// Bike data block, ids 321 to 331, with the same per-field fallback.
        /// </summary>
        public DataDir_Paths Get_Bike_DataDir_Paths()
        {
            DataDir_Paths paths = new DataDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_DATA);
            paths.Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_LOG);
            paths.Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_TEMP);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_LANG);
            paths.CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_COMMONCONFIGXML);
            paths.ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_CONFWIZARDXML);
            paths.DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_DATAXML);
            paths.RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_BIKE_REGXML);


            return paths;
        }

        /// <summary>
        /// Agri data block, ids 337 to 347, with the same per-field fallback.
        /// </summary>
        public DataDir_Paths Get_Agri_DataDir_Paths()
        {
            DataDir_Paths paths = new DataDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_DATA);
            paths.Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_LOG);
            paths.Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_TEMP);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_LANG);
            paths.CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_COMMONCONFIGXML);
            paths.ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_CONFWIZARDXML);
            paths.DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_DATAXML);
            paths.RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_AGRI_REGXML);


            return paths;
        }

        /// <summary>
        /// Marine data block, ids 353 to 363, with the same per-field fallback.
        /// </summary>
        public DataDir_Paths Get_Marine_DataDir_Paths()
        {
            DataDir_Paths paths = new DataDir_Paths();

            paths.Root = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE);
            paths.Bin = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_BIN);
            paths.Conf = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_CONF);
            paths.Data = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_DATA);
            paths.Log = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_LOG);
            paths.Temp = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_TEMP);
            paths.Lang = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_LANG);
            paths.CommonConfigXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_COMMONCONFIGXML);
            paths.ConfWizardXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_CONFWIZARDXML);
            paths.DataXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_DATAXML);
            paths.RegXml = Get_Brand_Path(CSIDL_BRAND_COMMONDATADIR_MARINE_REGXML);


            return paths;
        }

        /// <summary>
        /// Returns the registry key text from the native side, or String.Empty when the call fails.
        /// There is no try/catch, so a load or entry-point exception reaches the caller. Nothing
        /// here opens the key; only the text is returned.
        /// </summary>
        public string Get_Registry_Key()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder(2048);

            if (GetRegistryKey(str, str.Capacity))
            {
                return str.ToString();
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// Public route to the private GetApplication import, using the same 2048-character buffer
        /// pattern and empty-string fallback.
        /// </summary>
        public string Get_Application()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder(2048);

            if (GetApplication(str, str.Capacity))
            {
                return str.ToString();
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// Returns the component's name as text, alongside Get_Component which returns it as an
        /// enum. The two come from separate native calls.
        /// </summary>
        public string Get_Component_Name()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder(2048);

            if (GetComponentName(str, str.Capacity))
            {
                return str.ToString();
            }
            else
                return String.Empty;
        }

        /// <summary>
        /// True only when the native call succeeds and writes a nonzero byte. A failed call
        /// therefore reads the same as "not embedded", because the &amp;&amp; short-circuits before
        /// val is examined.
        /// </summary>
        public bool Is_Embedded_Platform()
        {
            Byte val = new Byte();

            return IsEmbeddedPlatform(ref val) && (val!=0);
        }

        /// <summary>
        /// Same success-and-nonzero rule as Is_Embedded_Platform. Any nonzero byte, not just 1,
        /// counts as compliant.
        /// </summary>
        public bool Is_MpGas_Compliant()
        {
            Byte val = new Byte();

            return IsMpGasCompliant(ref val) && (val != 0);
        }

        /// <summary>
        /// Separate native query from Is_MpGas_Compliant. The two results are independent, and
        /// neither method derives its answer from the other.
        /// </summary>
        public bool Is_MpGas2_Compliant()
        {
            Byte val = new Byte();

            return IsMpGas2Compliant(ref val) && (val != 0);
        }

        #endregion

        /// <summary>
        /// Declared after the IBrandyLiteMgr region but follows the same pattern: a 2048-character
        /// buffer, String.Empty on failure, and no exception handling.
        /// </summary>
        public string Get_Internal_Name()
        {
            System.Text.StringBuilder str = new System.Text.StringBuilder(2048);

            if (GetInternalName(str, str.Capacity))
            {
                return str.ToString();
            }
            else
                return String.Empty;
        }

    }
}
