namespace Solvaria.CodeLibrary.CommonFoundation
{
    /// <summary>
    /// The information collected when the application is registered.
    /// </summary>
    public class RegisterProperty
    {
        /// <summary>
        /// Creates the register information.
        /// </summary>
        /// <param name="machineName">The machine name.</param>
        /// <param name="userName">The user name.</param>
        /// <param name="ipAddress">The IP address.</param>
        public RegisterProperty(string machineName, string userName, string ipAddress)
        {
            MachineName = machineName;
            UserName = userName;
            IPAddress = ipAddress;
        }

        /// <summary>
        /// Gets the machine name.
        /// </summary>
        public string MachineName { get; private set; }

        /// <summary>
        /// Gets the user name.
        /// </summary>
        public string UserName { get; private set; }

        /// <summary>
        /// Gets the IP address.
        /// </summary>
        public string IPAddress { get; private set; }
    }
}
