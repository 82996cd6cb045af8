/*
 * Holds one brand's settings as public fields with no methods, so holders read and write them
 * directly and nothing is validated. Each field starts at a fixed default: flags false, strings
 * empty, logo null, white-on-black colours, and unknown ID and platform.
 */
namespace BrandyManagerLite
{
    public class BrandyLiteVariable
    {

        /// <summary>
        /// A brand counts as non-embedded and non-compliant until code sets these.
        /// </summary>
        public bool BRAND_Is_Embedded_Platform = false;
        public bool BRAND_Is_MpGas_Compliant = false;
        public bool BRAND_Is_MpGas2_Compliant = false;

        /// <summary>
        /// Null until assigned, so readers must check before drawing. Nothing here loads the image
        /// from BRAND_Logo_Path.
        /// </summary>
        public System.Drawing.Image BRAND_Logo = null;

        public BrandyManagerLite.BRAND_Components BRAND_Component;

        /// <summary>
        /// Each path set is its own new instance, so changing one category's paths leaves the
        /// Current set and the others unchanged. Copying between them must be done explicitly.
        /// </summary>
        public BrandyManagerLite.InstallDir_Paths BRAND_Current_InstallDir_Paths = new InstallDir_Paths();
        public BrandyManagerLite.InstallDir_Paths BRAND_Common_InstallDir_Paths = new InstallDir_Paths();
        public BrandyManagerLite.InstallDir_Paths BRAND_Car_InstallDir_Paths = new InstallDir_Paths();
        public BrandyManagerLite.InstallDir_Paths BRAND_Truck_InstallDir_Paths = new InstallDir_Paths();
        public BrandyManagerLite.InstallDir_Paths BRAND_Bike_InstallDir_Paths = new InstallDir_Paths();
        public BrandyManagerLite.InstallDir_Paths BRAND_Agri_InstallDir_Paths = new InstallDir_Paths();
        public BrandyManagerLite.InstallDir_Paths BRAND_Marine_InstallDir_Paths = new InstallDir_Paths();

        /// <summary>
        /// Data directory sets follow the install pattern, with one separate instance per category.
        /// </summary>
        public BrandyManagerLite.DataDir_Paths BRAND_Current_DataDir_Paths = new DataDir_Paths();
        public BrandyManagerLite.DataDir_Paths BRAND_Common_DataDir_Paths = new DataDir_Paths();
        public BrandyManagerLite.DataDir_Paths BRAND_Car_DataDir_Paths = new DataDir_Paths();
        public BrandyManagerLite.DataDir_Paths BRAND_Truck_DataDir_Paths = new DataDir_Paths();
        public BrandyManagerLite.DataDir_Paths BRAND_Bike_DataDir_Paths = new DataDir_Paths();
        public BrandyManagerLite.DataDir_Paths BRAND_Agri_DataDir_Paths = new DataDir_Paths();
        public BrandyManagerLite.DataDir_Paths BRAND_Marine_DataDir_Paths = new DataDir_Paths();

        public string BRAND_Logo_ID = string.Empty;

        /// <summary>
        /// These strings are not derived from the path objects and stay empty unless filled
        /// separately.
        /// </summary>
        public string BRAND_Current_InstallDir_Data_Application_Path = string.Empty;
        public string BRAND_Current_InstallDir_Conf_Application_Path = string.Empty;
        public string BRAND_Current_InstallDir_Images_Path = string.Empty;
        public string BRAND_Current_DataDir_Data_Application_Path = string.Empty;
        public string BRAND_Current_DataDir_Conf_Application_Path = string.Empty;

        public string BRAND_Logo_Path = string.Empty;

        public string BRAND_Lang = string.Empty;
        public string BRAND_Application = string.Empty;
        public string BRAND_Component_Name = string.Empty;
        public string BRAND_InternalName = string.Empty;

        public string BRAND_Layout_XML = string.Empty;
        /// <summary>
        /// Four layout variants cover landscape and portrait, each in left-to-right and
        /// right-to-left form.
        /// </summary>
        public string BRAND_Layout_LandPort_XML_Landscape_LTR = string.Empty; public string BRAND_Layout_LandPort_XML_Landscape_RTL = string.Empty;
        public string BRAND_Layout_LandPort_XML_Portrait_LTR = string.Empty; public string BRAND_Layout_LandPort_XML_Portrait_RTL = string.Empty;

        public System.Drawing.Color BRAND_BackColor = System.Drawing.Color.White;
        public System.Drawing.Color BRAND_ForeColor = System.Drawing.Color.Black;

        /// <summary>
        /// An unconfigured instance can be recognised by comparing the ID and platform against
        /// these unknown members.
        /// </summary>
        public BrandyManagerLite.BRAND_IDs BRAND_ID = BRAND_IDs.BRAND_ID_UNKNOWN;

        public BrandyManagerLite.BRAND_Platforms BRAND_Platform = BRAND_Platforms.BRAND_PLATFORM_UNKNOWN;
    }
}
