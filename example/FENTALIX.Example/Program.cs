using System;
using System.IO;
using System.Linq;
using System.Reflection;

using Fdt.Dtm.CommonComponent.Contract.Configuration;

using uDTM2.Base.Common;

namespace FENTALIX.Example
{
    /// <summary>
    /// Does the FDT frame's part for the DTM, and no more, and prints what came back.
    /// </summary>
    public static class Program
    {
        private const string Usage = "usage: FENTALIX.Example.exe dtm [<image file>]";

        public static int Main(string[] args)
        {
            try
            {
                switch (args.FirstOrDefault())
                {
                    case "dtm":
                        return RegisterDtm(args.Skip(1).FirstOrDefault());
                    default:
                        Console.WriteLine(Usage);
                        return 2;
                }
            }
            catch (Exception e)
            {
                Console.WriteLine("error: {0}: {1}", e.GetType().Name, e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Finds the configuration class by its [DtmConfiguration] attribute, as the frame does
        /// when it registers the DTM, and prints what it reads from it.
        /// </summary>
        private static int RegisterDtm(string imageFile)
        {
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FENTALIX.Configuration.dll"));
            Type configurationType = assembly.GetTypes().Single(t => t.GetCustomAttribute<DtmConfigurationAttribute>() != null);
            var configuration = (DtmConfigurationBase)Activator.CreateInstance(configurationType);

            Console.WriteLine("DTM: {0} ({1})", configurationType.GetCustomAttribute<DtmConfigurationAttribute>().DtmName, configurationType.FullName);
            var identity = configuration.DtmIdentity;
            Console.WriteLine("identity: {0} | {1} | {2} | {3}", identity.Id, identity.Name, identity.Vendor, identity.Version);
            Console.WriteLine("compatible dataset formats: {0}", string.Join(", ", configuration.CompatibleDatasetFormats.Select(f => f.Id)));

            foreach (DeviceTypeConfiguration deviceType in configuration.DeviceTypeConfigurations.OfType<DeviceTypeConfiguration>())
            {
                Console.WriteLine("device type: {0} | {1} | {2} | {3}", deviceType.Identity.Id, deviceType.Identity.Name, deviceType.Identity.Vendor, deviceType.Identity.Version);
                Console.WriteLine("  category: {0}, bus: {1} {2}, classification: {3}, dataset format: {4}",
                    deviceType.Category, deviceType.BusCategory.ProtocolId, deviceType.BusCategory.Type, deviceType.Classification.Id, deviceType.DatasetFormatId.Id);
                Console.WriteLine("  date: {0}, descriptor: {1}", deviceType.Date, deviceType.Descriptor);

                Guid deviceTypeId = Guid.Parse(deviceType.Identity.Id);
                foreach (var bitmap in configuration.GetFdtBitmaps(deviceTypeId))
                    Console.WriteLine("  bitmap: {0} ({1})", bitmap.Id, bitmap.SemanticInfo);
                foreach (var icon in configuration.GetFdtIcons(deviceTypeId))
                    Console.WriteLine("  icon: {0} ({1})", icon.Id, icon.SemanticInfo);
            }

            Guid unknown = Guid.NewGuid();
            Console.WriteLine("unknown device type {0}: bitmaps {1}, icons {2}", unknown,
                configuration.GetFdtBitmaps(unknown) == null ? "null" : "found", configuration.GetFdtIcons(unknown) == null ? "null" : "found");

            if (imageFile != null)
            {
                using (var bitmap = configuration.GetBitmap(imageFile))
                    Console.WriteLine("GetBitmap({0}): {1}x{2}", imageFile, bitmap.Width, bitmap.Height);
                using (var icon = configuration.GetIcon(imageFile))
                    Console.WriteLine("GetIcon({0}): {1}x{2}", imageFile, icon.Width, icon.Height);
            }
            return 0;
        }
    }
}
