/*
 * Tests the managed device model services layer. It covers rebuilding typed transactions from bare
 * parameter dictionaries with Cast, and Cast rejecting absent or wrongly typed parameters. It also
 * covers the protocol and disable-reason converters, session configuration, edit contexts, error
 * types, argument checks of data carriers, and an engine call through a function pointer into a
 * builtin dialog handler. The helper classes strip a transaction down to its parameters, so every
 * Cast has to work from the dictionary alone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Fdi.DeviceModelServices.Managed;
using Fdi.DeviceModelServices.Managed.Communication;
using Fdi.DeviceModelServices.Managed.Errors;
using Xunit;
using External = Fdi.DeviceModelServices.Datatypes.External;

namespace FENTALIX.Tests
{
    /// <summary>
    /// Jobs 11 to 17: Fdi.DeviceModelServices.Managed on the native engine stand-in.
    /// </summary>
    public class DeviceModelServicesTests
    {
        /// <summary>A transaction as the engine hands it over: only its parameters.</summary>
        private sealed class GenericRequest : TransactionRequest
        {
            /// <summary>
            /// The base gets a fixed id and the FF protocol, but the copied parameters are set
            /// afterwards. As the HART cast test shows, its id comes back as "H1", not "T1".
            /// </summary>
            public GenericRequest(IEnumerable<KeyValuePair<string, object>> parameters)
                : base("T1", CommunicationProtocol.FF)
            {
                foreach (var pair in parameters)
                    SetParameter(pair.Key, pair.Value);
            }
        }

        /// <summary>
        /// The base constructor validates the dictionary: one holding only the protocol throws
        /// ArgumentException, while one with TransactionId and protocol is accepted.
        /// </summary>
        private sealed class GenericResponse : TransactionResponse
        {
            public GenericResponse(Dictionary<string, object> parameters)
                : base(parameters)
            {
            }
        }

        /// <summary>
        /// The parameters are copied first, so the source transaction is untouched. One key is then
        /// added or replaced, and a null value keeps the key present, unlike Without.
        /// </summary>
        private static GenericRequest With(TransactionBase transaction, string key, object value)
        {
            var parameters = transaction.GetParameters().ToDictionary(p => p.Key, p => p.Value);
            parameters[key] = value;
            return new GenericRequest(parameters);
        }

        private static GenericResponse Reply(TransactionBase transaction)
        {
            return new GenericResponse(transaction.GetParameters().ToDictionary(p => p.Key, p => p.Value));
        }

        /// <summary>
        /// Removes the key entirely, so a missing parameter can be tested apart from a null one.
        /// </summary>
        private static GenericRequest Without(TransactionBase transaction, string key)
        {
            return new GenericRequest(transaction.GetParameters().Where(p => p.Key != key));
        }

        [Fact]
        public void TransactionsCastFromGenericOnes()
        {
            // The HART request passes through a generic request and back; the command number and
            // id come from the parameters alone.
            var hart = HartTransactionRequest.Cast(new GenericRequest(new HartTransactionRequest("H1", 3, new byte[] { 1 }).GetParameters()));
            Assert.Equal(3, hart.GetCommandNumber());
            Assert.Equal("H1", hart.GetTransactionId());

            var error = new CommunicationError(CommunicationErrors.Timeout, "0x10", "no answer");
            var reply = HartTransactionResponse.Cast(new HartTransactionResponse("H1", 3, new byte[] { 2 }, 7, error));
            Assert.True(reply.HasError());
            Assert.Equal(CommunicationErrors.Timeout, reply.GetErrorInfo().GetError());
            Assert.Equal(7, reply.GetServiceError());

            var getOd = FFGetODResponse.Cast(Reply(new FFGetODResponse("F1", 5, new byte[] { 9 }, null)));
            Assert.Equal("GETOD", getOd.GetOperation());
            Assert.False(getOd.HasError());
            var ffWrite = FFWriteResponse.Cast(Reply(new FFWriteResponse("F2", 5, 2, 0, null)));
            Assert.True(ffWrite.IsSubIndexValid());
            // Forcing SUB_INDEX to null makes IsSubIndexValid false, while the response built with
            // a sub-index reports it valid.
            Assert.False(FFWriteResponse.Cast(Reply(With(new FFWriteResponse("F3", 5, 0, null), "SUB_INDEX", null))).IsSubIndexValid());
            Assert.Equal(new byte[] { 7 }, FFReadResponse.Cast(Reply(new FFReadResponse("F4", 5, 1, new byte[] { 7 }, 0, null))).GetReadData());

            Assert.False(ProfibusReadResponse.Cast(new ProfibusReadResponse("P1", 1, 2, new byte[0], new byte[0], 0, null)).HasError());
            Assert.False(ProfibusWriteResponse.Cast(new ProfibusWriteResponse("P2", 1, 2, new byte[0], 0, null)).HasError());
            var pnRead = ProfinetReadResponse.Cast(new ProfinetReadResponse("N1", 1, 2, 3, 4, new byte[0], new byte[0], 0, null));
            var pnWrite = ProfinetWriteResponse.Cast(new ProfinetWriteResponse("N2", 1, 2, 3, 4, new byte[0], 0, null));
            Assert.Equal(CommunicationProtocol.PROFINET, pnRead.GetCommunicationProtocol());
            Assert.Equal(CommunicationProtocol.PROFINET, pnWrite.GetCommunicationProtocol());
            Assert.Equal(CommunicationProtocol.PROFINET, new ProfinetReadRequest("N3", 1, 2, 3, 4).GetCommunicationProtocol());
            Assert.Equal(CommunicationProtocol.PROFINET, new ProfinetWriteRequest("N4", 1, 2, 3, 4, new byte[0]).GetCommunicationProtocol());

            var types = new[] { new EddDataTypeInfo(EDDVariableType.EDD_VT_UNSIGNED, 2) };
            var generic = GenericTransactionRequest.Cast(new GenericTransactionRequest("G1", types, types, "hdr", new byte[] { 4 }));
            Assert.Equal(CommunicationProtocol.GENERIC, generic.GetCommunicationProtocol());
            Assert.Equal("hdr", generic.GetHeader());
        }

        [Fact]
        public void CastsRejectBadParameters()
        {
            var read = new FFReadRequest("F1", 5, 1);
            // A missing INDEX gives KeyNotFoundException, while INDEX set to null or to an int 5
            // gives ArgumentException. This way Cast tells absent keys from unusable values.
            Assert.Throws<KeyNotFoundException>(() => FFReadRequest.Cast(Without(read, "INDEX")));
            Assert.Throws<ArgumentException>(() => new GenericResponse(new Dictionary<string, object> { ["CommunicationProtocol"] = CommunicationProtocol.FF }));
            Assert.Throws<ArgumentException>(() => FFReadRequest.Cast(With(read, "INDEX", null)));
            Assert.Throws<ArgumentException>(() => FFReadRequest.Cast(With(read, "INDEX", 5)));
            // The OPERATION entry must match the class: a read request marked WRITE, or a get-OD
            // response marked READ, is rejected.
            Assert.Throws<ArgumentException>(() => FFReadRequest.Cast(With(read, "OPERATION", "WRITE")));
            Assert.Throws<ArgumentException>(() => FFGetODResponse.Cast(Reply(With(new FFGetODResponse("F1", 5, new byte[0], null), "OPERATION", "READ"))));
            // Without an error entry, GetErrorInfo returns null instead of throwing.
            Assert.Null(new GenericResponse(new Dictionary<string, object> { ["TransactionId"] = "T", ["CommunicationProtocol"] = CommunicationProtocol.HART }).GetErrorInfo());
        }

        [Fact]
        public void EngineValuesMapBothWays()
        {
            // Every defined protocol survives the round trip. Since the loop passes but the value
            // 0 throws, no defined member has the value 0.
            foreach (CommunicationProtocol protocol in Enum.GetValues(typeof(CommunicationProtocol)))
                Assert.Equal(protocol, CommunicationProtocolConverter.ToManaged(CommunicationProtocolConverter.ToUnmanaged(protocol)));
            Assert.Equal(External.Communication.CommunicationProtocol.Protocol.Isa100, CommunicationProtocolConverter.ToUnmanaged(CommunicationProtocol.ISA100));
            Assert.Throws<ArgumentException>(() => CommunicationProtocolConverter.ToUnmanaged((CommunicationProtocol)0));

            Assert.Equal(Fdi.DeviceModelServices.DisableReason.UserDisconnect, CommunicationDisableReasonConverter.ToUnmanaged(DisableReason.UserDisconnect));
            Assert.Equal(Fdi.DeviceModelServices.DisableReason.ConnectionBroken, CommunicationDisableReasonConverter.ToUnmanaged(DisableReason.ConnectionBroken));
            // NoReason has no engine counterpart and throws InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => CommunicationDisableReasonConverter.ToUnmanaged(DisableReason.NoReason));
        }

        [Fact]
        public void ConfigurationKeepsSessionSettingsAndExtraInformation()
        {
            var config = new DeviceModelServicesConfiguration("device.edd", "en", PackageType.Device, CommunicationProtocol.PROFINET);
            Assert.Null(config.GetExtraInformation());
            // Before any set the extra information is null, not empty. Setting the same key twice
            // leaves one entry holding the last value.
            config.SetExtraInformation(DeviceModelServicesConfiguration.ExtraInformationKey.Profinet_VendorID, "1");
            config.SetExtraInformation(DeviceModelServicesConfiguration.ExtraInformationKey.Profinet_VendorID, "2");

            Assert.Equal("2", Assert.Single(config.GetExtraInformation()).Value);
            Assert.Equal(CommunicationProtocol.PROFINET, config.CommunicationProtocol);
            Assert.Null(config.FieldbusBlockConfig);
            Assert.False(config.EnableDeveloperInfo);
        }

        [Fact]
        public void EditContextsCompareByIdAndPrintTheirType()
        {
            Assert.Equal("EditContext(1 online)", EditContext.OnlineRoot.ToString());
            Assert.Equal("EditContext(2 offline)", EditContext.OfflineRoot.ToString());
            Assert.Equal("EditContext(3 offline)", new EditContext(3, EditContextType.Offline).ToString());
            Assert.Equal("EditContext(4 online)", new EditContext(4, EditContextType.Online).ToString());
            // Equality uses the id only: an online context with id 2 equals the offline root,
            // whose id is 2. Comparing with null gives false through both Equals and != without
            // throwing.
            Assert.True(new EditContext(2, EditContextType.Online) == EditContext.OfflineRoot);
            Assert.False(EditContext.OnlineRoot.Equals(null));
            Assert.True(EditContext.OnlineRoot != null);
        }

        [Fact]
        public void ErrorsCarryMessageStatusAndEngineCode()
        {
            // Message and StatusCode are read through the Error base type. A cancel carries
            // Bad_RequestCancelled, the others plain Bad, and an aborted dialog without an engine
            // code gets DefaultError.
            Error cancel = new OperationCancelError("stopped");
            Assert.Equal("stopped", cancel.Message);
            Assert.Equal(StatusCode.Bad_RequestCancelled, cancel.StatusCode);
            Assert.Equal(StatusCode.Bad, new InvalidOperationError("no").StatusCode);
            Assert.Equal("value", new ArgumentNullError("value").ArgumentName);

            var aborted = new BuiltinDialogAbortedError("closed", BuiltinDialogAbortedError.UiEngineErrorCode.InvalidSubscriptionIdReceived);
            Assert.Equal(BuiltinDialogAbortedError.UiEngineErrorCode.InvalidSubscriptionIdReceived, aborted.UiEngineCode);
            Assert.Equal(StatusCode.Bad, aborted.StatusCode);
            Assert.Equal(BuiltinDialogAbortedError.UiEngineErrorCode.DefaultError, new BuiltinDialogAbortedError("closed").UiEngineCode);
        }

        [Fact]
        public void DataCarriersCheckTheirInput()
        {
            var parameter = new Parameter("Device.PV");
            // A parameter built from a path alone is empty and has status Bad.
            Assert.True(parameter.isEmpty());
            Assert.Equal(StatusCode.Bad, parameter.StatusCode);

            var items = new List<DownloadItem> { new DownloadItem(DownloadItemType.Variable, "a", "m") };
            // The sequence keeps its own copy, so clearing the source list afterwards still leaves
            // one item.
            var sequence = new LegacyDownloadSequence(items);
            items.Clear();
            Assert.Single(sequence.DownloadSequence);
            Assert.Throws<ArgumentNullException>(() => new LegacyDownloadSequence(null));

            // A null third argument throws, and so does a null in the fifth position. The
            // three-argument form gives an empty Documentation, not null.
            Assert.Throws<ArgumentNullException>(() => new PackageInformation("m", "d", null));
            Assert.Throws<ArgumentNullException>(() => new PackageInformation("m", "d", "c", new PackageAttachment[0], null, new PackageAttachment[0]));
            Assert.Empty(new PackageInformation("m", "d", "c").Documentation);

            Assert.Throws<ArgumentNullException>(() => new FieldbusBlockConfiguration().AddBlockInstance(null));
            // Setting 0 in the initializer does not lock AppID: 7 is accepted once, and a second
            // set throws. AttributeIDs can likewise be set only once, and a block without
            // AttributeIDs is refused by AddBlockInstance with ArgumentNullException.
            var block = new Isa100BlockInstance { AppID = 0 };
            block.AppID = 7;
            Assert.Throws<InvalidOperationException>(() => block.AppID = 7);
            Assert.Throws<ArgumentNullException>(() => new Isa100BlockConfiguration().AddBlockInstance(block));
            block.AttributeIDs = new Isa100BlockAttributeIDs();
            Assert.Throws<InvalidOperationException>(() => block.AttributeIDs = new Isa100BlockAttributeIDs());
        }

        /// <summary>
        /// Each dialog request is recorded as one array of context, call id, request text and
        /// callback, so the test can inspect what the engine call delivered.
        /// </summary>
        private sealed class DialogSupport : IBuiltinDialogSupport
        {
            public List<object[]> Calls = new List<object[]>();

            private void Record(EditContext editContext, CallIdentifier callIdentifier, string request, object callback) => Calls.Add(new object[] { editContext, callIdentifier, request, callback });
            public void StartShowMenuDialog(EditContext e, CallIdentifier c, string r, ICallback<int> cb) => Record(e, c, r, cb);
            public void StartShowAbortedDialog(EditContext e, CallIdentifier c, string r, ICallback<VoidResult> cb) => Record(e, c, r, cb);
            public void StartShowAcknowledgeDialog(EditContext e, CallIdentifier c, string r, ICallback<VoidResult> cb) => Record(e, c, r, cb);
            public void StartShowDelayMessageDialog(EditContext e, CallIdentifier c, string r, ICallback<VoidResult> cb) => Record(e, c, r, cb);
            public void StartUpdateDialogInformation(EditContext e, CallIdentifier c, string r, ICallback<VoidResult> cb) => Record(e, c, r, cb);
            public void StartAbortingNotification(EditContext e, CallIdentifier c, string r, ICallback<VoidResult> cb) => Record(e, c, r, cb);
            public void StartShowParameterInputDialog(EditContext e, CallIdentifier c, string r, ICallback<VoidResult> cb) => Record(e, c, r, cb);
            public void StartShowInputDialog(EditContext e, CallIdentifier c, string r, ICallback<string> cb) => Record(e, c, r, cb);
            public void StartShowSelectionDialog(EditContext e, CallIdentifier c, string r, ICallback<int> cb) => Record(e, c, r, cb);
        }

        [Fact]
        public unsafe void EngineCallReachesBuiltinDialogSupportAndCallbackIsReleased()
        {
            var support = new DialogSupport();
            var converter = new BuiltinDialogConverter(support);
            var engineContext = new External.EditContext { Id = 7, IsOnline = false };
            var engineCall = new External.CallIdentifier { Id = 42 };
            var callback = new ar();
            // The count starts at 1 so the final assertion can see it fall to 0.
            callback.Delegator.ReferenceCount = 1;
            // fixed pins the string, so its char pointer stays valid while the handler runs; the
            // pointer is only used inside this block.
            fixed (char* text = "Enter the tag")
            {
                var request = new std.ap { Text = text };
                // The converter exposes a Cdecl entry point. Calling it through a typed unmanaged
                // function pointer, with pointers to stack values, invokes it the way the engine
                // does.
                var handler = (delegate* unmanaged[Cdecl]<External.EditContext*, External.CallIdentifier*, std.ap*, ar*, void>)converter.PointerToStartShowInputDialog;
                handler(&engineContext, &engineCall, &request, &callback);
            }

            var call = Assert.Single(support.Calls);
            // The engine context with IsOnline false arrives as an offline EditContext with the
            // same id, and call 42 as an unsigned 64-bit id.
            Assert.Equal(new EditContext(7, EditContextType.Offline), call[0]);
            Assert.Equal(EditContextType.Offline, ((EditContext)call[0]).Type);
            Assert.Equal(42ul, ((CallIdentifier)call[1]).Id);
            Assert.Equal("Enter the tag", call[2]);

            // The dialog receives a wrapper around the engine callback. Disposing it twice must
            // release the reference only once, leaving the count at 0.
            var engineCallback = Assert.IsType<UnmanagedCallbackConverter<string>>(call[3]);
            engineCallback.Dispose();
            engineCallback.Dispose();
            Assert.Equal(0, callback.Delegator.ReferenceCount);
        }
    }
}
