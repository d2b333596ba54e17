/*
 * Converts a device classification from the uFdiDtm catalog enumeration into the FDT DTM
 * classification enumeration through one extension method on the catalog type. Many catalog values
 * collapse into one FDT value. Any value without a specific match falls through to
 * ExtendedFunctions, so the method returns a defined FDT classification for every input and never
 * throws.
 */
namespace FENTALIX.Configuration
{
    using DeviceClassification = Fdt.Dtm.DeviceClassification.ClassificationId;
    using DeviceClassificationID = uFdiDtm.DataContracts.Catalog.ClassificationId;

    internal static class Extension
    {
        /// <summary>
        /// Call it as catalogId.GetFdtClassificationId(). The two aliases keep the similarly named
        /// enumerations apart: DeviceClassificationID is the catalog input and DeviceClassification
        /// is the FDT output. The method keeps no state, so calls can be made in any order.
        /// </summary>
        internal static DeviceClassification GetFdtClassificationId(this DeviceClassificationID fdiClassificationId)
        {
            switch (fdiClassificationId)
            {
                // All four accelerometer variants fold into the single FDT vibration accelerometer
                // value, so the angular, dynamic and static distinctions are lost on conversion.
                case DeviceClassificationID.Accelerometer:
                case DeviceClassificationID.AccelerometerAngular:
                case DeviceClassificationID.AccelerometerDynamic:
                case DeviceClassificationID.AccelerometerStatic:
                    return DeviceClassification.AccelerometerVibration;

                case DeviceClassificationID.ActuatorGeneral:
                case DeviceClassificationID.ValveActuator:
                    return DeviceClassification.Actuator;

                case DeviceClassificationID.Communications:
                    return DeviceClassification.Communications;

                case DeviceClassificationID.ControllerAnalogue:
                case DeviceClassificationID.ControllerDigital:
                    return DeviceClassification.Controller;

                case DeviceClassificationID.DensimeterDigital:
                case DeviceClassificationID.DensimeterOscillating:
                    return DeviceClassification.Densitometer;

                // Calibrators, simulators, indicators and the other tool values all map to
                // PortableUnit.
                case DeviceClassificationID.Calibrator:
                case DeviceClassificationID.FunctionGenerator:
                case DeviceClassificationID.Indicator:
                case DeviceClassificationID.Simulator:
                case DeviceClassificationID.ToolCommunicationConverter:
                case DeviceClassificationID.ToolConcentrator:
                    return DeviceClassification.PortableUnit;

                // Every level-measuring variant, including ULtrasoundDistance, maps to Level, and
                // the sensing technology is not carried over.
                case DeviceClassificationID.LevelGauge:
                case DeviceClassificationID.CapacitanceLevelSensor:
                case DeviceClassificationID.DifferentialPressureLevelSensor:
                case DeviceClassificationID.RadarLevelSensor:
                case DeviceClassificationID.ReedChainLevelGauge:
                case DeviceClassificationID.UltrasonicLevelSensor:
                case DeviceClassificationID.VibratingForklevelSensor:
                case DeviceClassificationID.ULtrasoundDistance:
                    return DeviceClassification.Level;

                case DeviceClassificationID.FlowMeterClamp:
                    return DeviceClassification.Flowmeter_Portable;

                case DeviceClassificationID.Multivariable:
                    return DeviceClassification.MultivariableSensor;

                case DeviceClassificationID.Radar:
                    return DeviceClassification.Radar;

                case DeviceClassificationID.TemperatureSensor:
                    return DeviceClassification.TemperatureSensor;

                case DeviceClassificationID.VibrationMonitoring:
                    return DeviceClassification.VibrationMonitor;

                case DeviceClassificationID.Safety:
                    return DeviceClassification.IO_PowerSupply;

                case DeviceClassificationID.CommunicationsHandheldServer:
                    return DeviceClassification.HandheldServer;

                case DeviceClassificationID.CommunicationsRepeater:
                    return DeviceClassification.Repeater;

                case DeviceClassificationID.ShockDetector:
                    return DeviceClassification.Seismograph;

                // For example, GasChromatograph or GasDetector both come back as GasAnalyzer, the
                // same classification that DeviceDtmConfiguration uses when it builds its device
                // type configuration.
                case DeviceClassificationID.GasDetector:
                case DeviceClassificationID.GasChromatograph:
                case DeviceClassificationID.GasAnalyzer:
                    return DeviceClassification.GasAnalyzer;

                // These values have no specific FDT counterpart and return ExtendedFunctions. This
                // is the same result as the default branch, so listing them changes no outcome.
                case DeviceClassificationID.Maintenance:
                case DeviceClassificationID.Overspeed:
                case DeviceClassificationID.Recorder:
                case DeviceClassificationID.Tally:
                case DeviceClassificationID.FactoryAutomation:
                case DeviceClassificationID.ProcessWeighing:
                case DeviceClassificationID.Sensor:
                case DeviceClassificationID.SensorAbsolutePressure:
                case DeviceClassificationID.SensorAbsTempPressure:
                case DeviceClassificationID.LevelSwitch:
                case DeviceClassificationID.Logic:
                    return DeviceClassification.ExtendedFunctions;

                // Any catalog value not named in a case lands here instead of throwing, so callers
                // always receive a usable FDT classification.
                default:
                    return DeviceClassification.ExtendedFunctions;
            }
        }
    }
}
