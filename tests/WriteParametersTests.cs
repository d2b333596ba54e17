/*
 * Drives DeviceBO writes against an in-memory FdiServer holding one instance with two parameters,
 * and checks each response, the stored values and the progress reports. A static map links data
 * ids to parameter names and data types. The Write helper turns "id=value" strings into requests,
 * starts an online or offline write, waits for it through EndWrite and disposes the device. Held
 * reads back a stored value from a chosen edit context. The same file also covers the value
 * converters of both write jobs and the XML serializer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fdt;
using Fdt.Dtm.DataAccess;
using FENTALIX.Bo.DeviceModel;
using FENTALIX.Bo.Jobs;
using uDTM.Common;
using uDTM.Common.DataContracts;
using uDTM.DataTypes;
using uFDI.Infrastructure.Datatypes;
using uFdiDtm.DataContracts;
using uFdiDtm.FdiServer;
using Xunit;

namespace FENTALIX.Tests
{
    /// <summary>
    /// Jobs 3, 4 and 9: DeviceBO writing parameters through its jobs to the FDI server, and the
    /// XML serializer.
    /// </summary>
    public class WriteParametersTests
    {
        private const string Instance = "instance-1";

        /// <summary>
        /// Ids 1 and 2 have server entries under /ParameterSet/ plus their name; id 3 is mapped but
        /// absent on the server, and id 7, used in a test, is not mapped at all.
        /// </summary>
        private static readonly List<ParameterInformation> ParameterMap = new List<ParameterInformation>
        {
            new ParameterInformation { Id = 1, Name = "Concentration", DataType = DataType.DoubleDataType },
            new ParameterInformation { Id = 2, Name = "AlarmDelay", DataType = DataType.IntDataType },
            new ParameterInformation { Id = 3, Name = "NotOnServer", DataType = DataType.StringDataType }
        };

        /// <summary>
        /// xUnit builds a new class instance for each test, so every test starts with a fresh
        /// server and an empty progress list.
        /// </summary>
        private readonly FdiServer _Server = new FdiServer();
        private readonly List<int> _Progress = new List<int>();

        public WriteParametersTests()
        {
            // Starting values 0.0 and 10; later asserts compare against them to show a parameter
            // was left untouched.
            _Server.AddInstance(Instance, new Dictionary<string, DataValue>
            {
                ["/ParameterSet/Concentration"] = new DoubleValue(0),
                ["/ParameterSet/AlarmDelay"] = new IntValue(10)
            });
        }

        private FdtList<ResponseInfo> Write(bool online, string instanceId, params string[] assignments)
        {
            var requests = new FdtList<WriteRequest>();
            // Each assignment must contain '=': the text before it becomes the data id and the
            // text after it the raw value.
            requests.AddRange(assignments.Select(a => new WriteRequest { DataId = a.Split('=')[0], DataValue = a.Split('=')[1] }));
            string folder = Path.GetDirectoryName(typeof(DeviceBO).Assembly.Location);
            using (var device = new DeviceBO(_Server, instanceId, ParameterMap, new Logger("uDTM", folder, Path.Combine(folder, "Logging.Config"))))
            {
                // Both paths record each PercentComplete into _Progress; the two trailing
                // arguments are passed as null.
                var write = online
                    ? device.BeginWriteDeviceParameters(requests, p => _Progress.Add(p.PercentComplete), null, null)
                    : device.BeginWriteInstanceParameters(requests, p => _Progress.Add(p.PercentComplete), null, null);
                // The using block disposes the device only after EndWrite has returned the
                // responses.
                return device.EndWrite(write);
            }
        }

        private object Held(EditContextReference editContext, string name)
        {
            var value = _Server.GetParameters(Instance, editContext)["/ParameterSet/" + name];
            // Each DataValue subclass has a differently typed Value property, so reflection
            // returns it boxed; asserts must therefore use the exact type, for example int 10
            // rather than a long.
            return value.GetType().GetProperty("Value").GetValue(value);
        }

        [Fact]
        public void WritesToTheDeviceAnswerEachRequest()
        {
            // "abc" cannot convert to an int, id 7 is unmapped and id 3 is mapped but missing on
            // the server, so only the first write succeeds.
            var responses = Write(true, Instance, "1=12.5", "2=abc", "7=1", "3=x");

            // Responses come back in request order, one for each request, including the unknown
            // id.
            Assert.Equal(new[] { "1", "2", "7", "3" }, responses.Select(r => r.DataId).ToArray());
            Assert.Equal(new[] { QualityIndicator.Good, QualityIndicator.Bad, QualityIndicator.NotFound, QualityIndicator.Bad }, responses.Select(r => r.Quality.Indicator).ToArray());
            Assert.Equal("12.5", responses[0].DataValue);
            Assert.Null(responses[0].ErrorInfo);
            Assert.Equal(DataAccessError.ErrorOccurred, responses[1].ErrorInfo.Error);
            // Only the successful write changed the online value; the failed AlarmDelay write kept
            // 10.
            Assert.Equal(12.5, Held(EditContextReference.OnlineParameters, "Concentration"));
            Assert.Equal(10, Held(EditContextReference.OnlineParameters, "AlarmDelay"));
            // The unknown data id takes its progress step too.
            Assert.Equal(new[] { 25, 50, 75, 100 }, _Progress);
        }

        [Fact]
        public void WritesToTheDataSetLeaveTheDeviceAlone()
        {
            // Offline writes land in the offline edit context, so the online values stay at their
            // starting values.
            var responses = Write(false, Instance, "2=42", "1=3.5");

            Assert.All(responses, r => Assert.Equal(QualityIndicator.Good, r.Quality.Indicator));
            Assert.Equal(42, Held(EditContextReference.OfflineParameters, "AlarmDelay"));
            Assert.Equal(10, Held(EditContextReference.OnlineParameters, "AlarmDelay"));
            Assert.Equal(0.0, Held(EditContextReference.OnlineParameters, "Concentration"));
            Assert.Equal(100, _Progress.Last());
        }

        [Fact]
        public void RefusedWritesAreAnsweredBad()
        {
            foreach (bool online in new[] { true, false })
            {
                // An unknown instance yields a single Bad response for a single request in both
                // modes, and each write still reports 100, hence two entries.
                var response = Assert.Single(Write(online, "unknown-instance", "1=1"));
                Assert.Equal(QualityIndicator.Bad, response.Quality.Indicator);
            }
            Assert.Equal(new[] { 100, 100 }, _Progress);
        }

        [Fact]
        public void ValuesConvertToTheirParametersDataTypes()
        {
            // Both job classes expose a static converter with the same signature, so the same
            // table runs against each.
            foreach (Func<DataType, object, DataValue> convert in new Func<DataType, object, DataValue>[] { JobWriteDeviceParameters.ToFdiDataValue, JobWriteInstanceParameters.ToFdiDataValue })
            {
                Assert.Equal((byte)200, ((ByteValue)convert(DataType.ByteDataType, "200")).Value);
                Assert.Equal((sbyte)-5, ((SByteValue)convert(DataType.SByteDataType, "-5")).Value);
                Assert.Equal(-7, ((IntValue)convert(DataType.IntDataType, "-7")).Value);
                Assert.Equal(7u, ((UIntValue)convert(DataType.UIntDataType, "7")).Value);
                Assert.Equal(-8L, ((LongValue)convert(DataType.LongDataType, "-8")).Value);
                Assert.Equal(8UL, ((ULongValue)convert(DataType.ULongDataType, "8")).Value);
                // Float, double and DateTime values are passed as typed objects; the other cases
                // are passed as strings.
                Assert.Equal(1.5f, ((FloatValue)convert(DataType.FloatDataType, 1.5f)).Value);
                Assert.Equal(2.5, ((DoubleValue)convert(DataType.DoubleDataType, 2.5)).Value);
                var date = new DateTime(2026, 12, 14, 8, 30, 0);
                Assert.Equal(date, ((DateTimeValue)convert(DataType.DateTimeDataType, date)).Value);
                // "01:30:00" parses as 1 hour 30 minutes, which is 90 minutes.
                Assert.Equal(TimeSpan.FromMinutes(90), ((TimeSpanValue)convert(DataType.TimeSpanDataType, "01:30:00")).Value);
                Assert.True(((BooleanValue)convert(DataType.BooleanDataType, "True")).Value);
                Assert.Equal("GA-01", ((StringValue)convert(DataType.StringDataType, "GA-01")).Value);
                Assert.Equal(new byte[] { 0x0A, 0x1B }, ((BinaryValue)convert(DataType.BinaryDataType, "0A1B")).Value);
                // 22 hex digits make 11 bytes, and leading zeros are kept: ten zero bytes followed
                // by 0xAB.
                Assert.Equal(new byte[10].Concat(new byte[] { 0xAB }), ((BinaryValue)convert(DataType.BinaryDataType, "00000000000000000000AB")).Value);
                // An odd-length string still yields a BinaryValue; only its DataType is checked
                // here.
                Assert.Equal(DataType.BinaryDataType, ((BinaryValue)convert(DataType.BinaryDataType, "F")).DataType);

                // Unparsable or null input returns null instead of throwing, while an unsupported
                // target type such as Array throws FdtInvalidValueException.
                Assert.Null(convert(DataType.IntDataType, "abc"));
                Assert.Null(convert(DataType.BinaryDataType, "XYZ"));
                Assert.Null(convert(DataType.StringDataType, null));
                Assert.Throws<FdtInvalidValueException>(() => convert(DataType.Array, "1"));
            }
        }

        [Fact]
        public void SerializerWritesAndReadsXml()
        {
            var parameter = new ParameterInformation { Id = 4, Name = "Tag", DataType = DataType.StringDataType };
            // Serialize must emit an XML declaration; a null object serializes to an empty string,
            // and null or malformed XML deserializes to null without throwing.
            string xml = Serializer<ParameterInformation>.Serialize(parameter);
            var copy = Serializer<ParameterInformation>.Deserialize(xml);

            Assert.StartsWith("<?xml", xml);
            Assert.Equal("Tag", copy.Name);
            Assert.Equal(DataType.StringDataType, copy.DataType);
            Assert.Equal(string.Empty, Serializer<ParameterInformation>.Serialize(null));
            Assert.Null(Serializer<ParameterInformation>.Deserialize(null));
            Assert.Null(Serializer<ParameterInformation>.Deserialize("<ParameterInformation><Id>"));
        }
    }
}
