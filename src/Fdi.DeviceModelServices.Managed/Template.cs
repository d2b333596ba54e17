namespace Fdi.DeviceModelServices.Managed
{
    /// <summary>
    /// Contains information about a template which was found in the device information.
    /// </summary>
    public class Template
    {
        private string _name;
        private string _label;
        private string _help;

        /// <summary>
        /// The only constructor.
        /// </summary>
        /// <param name="name">The template's name</param>
        /// <param name="label">The template's label (not usually recommended for display)</param>
        /// <param name="help">The template's help (not usually recommended for display)</param>
        public Template (string name, string label, string help)
        {
            this._name = name;
            this._label = label;
            this._help = help;
        }

        /// <summary>
        /// Gets the template name.
        /// </summary>
        public string Name
        {
            get
            {
                return this._name;
            }
        }

        /// <summary>
        /// Gets the template label.
        /// </summary>
        public string Label
        {
            get
            {
                return this._label;
            }
        }

        /// <summary>
        /// Gets the template help.
        /// </summary>
        public string Help
        {
            get
            {
                return this._help;
            }
        }
    }
}
