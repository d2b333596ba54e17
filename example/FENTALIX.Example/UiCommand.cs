using System;
using System.Windows;

using Fdt;

using FENTALIX.Ui;

using uDTM2.Base.Common;

using uFDI.Infrastructure.Enums;

using uFdiDtm.Common;
using uFdiDtm.DataContracts.Catalog;
using uFdiDtm.DataContracts.PackageInstanceManagement;

namespace FENTALIX.Example
{
    /// <summary>
    /// The frame's part for the DTM's screens: it creates the DTM's UI model with a package and a
    /// user interface component of its own, loads a menu's view and shows it in a window.
    /// WPF runs on Windows only.
    /// </summary>
    public static class UiCommand
    {
        /// <summary>
        /// Tells whether WPF can be loaded here; Mono has none.
        /// </summary>
        public static bool IsWpfAvailable()
        {
            return Type.GetType("System.Windows.Application, PresentationFramework, Version=4.0.0.0, Culture=neutral, PublicKeyToken=31bf3856ad364e35") != null;
        }

        public static int NotAvailable()
        {
            Console.WriteLine("The DTM's user interface is WPF, which runs on Windows only; it is not available here.");
            return 3;
        }

        public static int Show(DtmConfigurationBase configuration, string menu)
        {
            var packageInfo = new PackageInfo
            {
                CatalogItem = new CatalogItem { PackageId = "640a338d-c529-4fd8-89c0-84c835b77498", ManufacturerName = configuration.DtmIdentity.Vendor, Version = "2.0" },
                InstanceInfo = new PackageInstanceInfo("640a338d-c529-4fd8-89c0-84c835b77498", "FENTALIX-instance-1", Guid.NewGuid(), new[]
                {
                    new EntryPoint("/device_root_menu", "/device_root_menu", "Device"),
                    new EntryPoint("/process_variables_root_menu", "/process_variables_root_menu", "Process variables"),
                    new EntryPoint("/offline_root_menu", "/offline_root_menu", "Offline"),
                    new EntryPoint("/maintenance_root_menu", "/maintenance_root_menu", "Maintenance")
                }, LicenseType.Trial)
            };

            using (var model = new UiDeviceModel(new FrameGuiComponent(configuration, UserLevel.Maintenance), packageInfo, "GA-01"))
            {
                object view = model.LoadDeviceUI(menu);
                Console.WriteLine("LoadDeviceUI({0}) returned {1}", menu, view == null ? "null" : view.GetType().FullName);
                if (view == null)
                {
                    return 1;
                }
                new Application().Run(new Window { Title = configuration.DtmIdentity.Name + " - " + menu, Content = view, Width = 640, Height = 480 });
            }
            return 0;
        }
    }
}
