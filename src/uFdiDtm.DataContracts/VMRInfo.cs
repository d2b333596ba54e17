using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using uFDI.Infrastructure.Enums;

using uFdiDtm.DataContracts.Catalog;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// Describes the device type and the corresponding firmware revision level.
    /// </summary>
    [DataContract]
    public class VMRInfo : IComparable
    {
        /// <summary>
        /// Gets or sets the vendor id.
        /// </summary>
        /// <value>
        /// The vendor id.
        /// </value>
        [DataMember(IsRequired = true)]
        public string VendorId { get; set; }

        /// <summary>
        /// Gets or sets the model id.
        /// </summary>
        /// <value>
        /// The model id.
        /// </value>
        [DataMember(IsRequired = true)]
        public string ModelId { get; set; }

        /// <summary>
        /// Gets or sets the revision.
        /// </summary>
        /// <value>
        /// The revision.
        /// </value>
        [DataMember(IsRequired = true)]
        public List<string> Revision { get; set; }

        /// <summary>
        /// Returns a <see cref="System.String"/> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // A null revision list prints as an empty revision list rather than throwing.
            string rev = string.Empty;
            if(Revision != null)
            {
                rev = string.Join(",", Revision.ToArray());
            }

            return string.Format("Vendor={0}; Model={1}; Revision={2}.", VendorId, ModelId, rev);
        }

        /// <summary>
        /// Compares the current instance with another object of the same type.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>Zero if vendor and model are equal; otherwise -1.</returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        public int CompareTo(object obj)
        {
            // This returns only 0 or -1, never a positive value, so it cannot be used to sort; it
            // only tests vendor and model equality.
            int vmrCompResult = -1;
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            // If obj is not a VMRInfo, the cast gives null and the next line throws
            // NullReferenceException.
            VMRInfo otherVMRInfo = obj as VMRInfo;
            // Strings are compared ordinally and case-sensitively; revisions are ignored here.
            if ((this.VendorId == otherVMRInfo.VendorId) && (this.ModelId == otherVMRInfo.ModelId))
            {
                vmrCompResult = 0;
            }

            return vmrCompResult;
        }

        /// <summary>
        /// Compares the device.
        /// </summary>
        /// <param name="obj">The object.</param>
        /// <param name="licenseType">Type of the license.</param>
        /// <returns></returns>
        /// <exception cref="System.ArgumentNullException">
        /// </exception>
        public int CompareTo(object obj,LicenseType licenseType)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            VMRInfo otherVMRInfo = obj as VMRInfo;
            int deviceCompareResult = CompareTo(obj);
           
           // Revisions are checked only when vendor and model match and the license is not
           // Standard.
           if(deviceCompareResult == 0
               && licenseType != LicenseType.Standard)
            {
                if (this.Revision != null && otherVMRInfo.Revision != null)
                {  
                    foreach (string rev in this.Revision)
                    {
                        foreach (string otherRev in otherVMRInfo.Revision)
                        {
                            // The first revision that contains a wildcard is passed first, so the
                            // wildcard side always drives the match.
                            if(rev.Trim().Contains('*'))
                            {
                                deviceCompareResult = CompareWildCardVersions(rev, otherRev);
                            }
                            else if (otherRev.Contains('*'))
                            {
                                deviceCompareResult = CompareWildCardVersions(otherRev, rev);
                            }
                            else
                            {
                                try
                                {
                                    // Short revisions are padded before parsing, for example "2"
                                    // becomes "2.0.0", so "2" and "2.0" compare equal.
                                    Version vmr1 = new Version(FormatVersion(rev));
                                    Version vmr2 = new Version(FormatVersion(otherRev));
                                    deviceCompareResult = vmr1.CompareTo(vmr2);
                                }
                                catch(Exception)
                                {
                                    // A revision that does not parse as a version counts as no
                                    // match for that pair instead of stopping the comparison.
                                    deviceCompareResult = -1;
                                }
                            }

                            // The loops stop on the first matching pair of revisions.
                            if(deviceCompareResult == 0) 
                            {
                                break;
                            }
                        }

                        if (deviceCompareResult == 0)
                        {
                            break;
                        }
                    }
                }
               // Returns the revision loop's last result, or the vendor and model result when a
               // side has no revisions or the revisions were not checked.
               return deviceCompareResult;
            }

           return deviceCompareResult;
        }

        /// <summary>
        /// Compares the wild card versions.
        /// </summary>
        /// <param name="ver1">The ver1.</param>
        /// <param name="ver2">The ver2.</param>
        /// <returns></returns>
        private int CompareWildCardVersions(string ver1, string ver2)
        {
            var vmr1 = FormatVersion(ver1).Split('.');
            var vmr2 = FormatVersion(ver2).Split('.');

            // vmr1 is the wildcard side. Indexes 1 and 2 are read from both arrays, and
            // FormatVersion pads to at least three parts, so a null revision would throw here.
            if((vmr1.Length >= 3 || vmr2.Length >= 3) 
                && (vmr1[0] == vmr2[0]))
            {
                if(vmr1[1].Contains("*"))
                {
                    // Example: "1.*" is padded to "1.*.0" and matches "1.7.0" but not "1.7.3";
                    // "1.*.*" matches any "1.x.y".
                    if(vmr1[2].Contains("*") || (vmr1[2] == vmr2[2]))
                    {
                        return 0;
                    }
                }
                else if(vmr1[1] == vmr2[1])
                {
                    if (vmr1[2].Contains("*") || (vmr1[2] == vmr2[2]))
                    {
                        return 0;
                    }
                }
            }

            // Any major mismatch or unmatched part gives -1, the same value used for no match
            // elsewhere.
            return -1;
        }

        /// <summary>
        /// Formats the version.
        /// </summary>
        /// <param name="version">The version.</param>
        /// <returns></returns>
        private string FormatVersion(string version)
        {
            // Null or empty input is returned unchanged.
            if(!string.IsNullOrEmpty(version))
            {
                var split = version.Split('.');
                // Pads with ".0" until there are at least three dot-separated parts; longer
                // versions are left as they are.
                while(split.Length < 3)
                {
                    version += ".0";
                    split = version.Split('.');
                }
            }

            return version;
        }
    }
}
