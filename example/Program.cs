/*
 * Picks a brand manager from the single command-line argument, copies every value it reports into
 * a BrandyLiteVariable and prints them to the console. Both managers are used only through
 * IBrandyLiteMgr, so they take the same path through the code. The path groups are printed by
 * reflection over their public fields rather than one by one. Free_Resources is called last, after
 * every read.
 */
using System;
using System.Reflection;

namespace BrandyManagerLite.Example
{
    /// <summary>
    /// Reads the installed brand into a BrandyLiteVariable and prints it
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            IBrandyLiteMgr mgr;

            // Exactly one argument is accepted, and "mss" and "lite" are matched case-sensitively,
            // so "MSS" or a second argument leads to the usage message.
            if (args.Length == 1 && args[0] == "mss")
                mgr = new BrandyMSSMgr();
            else if (args.Length == 1 && args[0] == "lite")
                mgr = new BrandyLiteIDC4Mgr();
            else
            {
                Console.WriteLine("usage: Example.exe mss|lite");
                // Exit code 1 reports bad usage, and 0 at the end reports a normal run.
                return 1;
            }

            BrandyLiteVariable brand = new BrandyLiteVariable();

            // All fields are filled before anything is printed, so a getter that throws ends the
            // program with no output at all.
            brand.BRAND_ID = mgr.Get_ID();
            brand.BRAND_Component = mgr.Get_Component();
            brand.BRAND_Platform = mgr.Get_Platform();
            brand.BRAND_Lang = mgr.Get_Lang();
            brand.BRAND_Logo_Path = mgr.Get_Logo_Path();
            brand.BRAND_Logo = mgr.Get_Logo();
            brand.BRAND_BackColor = mgr.Get_BackColor();
            brand.BRAND_ForeColor = mgr.Get_ForeColor();
            brand.BRAND_Application = mgr.Get_Application();
            brand.BRAND_Component_Name = mgr.Get_Component_Name();
            brand.BRAND_InternalName = mgr.Get_Internal_Name();
            brand.BRAND_Is_Embedded_Platform = mgr.Is_Embedded_Platform();
            brand.BRAND_Is_MpGas_Compliant = mgr.Is_MpGas_Compliant();
            brand.BRAND_Is_MpGas2_Compliant = mgr.Is_MpGas2_Compliant();

            brand.BRAND_Current_InstallDir_Paths = mgr.Get_Current_InstallDir_Paths();
            brand.BRAND_Common_InstallDir_Paths = mgr.Get_Common_InstallDir_Paths();
            brand.BRAND_Car_InstallDir_Paths = mgr.Get_Car_InstallDir_Paths();
            brand.BRAND_Truck_InstallDir_Paths = mgr.Get_Truck_InstallDir_Paths();
            brand.BRAND_Bike_InstallDir_Paths = mgr.Get_Bike_InstallDir_Paths();
            brand.BRAND_Agri_InstallDir_Paths = mgr.Get_Agri_InstallDir_Paths();
            brand.BRAND_Marine_InstallDir_Paths = mgr.Get_Marine_InstallDir_Paths();

            brand.BRAND_Current_DataDir_Paths = mgr.Get_Current_DataDir_Paths();
            brand.BRAND_Common_DataDir_Paths = mgr.Get_Common_DataDir_Paths();
            brand.BRAND_Car_DataDir_Paths = mgr.Get_Car_DataDir_Paths();
            brand.BRAND_Truck_DataDir_Paths = mgr.Get_Truck_DataDir_Paths();
            brand.BRAND_Bike_DataDir_Paths = mgr.Get_Bike_DataDir_Paths();
            brand.BRAND_Agri_DataDir_Paths = mgr.Get_Agri_DataDir_Paths();
            brand.BRAND_Marine_DataDir_Paths = mgr.Get_Marine_DataDir_Paths();

            Console.WriteLine("BRAND_ID: " + brand.BRAND_ID);
            Console.WriteLine("BRAND_Component: " + brand.BRAND_Component);
            Console.WriteLine("BRAND_Platform: " + brand.BRAND_Platform);
            Console.WriteLine("BRAND_Lang: " + brand.BRAND_Lang);
            Console.WriteLine("BRAND_Logo_Path: " + brand.BRAND_Logo_Path);
            // The logo is shown by its size, for example "640x480", or as "none" when the manager
            // returned no image.
            Console.WriteLine("BRAND_Logo: " + (brand.BRAND_Logo == null ? "none" : brand.BRAND_Logo.Width + "x" + brand.BRAND_Logo.Height));
            Console.WriteLine("BRAND_BackColor: " + brand.BRAND_BackColor);
            Console.WriteLine("BRAND_ForeColor: " + brand.BRAND_ForeColor);
            Console.WriteLine("BRAND_Application: " + brand.BRAND_Application);
            Console.WriteLine("BRAND_Component_Name: " + brand.BRAND_Component_Name);
            Console.WriteLine("BRAND_InternalName: " + brand.BRAND_InternalName);
            // The registry key is read straight from the manager and is not kept in the variable
            // object.
            Console.WriteLine("Registry key: " + mgr.Get_Registry_Key());
            Console.WriteLine("BRAND_Is_Embedded_Platform: " + brand.BRAND_Is_Embedded_Platform);
            Console.WriteLine("BRAND_Is_MpGas_Compliant: " + brand.BRAND_Is_MpGas_Compliant);
            Console.WriteLine("BRAND_Is_MpGas2_Compliant: " + brand.BRAND_Is_MpGas2_Compliant);

            // GetFields with no flags returns only public fields, and only those typed
            // InstallDir_Paths or DataDir_Paths are walked, so the single values printed above are
            // not repeated.
            foreach (FieldInfo field in typeof(BrandyLiteVariable).GetFields())
            {
                if (field.FieldType == typeof(InstallDir_Paths) || field.FieldType == typeof(DataDir_Paths))
                {
                    object paths = field.GetValue(brand);

                    // Each inner field prints as the outer field name, a dot, the inner field name
                    // and its value.
                    foreach (FieldInfo path in field.FieldType.GetFields())
                        Console.WriteLine(field.Name + "." + path.Name + ": " + path.GetValue(paths));
                }
            }

            // Free_Resources is called only after the last use of mgr.
            mgr.Free_Resources();
            return 0;
        }
    }
}
