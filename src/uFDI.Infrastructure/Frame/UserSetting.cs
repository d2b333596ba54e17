using System;
using System.Runtime.Serialization;
using uFDI.Infrastructure.Datatypes;
using uFDI.Infrastructure.DeviceAccess;

namespace uFDI.Infrastructure.Frame
{
    /// <summary>
    /// Represents a setting of the user.
    /// </summary>
    [Serializable]
    [DataContract]
    public class UserSetting : uFdiDataType<UserSetting>
    {
        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="UserSetting"/> class.
        /// </summary>
        /// <param name="name">The name of the setting.</param>
        /// <param name="value">The value of the setting.</param>
        public UserSetting(string name, string value)
        {
            // This is the only constructor, so a UserSetting cannot be built without a name and a
            // value. Neither argument is checked, and null is stored as given.
            Name = name;
            Value = value;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets the name of the setting.
        /// </summary>
        /// <value>The name of the setting.</value>
        [DataMember(IsRequired = true)]
        public string Name
        {
            // Required in the data contract. An incoming setting without a Name fails
            // deserialization.
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the value of the setting.
        /// </summary>
        /// <value>The value of the setting.</value>
        [DataMember(IsRequired = true)]
        public string Value
        {
            get;
            set;
        }

        #endregion Public Properties
    }
}
