using FENTALIX.Bo.Jobs;
using Fdt;
using Fdt.Dtm.DataAccess;
using uDTM.Common;
using uDTM.Common.DataContracts;
using uDTM.Common.JobManager;
using uFDI.Infrastructure.DeviceAccess;
using uFDI.Infrastructure.Datatypes;
using uFdiDtm.DataContracts;
using uFdiDtm.DeviceBO.Interfaces;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace FENTALIX.Bo.Jobs
{
	/// <summary>
	/// Writes each requested parameter live to the connected device, one at a time, and completes
	/// with one response per write.
	/// </summary>
	public class JobWriteDeviceParameters : Job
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

		public JobWriteDeviceParameters(IJobManager jobManager, List<ParameterInformation> parameterMap, FdtList<WriteRequest> request,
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

					// Matches by the string form of the parameter Id, so the request's DataId must
					// be formatted exactly as Id.ToString() yields it.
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
						// A request that names no known parameter gets a NotFound response and is
						// skipped, but still counts toward progress.
						counter++;
						_ProgressCallback(new ProgressInfo((Int16)(((float)counter / (float)totalParamsCount) * 100)));
						continue;
					}

					// A text value that fails to parse for the parameter's type yields null, and
					// that null is still sent to the write call.
					DataValue value = ToFdiDataValue(paramInformation.DataType, request.DataValue);

					uDTMList<WriteSpecifier> toWrite = new uDTMList<WriteSpecifier>();
					toWrite.Add(new WriteSpecifier(new NodeSpecifier(string.Format("/ParameterSet/{0}", paramInformation.Name), true), value));
					// Blocks this job's thread until the write completes; the write uses the
					// online edit context, so it goes to the device itself.
					IAsyncResult asyncResult = this._FdiService.BeginWrite(_InstanceId, EditContextReference.OnlineParameters, toWrite, true, null, null);
					asyncResult.AsyncWaitHandle.WaitOne();

					// The continue statements in this block still run the finally, so every
					// attempted write advances progress.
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

						// A single non-success result marks the whole parameter Bad.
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
						// A failed write is answered Bad, so every request keeps its response.
						_Log.Exception("JobWriteDeviceParameters::Execute:Failed to write the parameter, exception occured", e);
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
						// Null requests are left out of the total. For example, 2 of 4 done gives
						// (2/4)*100 = 50.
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
		/// Converts the request value's text form to the typed value for dataType, using the
		/// current culture. Null input or a failed parse returns null, and an unlisted type throws.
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
						// Each two hex digits encode one byte, so "0A1B" gives 2 bytes.
						byte[] binData = new byte[(strVal.Length + 1) / 2];
						long number;
						// Only text whose value fits in a signed 64-bit hex number parses.
						if (!Int64.TryParse(strVal, NumberStyles.HexNumber, null, out number))
							return result;
						byte[] bytes = BitConverter.GetBytes(number);
						// Reversing the little-endian bytes puts the most significant byte first.
						// For "0A1B" that gives 00 00 00 00 00 00 0A 1B, and the last two bytes,
						// 0A 1B, are the ones copied.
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
