using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;

namespace uFDI.Infrastructure.Frame.ImportExport
{
    /// <summary>
    /// Return value of method IAmsExportImport::InitImportDlg
    /// </summary>
    [Serializable]
    [DataContract]
    public sealed class InitImportResponse : uFdiDataType<InitImportResponse>
    {
        /// <summary>
        /// The fully qualified file name in Unicode to import data from the client. The client initializes this value and displays it by default in the "File name" edit control of the common Open dialog box.
        /// </summary>
        [DataMember(IsRequired = true)]
        public string FullyQualifiedFileName
        {
            get;
            set;
        }

        /// <summary>
        /// The index of the selected file filter in the Common Open dialog box. Always contains the filter index of the highest priority filter.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int SelectedFilterIndex
        {
            // The summary states this always holds the index of the highest-priority filter.
            get;
            set;
        }

        /// <summary>
        /// File handle for the import file.
        /// </summary>
        [DataMember(IsRequired = true)]
        [CLSCompliant(false)]
        public UInt32 FileHandle
        {
            // UInt32 makes this member non-CLS-compliant, which is why it is marked that way.
            get;
            set;
        }
    }
}
