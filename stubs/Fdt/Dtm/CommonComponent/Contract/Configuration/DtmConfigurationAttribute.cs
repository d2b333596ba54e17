// Stand-in for the FDT 2.0 frame interface library (part of the frame application, not rebuilt
// here): only what the DTM calls.
using System;

namespace Fdt.Dtm.CommonComponent.Contract.Configuration
{
    /// <summary>
    /// Marks the class the frame creates to register a DTM.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DtmConfigurationAttribute : Attribute
    {
        public DtmConfigurationAttribute(string dtmName, string[] additionalInfo)
        {
            DtmName = dtmName;
            AdditionalInfo = additionalInfo;
        }

        public string DtmName { get; }

        public string[] AdditionalInfo { get; }
    }
}
