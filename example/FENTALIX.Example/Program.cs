/*
 * Acts as a command-line FDT frame for the DTM and prints what the DTM returns. Main picks one of
 * three commands from the first argument: "dtm" loads the configuration class by reflection and
 * prints its identity, device types, bitmaps and icons. "write" seeds a server instance with five
 * parameters, turns DataId=value arguments into write requests for DeviceBO, and prints the
 * responses and the values the server then holds. "ui" hands the configuration and a menu name to
 * UiCommand. The exit code is 0 on success, 1 on any exception, 2 on bad usage and 3 when WPF is
 * missing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

using Fdt;
using Fdt.Dtm.CommonComponent.Contract.Configuration;
using Fdt.Dtm.DataAccess;

using FENTALIX.Bo.DeviceModel;

using uDTM.Common;
using uDTM.Common.DataContracts;
using uDTM.Common.JobManager;
using uDTM2.Base.Common;

using uFDI.Infrastructure.Datatypes;

using uFdiDtm.DataContracts;

namespace FENTALIX.Example
{
    /// <summary>
    /// Does the FDT frame's part for the DTM, and no more, and prints what came back.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Printed by Main's default branch and by Write when an assignment has no '='; both then
        /// return 2.
        /// </summary>
        private const string Usage = "usage: FENTALIX.Example.exe dtm [<image file>] | write online|offline <DataId>=<value> ... | ui <menu>";

        /// <summary>
        /// Write uses this id to create the server instance, to open DeviceBO and to read the
        /// values back, so all three must agree.
        /// </summary>
        private const string InstanceId = "FENTALIX-instance-1";

        /// <summary>
        /// The parameters of the example's device instance, as the frame reaches them by data id.
        /// </summary>
        private static readonly List<ParameterInformation> ParameterMap = new List<ParameterInformation>
        {
            new ParameterInformation { Id = 1, Name = "Concentration", DataType = DataType.FloatDataType },
            new ParameterInformation { Id = 2, Name = "AlarmDelay", DataType = DataType.IntDataType },
            new ParameterInformation { Id = 3, Name = "Tag", DataType = DataType.StringDataType },
            new ParameterInformation { Id = 4, Name = "SensorSignature", DataType = DataType.BinaryDataType },
            new ParameterInformation { Id = 5, Name = "AlarmEnabled", DataType = DataType.BooleanDataType }
        };

        /// <summary>
        /// WPF needs a single-threaded apartment, so the "ui" command's Application and Window can
        /// only run on this main thread.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            // An exception from any command prints its type and message and returns 1.
            try
            {
                // With no arguments FirstOrDefault gives null, which falls through to the usage
                // text.
                switch (args.FirstOrDefault())
                {
                    case "dtm":
                        // The second argument, if any, is the image file, and further ones are
                        // ignored. For example, "dtm a.png b" passes "a.png", and a bare "dtm"
                        // passes null.
                        return RegisterDtm(args.Skip(1).FirstOrDefault());
                    // At least one assignment must follow an exact "online" or "offline"; "write
                    // online" alone shows the usage.
                    case "write" when args.Length > 2 && (args[1] == "online" || args[1] == "offline"):
                        return Write(args[1] == "online", args.Skip(2));
                    // Exactly one argument, the menu, must follow "ui".
                    case "ui" when args.Length == 2:
                        // The WPF check runs first, so without WPF the configuration assembly is
                        // never loaded.
                        return UiCommand.IsWpfAvailable() ? UiCommand.Show(FindConfiguration(), args[1]) : UiCommand.NotAvailable();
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
            var configuration = FindConfiguration();
            Type configurationType = configuration.GetType();

            // The attribute is always present here, because FindConfiguration chose the type by
            // it.
            Console.WriteLine("DTM: {0} ({1})", configurationType.GetCustomAttribute<DtmConfigurationAttribute>().DtmName, configurationType.FullName);
            var identity = configuration.DtmIdentity;
            Console.WriteLine("identity: {0} | {1} | {2} | {3}", identity.Id, identity.Name, identity.Vendor, identity.Version);
            Console.WriteLine("compatible dataset formats: {0}", string.Join(", ", configuration.CompatibleDatasetFormats.Select(f => f.Id)));

            // OfType skips entries of other TypeConfiguration kinds, and each read of
            // DeviceTypeConfigurations runs InitializeDtm again.
            foreach (DeviceTypeConfiguration deviceType in configuration.DeviceTypeConfigurations.OfType<DeviceTypeConfiguration>())
            {
                Console.WriteLine("device type: {0} | {1} | {2} | {3}", deviceType.Identity.Id, deviceType.Identity.Name, deviceType.Identity.Vendor, deviceType.Identity.Version);
                Console.WriteLine("  category: {0}, bus: {1} {2}, classification: {3}, dataset format: {4}",
                    deviceType.Category, deviceType.BusCategory.ProtocolId, deviceType.BusCategory.Type, deviceType.Classification.Id, deviceType.DatasetFormatId.Id);
                Console.WriteLine("  date: {0}, descriptor: {1}", deviceType.Date, deviceType.Descriptor);

                // Guid.Parse throws FormatException on an id that is not a GUID, which Main
                // reports as error 1.
                Guid deviceTypeId = Guid.Parse(deviceType.Identity.Id);
                foreach (var bitmap in configuration.GetFdtBitmaps(deviceTypeId))
                    Console.WriteLine("  bitmap: {0} ({1})", bitmap.Id, bitmap.SemanticInfo);
                foreach (var icon in configuration.GetFdtIcons(deviceTypeId))
                    Console.WriteLine("  icon: {0} ({1})", icon.Id, icon.SemanticInfo);
            }

            // A fresh random GUID exercises the unknown-device-type path, for which the base class
            // expects null instead of an empty list.
            Guid unknown = Guid.NewGuid();
            Console.WriteLine("unknown device type {0}: bitmaps {1}, icons {2}", unknown,
                configuration.GetFdtBitmaps(unknown) == null ? "null" : "found", configuration.GetFdtIcons(unknown) == null ? "null" : "found");

            // The image loads are done only when a file was named, and using disposes each bitmap
            // and icon after it is printed.
            if (imageFile != null)
            {
                using (var bitmap = configuration.GetBitmap(imageFile))
                    Console.WriteLine("GetBitmap({0}): {1}x{2}", imageFile, bitmap.Width, bitmap.Height);
                using (var icon = configuration.GetIcon(imageFile))
                    Console.WriteLine("GetIcon({0}): {1}x{2}", imageFile, icon.Width, icon.Height);
            }
            return 0;
        }

        /// <summary>
        /// Finds the configuration class in FENTALIX.Configuration.dll by its [DtmConfiguration]
        /// attribute and creates it.
        /// </summary>
        private static DtmConfigurationBase FindConfiguration()
        {
            // The assembly is loaded from the program's base directory, whatever the current
            // directory is.
            Assembly assembly = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FENTALIX.Configuration.dll"));
            // Single throws unless exactly one type in the assembly carries the attribute.
            Type configurationType = assembly.GetTypes().Single(t => t.GetCustomAttribute<DtmConfigurationAttribute>() != null);
            // The type needs a public parameterless constructor, and the cast fails unless it
            // derives from DtmConfigurationBase.
            return (DtmConfigurationBase)Activator.CreateInstance(configurationType);
        }

        /// <summary>
        /// Hands write requests to DeviceBO, as the frame does, for an instance held by the FDI
        /// server stand-in, and prints the responses, the progress and what the server now holds.
        /// </summary>
        private static int Write(bool online, IEnumerable<string> assignments)
        {
            var server = new uFdiDtm.FdiServer.FdiServer();
            // The keys are "/ParameterSet/" plus each ParameterMap name, so every mapped parameter
            // has a starting value.
            server.AddInstance(InstanceId, new Dictionary<string, DataValue>
            {
                ["/ParameterSet/Concentration"] = new FloatValue(0f),
                ["/ParameterSet/AlarmDelay"] = new IntValue(10),
                ["/ParameterSet/Tag"] = new StringValue("GA-01"),
                ["/ParameterSet/SensorSignature"] = new BinaryValue(new byte[] { 0 }),
                ["/ParameterSet/AlarmEnabled"] = new BooleanValue(false)
            });

            var requests = new FdtList<WriteRequest>();
            foreach (string assignment in assignments)
            {
                // Only the first '=' splits, so "Tag=A=B" becomes DataId "Tag" and value "A=B".
                int split = assignment.IndexOf('=');
                // One malformed assignment stops the whole command before any write is sent.
                if (split < 0)
                {
                    Console.WriteLine(Usage);
                    return 2;
                }
                requests.Add(new WriteRequest { DataId = assignment.Substring(0, split), DataValue = assignment.Substring(split + 1) });
            }

            string folder = AppDomain.CurrentDomain.BaseDirectory;
            var logger = new Logger("uDTM", folder, Path.Combine(folder, "Logging.Config"));
            FdtList<ResponseInfo> responses;
            // The results are collected inside the using block, so DeviceBO is disposed only after
            // EndWrite has returned them.
            using (var device = new DeviceBO(server, InstanceId, ParameterMap, logger))
            {
                ProgressCallback progress = info => Console.WriteLine("progress: {0}%", info.PercentComplete);
                // Online writes go to the device parameters and offline writes to the instance
                // parameters. Neither call passes an async callback or state.
                IAsyncResult write = online
                    ? device.BeginWriteDeviceParameters(requests, progress, null, null)
                    : device.BeginWriteInstanceParameters(requests, progress, null, null);
                responses = device.EndWrite(write);
            }

            foreach (ResponseInfo response in responses)
            {
                // A missing ErrorInfo or DataValue prints as "none".
                Console.WriteLine("response: DataId {0}, quality {1}, error {2}, value {3}", response.DataId, response.Quality.Indicator,
                    response.ErrorInfo == null ? "none" : response.ErrorInfo.Error.ToString(), response.DataValue ?? "none");
            }

            // The values are read back from the edit context that matches the write mode.
            EditContextReference editContext = online ? EditContextReference.OnlineParameters : EditContextReference.OfflineParameters;
            Console.WriteLine("{0} values now held by the server:", editContext.EditContextType);
            foreach (var parameter in server.GetParameters(InstanceId, editContext))
            {
                // Reflection reads the Value property of whichever DataValue subclass the server
                // holds.
                object value = parameter.Value.GetType().GetProperty("Value").GetValue(parameter.Value);
                // Byte arrays print as hyphenated hex, so the seeded signature { 0 } shows as
                // "00".
                Console.WriteLine("  {0} = {1}", parameter.Key, value is byte[] bytes ? BitConverter.ToString(bytes) : value);
            }
            return 0;
        }
    }
}
