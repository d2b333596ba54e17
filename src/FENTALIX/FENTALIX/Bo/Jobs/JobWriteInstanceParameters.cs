using Fdt;
using Fdt.Dtm.DataAccess;
using uDTM.Common;
using uDTM.Common.JobManager;
using System;
using uDTM.Common.DataContracts;
using System.Collections.Generic;
using uFDI.Infrastructure.DeviceAccess;
using uFDI.Infrastructure.Datatypes;
using uFdiDtm.DataContracts;
using uFdiDtm.DeviceBO.Interfaces;
using System.Linq;

namespace FENTALIX.Bo.Jobs
{
	/// <summary>
	/// Same write loop as the device job, but it writes to the stored offline parameter set instead
	/// of the connected device.
	/// </summary>
	class JobWriteInstanceParameters : Job
	{
		#region Variables

		IFdiService _FdiService;

		// Logger
		ILogger _Log;

		List<ParameterInformation> _ParameterMap;

		private ProgressCallback _ProgressCallback;

		string _InstanceId;

		// Requested
		FdtList<WriteRequest> _WriteRequest;

		#endregion

		#region Constructor

		public JobWriteInstanceParameters(IJobManager jobManager, List<ParameterInformation> parameterMap, FdtList<WriteRequest> request,
		ProgressCallback progress, string instanceId, IFdiService fdiService, ILogger logger)
			: base(jobManager)
		{
			this._FdiService = fdiService;

			_Log = logger;
			_WriteRequest = request;
			_ParameterMap = parameterMap;
			_ProgressCallback = progress;

			_InstanceId = instanceId;
		}

		#endregion Constructor

