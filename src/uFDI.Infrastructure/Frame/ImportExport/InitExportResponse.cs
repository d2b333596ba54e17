using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.Frame.ImportExport
{
    /// <summary>
    /// Return value of method IAmsExportImport::InitExportDlg
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class InitExportResponse : uFdiDataType<InitExportResponse>
    {
        /// <summary>
        /// The fully qualified file name in Unicode to export data from the client. The client initializes this value and displays it by default in the "File name" edit control of the common Save As dialog box.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string FullyQualifiedFileName
        {
            // Required in the data contract, so the file name must be present in every serialized
            // reply.
            get;
            set;
        }

        /// <summary>
        /// The index of the selected file filter in the Common Save As dialog box. Always contains the filter index of the highest priority filter.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int SelectedFilterIndex
        {
            // The summary states this always holds the index of the highest-priority filter, not
            // necessarily the one the user picked.
            get;
            set;
        }

        /// <summary>
        /// File handle for the export file.
        /// </summary>
        [DataMember(IsRequired = true)]
        [CLSCompliant(false)]
        public UInt32 FileHandle
        {
            // Declared CLSCompliant(false) because UInt32 is not CLS-compliant.
            get;
            set;
        }
    }
}
