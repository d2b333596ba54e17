using System;
using System.Collections.Generic;

namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// A container class that contains all of the entries to be downloaded,
    /// in order.
    /// </summary>
    public class LegacyDownloadSequence
    {
        private List<DownloadItem> _DownloadSequence;

        /// <summary>
        /// In order to construct the legacy download sequence, you provide
        /// an IEnumerable list of DownloadItems.  These items will be downloaded
        /// in the order provided to the constructor.
        /// </summary>
        /// <param name="downloadSequence">The download sequence specifying what to download and how.</param>
        /// <exception cref="ArgumentNullException">If any arguments are null.</exception>
        public LegacyDownloadSequence(IEnumerable<DownloadItem> downloadSequence)
        {
            // A null sequence is rejected, but null items inside it are not checked. They are kept
            // in order alongside the other items.
            if (downloadSequence == null)
            {
                throw new ArgumentNullException("downloadSequence");
            }
            // The items are copied into a new list, so later changes to the caller's collection do
            // not alter the sequence or its order.
            this._DownloadSequence = new List<DownloadItem>(downloadSequence);
        }

        /// <summary>
        /// This gets the download sequence.
        /// </summary>
        public IEnumerable<DownloadItem> DownloadSequence
        {
            get
            {
                // The internal list is returned as IEnumerable. A cast back to List would allow
                // changes to the stored order.
                return this._DownloadSequence;
            }
        }
    }
}