		///<summary>
		///Job Execution logic
		/// </summary>
		protected override void Execute()
		{
			// The result object is returned when the job finishes (i.e. after the AsyncOperation’s Complete method is called).
			FdtList<ResponseInfo> result = new FdtList<ResponseInfo>();
			// define a counter how many parameters were already written
			int counter = 0;
			// number of parameters which should be written
			int totalParamsCount = _WriteRequest.FindAll(r => r != null).Count;

			foreach (WriteRequest request in _WriteRequest)
			{
				if (request != null)
				{
					string id = request.DataId;
					//  Get the current time (date and time)
					DateTime timestamp = DateTime.Parse(DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss"));

					// The lookup compares against Id.ToString(), so DataId must use that exact
					// formatting.
					ParameterInformation paramInformation = _ParameterMap.Find(P => P.Id.ToString() == id);
					if (paramInformation == null)
					{
						result.Add(new ResponseInfo()
						{
							DataId = id,
							TimeStamp = timestamp,
							Quality = new QualityInfo(QualityIndicator.NotFound),
							ErrorInfo = new DataAccessErrorInfo(DataAccessError.ErrorOccurred)
						});
						// Unknown parameters get a NotFound response and still advance the
						// progress counter.
						counter++;
						_ProgressCallback(new ProgressInfo((Int16)(((float)counter / (float)totalParamsCount) * 100)));
						continue;
					}

					// An unparsable value becomes null and is still passed on to the write.
					DataValue value = ToFdiDataValue(paramInformation.DataType, request.DataValue);

					uDTMList<WriteSpecifier> toWrite = new uDTMList<WriteSpecifier>();
					// The second NodeSpecifier argument is false here, where the device job passes
					// true.
					toWrite.Add(new WriteSpecifier(new NodeSpecifier(string.Format("/ParameterSet/{0}", paramInformation.Name), false), value));
					// The offline edit context changes stored data only. The job waits here until
					// the write completes.
					IAsyncResult asyncResult = this._FdiService.BeginWrite(_InstanceId, EditContextReference.OfflineParameters, toWrite, true, null, null);
					asyncResult.AsyncWaitHandle.WaitOne();

					// Every exit from this try, including continue, runs the finally, so progress
					// still advances.
					try
					{
						uDTMList<WriteResult> writeResult = this._FdiService.EndWrite(asyncResult);
						if (writeResult == null || writeResult.Count == 0)
						{
							result.Add(new ResponseInfo()
							{
								DataId = id,
								TimeStamp = timestamp,
								Quality = new QualityInfo(QualityIndicator.Bad),
								ErrorInfo = new DataAccessErrorInfo(DataAccessError.ErrorOccurred)
							});
							continue;
						}

						// The parameter is reported Bad if any single write result is not a
						// success.
						if (writeResult.Find(w => w.ResultCode != StatusCode.Good) != null)
						{
							result.Add(new ResponseInfo()
							{
								DataId = id,
								TimeStamp = timestamp,
								Quality = new QualityInfo(QualityIndicator.Bad),
								ErrorInfo = new DataAccessErrorInfo(DataAccessError.ErrorOccurred)
							});
							continue;
						}

						result.Add(new ResponseInfo(){
										DataId = id,
										TimeStamp = timestamp,
										Quality = new QualityInfo(QualityIndicator.Good),
										DataValue = request.DataValue
									});

					}
					catch (Exception e)
					{
						// An exception is answered Bad, so the caller receives a response for
						// every request.
						_Log.Exception("JobWriteInstanceParameters::Execute:Failed to write the parameter, exception occured", e);
						result.Add(new ResponseInfo()
						{
							DataId = id,
							TimeStamp = timestamp,
							Quality = new QualityInfo(QualityIndicator.Bad),
							ErrorInfo = new DataAccessErrorInfo(DataAccessError.ErrorOccurred)
						});
						// Don't return, go on with other parameters...
					}
					finally
					{
						// Progress is counted against the total of non-null requests. For
						// example, 3 of 4 written gives 75.
						counter++;

						// Prepare the progress object (it will be passed to the ProgressCallback delegate)
						Int16 percentCompleted =
							(Int16)(((float)counter / (float)totalParamsCount) * 100);
						_ProgressCallback(new ProgressInfo(percentCompleted));
					}
				}
			}

			((AsyncOperation<object>)_AsyncResult).Complete(result);
		}

		/// <summary>
		/// Same conversion as in the device job: parsing uses the current culture, a failure
		/// returns null, and an unknown type throws FdtInvalidValueException.
		/// </summary>
		public static DataValue ToFdiDataValue(DataType dataType, object value)
		{
            DataValue result = null;
            if (value == null)
                return result;

            switch (dataType)
			{
				case DataType.ByteDataType:
					{
						byte temp = 0;
						if (!Byte.TryParse(value.ToString(), out temp))
							return result;
						return new ByteValue(temp);
					}
				case DataType.SByteDataType:
					{
						sbyte temp = 0;
						if (!SByte.TryParse(value.ToString(), out temp))
							return result;
						return new SByteValue(temp);
					}
				case DataType.IntDataType:
					{
						int temp = 0;
						if (!Int32.TryParse(value.ToString(), out temp))
							return result;
						return new IntValue(temp);
					}
				case DataType.UIntDataType:
					{
						uint temp = 0;
						if (!UInt32.TryParse(value.ToString(), out temp))
							return result;
						return new UIntValue(temp);
					}
				case DataType.LongDataType:
					{
						long temp = 0;
						if (!Int64.TryParse(value.ToString(), out temp))
							return result;
						return new LongValue(temp);
					}
				case DataType.ULongDataType:
					{
						ulong temp = 0;
						if (!UInt64.TryParse(value.ToString(), out temp))
							return result;
						return new ULongValue(temp);
					}
				case DataType.FloatDataType:
					{
						float temp = 0;
						if (!Single.TryParse(value.ToString(), out temp))
							return result;
						return new FloatValue(temp);
					}
				case DataType.DoubleDataType:
					{
						double temp = 0;
						if (!Double.TryParse(value.ToString(), out temp))
							return result;
						return new DoubleValue(temp);
					}
				case DataType.DateTimeDataType:
					{
						DateTime temp;
						if (!DateTime.TryParse(value.ToString(), out temp))
							return result;
						return new DateTimeValue(temp);
					}
				case DataType.TimeSpanDataType:
					{
						TimeSpan temp;
						if (!TimeSpan.TryParse(value.ToString(), out temp))
							return result;
						return new TimeSpanValue(temp);
					}
				case DataType.BooleanDataType:
					{
						bool temp;
						if (!Boolean.TryParse(value.ToString(), out temp))
							return result;
						return new BooleanValue(temp);
					}
				case DataType.StringDataType:
					return new StringValue(value.ToString());

				case DataType.BinaryDataType:
					{

						string strVal = value.ToString();
						// The array size follows the number of bytes the hex text encodes, two
						// digits a byte.
						byte[] binData = new byte[(strVal.Length + 1) / 2];
						long number;
						if (!Int64.TryParse(strVal, System.Globalization.NumberStyles.HexNumber, null, out number))
							return result;
						byte[] bytes = BitConverter.GetBytes(number);
						// The bytes are made big-endian so that the copy takes the low-order bytes
						// from the end.
						Array.Reverse(bytes);
						// Leading zeros may make the text longer than the 8 bytes parsed: only the
						// low-order bytes that exist are copied, into the end of the array.
						int count = Math.Min(bytes.Length, binData.Length);
						Array.Copy(bytes, bytes.Length - count, binData, binData.Length - count, count);
						return new BinaryValue(binData);

					}
				default:
					throw new FdtInvalidValueException("Failed to convert the value, unknown dataType received");
			}

		}
	}
}
