namespace Fdi.DeviceModelServices.Managed
{
    ///<summary>
    ///DisableReason can be specified when the communication layer provided a non-destructive
    ///disconnect()
    ///with no user-approval. For instance, a connection-to-hardware lost will provided
    ///$(DisableReasonEnum).disable_connection_broken to the DTM. A user requested disconnect can
    ///provide $(DisableReasonEnum).user_disconnect
    ///Software Designer Note: Future extensions of this class would include additional types of
    ///disable reasons.
    ///
    /// </summary>
    public enum DisableReason
    {
        /// <summary>
        /// There is no Disable Reason.
        /// </summary>
        NoReason = 0,
        ConnectionBroken = 1,
        UserDisconnect = 2,
    }

    /// <summary>
    /// Converts the managed DisableReason to the value the native layer expects. Only
    /// ConnectionBroken and UserDisconnect have a mapping.
    /// </summary>
    internal class CommunicationDisableReasonConverter
    {
        /// <summary>
        /// Private constructor, so the class is used only through its static members.
        /// </summary>
        private CommunicationDisableReasonConverter()
        {

        }

        public static Fdi.DeviceModelServices.DisableReason ToUnmanaged(
            DisableReason disableReason)
        {
            // NoReason and any value outside the enum fall to the default branch and throw. A
            // member added to the enum needs its own case here.
            switch (disableReason)
            {
                case DisableReason.ConnectionBroken:
                    return Fdi.DeviceModelServices.DisableReason.ConnectionBroken;

                case DisableReason.UserDisconnect:
                    return Fdi.DeviceModelServices.DisableReason.UserDisconnect;

                default:
                    throw
                        new System.InvalidOperationException("Unknown DisableReason for communication");
            }
        }
    }
}
