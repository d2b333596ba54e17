/*
 * A class with only a private constructor, so it cannot be instantiated from outside, and it
 * declares no other members.
 */
namespace Fdi.DeviceModelServices.Managed
{
    class FieldbusBlockConfigurationConverter
    {
        private FieldbusBlockConfigurationConverter()
        {
        }
    }
}
