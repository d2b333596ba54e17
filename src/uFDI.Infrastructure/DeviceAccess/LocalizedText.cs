using System;
using System.Runtime.Serialization;

namespace uFDI.Infrastructure.DeviceAccess
{
    /// <summary>
    /// A text in a certain language.
    /// </summary>
    [Serializable]
    [DataContract]
    public class LocalizedText
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalizedText"/> class.
        /// </summary>
        /// <param name="locale">
        /// The culture name of the text, e.g. en-US.
        /// </param>
        /// <param name="text">
        /// The text.
        /// </param>
        public LocalizedText(string locale, string text)
        {
            Locale = locale;
            Text = text;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the culture name of the text.
        /// </summary>
        /// <value>The locale.</value>
        [DataMember(IsRequired = true)]
        public string Locale
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the text.
        /// </summary>
        /// <value>The text.</value>
        [DataMember(IsRequired = true)]
        public string Text
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
