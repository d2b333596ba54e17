// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
namespace Fdt.Dtm
{
    /// <summary>
    /// The device category a device type belongs to.
    /// </summary>
    public class DeviceClassification
    {
        public enum ClassificationId
        {
            AccelerometerVibration,
            Actuator,
            Communications,
            Controller,
            Densitometer,
            PortableUnit,
            Level,
            Flowmeter_Portable,
            MultivariableSensor,
            Radar,
            TemperatureSensor,
            VibrationMonitor,
            IO_PowerSupply,
            HandheldServer,
            Repeater,
            Seismograph,
            GasAnalyzer,
            ExtendedFunctions
        }

        public DeviceClassification(ClassificationId id)
        {
            Id = id;
        }

        public ClassificationId Id { get; }
    }
}
