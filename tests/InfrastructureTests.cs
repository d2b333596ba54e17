/*
 * Checks that the FDI exception types and the device access data contracts come back intact after
 * serialization. Two helpers do the round trips, each writing to a MemoryStream, rewinding it and
 * reading it back: BinaryFormatter for the exceptions and DataContractSerializer for the
 * contracts. One test skips the formatter and fills a SerializationInfo by hand from a base
 * exception, so that it can reach the subclass's nonpublic deserialization constructor directly.
 * The tests share no state.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using uFDI.Infrastructure;
using uFDI.Infrastructure.Datatypes;
using uFDI.Infrastructure.DeviceAccess;
using uFDI.Infrastructure.Frame.ImportExport;
using Xunit;

namespace FENTALIX.Tests
{
    /// <summary>
    /// Jobs 18 and 19: the FDI exceptions and the device access contracts of uFDI.Infrastructure.
    /// </summary>
    public class InfrastructureTests
    {
        /// <summary>
        /// Returns a new object rebuilt only from the written bytes, so every assert on the result
        /// shows that a field really went through serialization.
        /// </summary>
        internal static T BinaryRoundTrip<T>(T value)
        {
            var formatter = new BinaryFormatter();
            using (var stream = new MemoryStream())
            {
                formatter.Serialize(stream, value);
                // Serialize leaves the stream at its end, so without this rewind Deserialize would
                // find nothing to read.
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        internal static T ContractRoundTrip<T>(T value)
        {
            // The serializer is built for the declared type T, so the later IsType asserts on
            // Value show that the concrete DataValue subclass inside a contract is restored, not
            // just its base type.
            var serializer = new DataContractSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.WriteObject(stream, value);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void ServiceResultExceptionKeepsStatusAndErrorInfoThroughSerialization()
        {
            var error = new InnerErrorInfo("E_NODE", new LocalizedText("en-US", "unknown node"));
            // No inner exception is given; the status code and error info belong to the subclass,
            // so they survive only if the subclass writes and reads its own entries.
            var copy = BinaryRoundTrip(new FdiServiceResultException("write failed", null, StatusCode.Bad_RequestCancelled, error));

            Assert.Equal("write failed", copy.Message);
            Assert.Equal(StatusCode.Bad_RequestCancelled, copy.StatusCode);
            Assert.Equal("E_NODE", copy.ErrorInfo.SymbolicId);
            Assert.Equal("unknown node", copy.ErrorInfo.ErrorText.Text);
        }

        [Fact]
        public void ServiceResultExceptionFallsBackToBadWithoutStoredStatus()
        {
            // A plain FdiException stream holds neither entry: the subclass reads it with the defaults.
            var info = new SerializationInfo(typeof(FdiServiceResultException), new FormatterConverter());
            new FdiException("old stream").GetObjectData(info, new StreamingContext());
            // The deserialization constructor is nonpublic, hence the NonPublic binding flags; if
            // no such constructor exists, GetConstructor returns null and the Invoke below throws.
            var ctor = typeof(FdiServiceResultException).GetConstructor(
                System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic,
                null, new[] { typeof(SerializationInfo), typeof(StreamingContext) }, null);
            var copy = (FdiServiceResultException)ctor.Invoke(new object[] { info, new StreamingContext() });

            Assert.Equal(StatusCode.Bad, copy.StatusCode);
            Assert.Null(copy.ErrorInfo);
            Assert.Equal("old stream", copy.Message);
            // The message-only constructor must also default the status to Bad.
            Assert.Equal(StatusCode.Bad, new FdiServiceResultException("no status").StatusCode);
        }

        [Fact]
        public void FdiExceptionsKeepMessageAndInnerException()
        {
            // The inner exception must survive the binary stream along with the outer message.
            var copy = BinaryRoundTrip(new FdiTimeoutException("timed out", new InvalidOperationException("inner")));

            Assert.IsAssignableFrom<FdiException>(copy);
            Assert.Equal("timed out", copy.Message);
            Assert.Equal("inner", copy.InnerException.Message);
        }

        [Fact]
        public void DeviceAccessContractsKeepTheirValueTypes()
        {
            // A write specifier with a node path, the online flag, a string value and the index
            // range 2 to 4; the range is checked through its unsigned end index 4.
            var write = ContractRoundTrip(new WriteSpecifier(new NodeSpecifier("Device.Tag", true), new StringValue("PT-101"), new ArrayIndexRange(2, 4)));
            Assert.Equal("Device.Tag", write.Node.NodePath);
            Assert.True(write.Node.UseOnline);
            Assert.Equal("PT-101", Assert.IsType<StringValue>(write.Value).Value);
            Assert.Equal(4u, write.Range.EndIndex);

            // Null error info and DateTime.MinValue timestamps must also pass through the contract
            // serializer.
            var binary = ContractRoundTrip(new ReadResult(new BinaryValue(new byte[] { 0x0A, 0x1B }), StatusCode.Good, DateTime.MinValue, DateTime.MinValue, null));
            Assert.Equal(new byte[] { 0x0A, 0x1B }, Assert.IsType<BinaryValue>(binary.Value).Value);

            // A generic array of browse results tests a closed generic DataValue; its DataType
            // must report Array after the round trip.
            var array = new ArrayValue<BrowseResult>(new[] { new BrowseResult("a.b", "b", "B") });
            var read = ContractRoundTrip(new ReadResult(array, StatusCode.Bad, DateTime.MinValue, DateTime.MinValue, new InnerErrorInfo("E_RANGE")));
            var items = Assert.IsType<ArrayValue<BrowseResult>>(read.Value);
            Assert.Equal(DataType.Array, items.DataType);
            Assert.Equal("a.b", Assert.Single(items.Value).NodePath);
            Assert.Equal("E_RANGE", read.InnerErrorInfo.SymbolicId);

            // A second closed generic, this time over an import response, set through an object
            // initializer.
            var import = new ArrayValue<InitImportResponse>(new[] { new InitImportResponse { FullyQualifiedFileName = "gas.dat" } });
            var imports = ContractRoundTrip(new ReadResult(import, StatusCode.Good, DateTime.MinValue, DateTime.MinValue, null));
            Assert.Equal("gas.dat", Assert.Single(Assert.IsType<ArrayValue<InitImportResponse>>(imports.Value).Value).FullyQualifiedFileName);
        }
    }
}
