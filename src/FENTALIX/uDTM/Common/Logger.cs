using System;
using System.IO;
using System.Reflection;

using log4net;
using log4net.Config;

namespace uDTM.Common
{
    /// <summary>
    /// An <see cref="ILogger"/> that hands on to log4net, configured by the given configuration
    /// file (Logging.Config) and writing into the given folder.
    /// </summary>
    public class Logger : ILogger
    {
        #region Fields

        private readonly ILog _Log;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new logger.
        /// </summary>
        /// <param name="name">The name the log entries carry.</param>
        /// <param name="folder">The folder the log is written to.</param>
        /// <param name="configPath">The log4net configuration file.</param>
        public Logger(string name, string folder, string configPath)
        {
            GlobalContext.Properties["LogFolder"] = folder;
            var repository = LogManager.GetRepository(Assembly.GetExecutingAssembly());
            XmlConfigurator.Configure(repository, new FileInfo(configPath));
            _Log = LogManager.GetLogger(repository.Name, name);
        }

        #endregion

        #region ILogger

        public void Info(string message)
        {
            _Log.Info(message);
        }

        public void Error(string message)
        {
            _Log.Error(message);
        }

        public void Exception(string message, Exception exception)
        {
            _Log.Error(message, exception);
        }

        #endregion
    }
}
