using System;

namespace uFdiDtm.DataContracts
{
    /// <summary>
    /// represents the FDIPackageRelation entity of a Catalog.xml file
    /// </summary>
    public class FDIPackageRelation
    {
        /// <summary>
        /// Type
        /// </summary>
        public String Type;
        /// <summary>
        /// Content type
        /// </summary>
        public String ContentType;
    }
}
