/*
 * Wraps one log4net logger in static methods that the database code calls without holding a logger
 * of its own. The static constructor gets the logger for the declaring type, so every message is
 * logged under this class's name whatever the caller. Initialize reads log4net settings from the
 * application's configuration file once, guarded by a lock and a flag. Each logging method checks
 * the level before building its text, so no formatting work happens when that level is off. The
 * overloads that take an exception fold the message and the exception's string form into one "{0}:
 * {1}" message.
 */
using System;
using System.IO;
using System.Reflection;
using log4net;

namespace HealthExpenseTracker.Database
{
    public class ApplicationLogging
    {
        /// <summary>
        /// Set to true even when no configuration file exists, so a later Initialize call does not
        /// look for the file again.
        /// </summary>
        private static bool _configured = false;
        private static readonly object _lock = new Object();
        private static readonly ILog _logger;

        static ApplicationLogging()
        {
            try
            {
                _logger = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
            }
            catch (FileNotFoundException)
            {
                throw;
            }
        }

        /// <summary>
        /// Can be called any number of times from any thread; only the first call reads the
        /// configuration, and later calls return at once.
        /// </summary>
        public static void Initialize()
        {
            lock (_lock)
            {
                if (!_configured)
                {
                    // Path of the running application's .config file, for example the file named
                    // after the executable with ".config" added.
                    var config = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;

                    if (File.Exists(config))
                    {
                        log4net.Config.XmlConfigurator.Configure(new FileInfo(config));
                    }
                    _configured = true;
                }
            }
        }

        public static bool IsDebugEnabled { get { return _logger.IsDebugEnabled; } }
        public static bool IsInfoEnabled { get { return _logger.IsInfoEnabled; } }
        public static bool IsWarnEnabled { get { return _logger.IsWarnEnabled; } }
        public static bool IsErrorEnabled { get { return _logger.IsErrorEnabled; } }
        public static bool IsFatalEnabled { get { return _logger.IsFatalEnabled; } }


        /// <summary>
        /// The exception is passed as a format argument, so the output is the message, a colon, and
        /// the exception's ToString text.
        /// </summary>
        public static void Debug(object message, Exception exception)
        {
            if (_logger.IsDebugEnabled)
            {
                _logger.DebugFormat("{0}: {1}", message, exception);
            }
        }

        /// <summary>
        /// String.Format runs only when debug is enabled, so a format string whose placeholders
        /// exceed the arguments throws FormatException only when that level is on.
        /// </summary>
        public static void DebugFormat(string format, params object[] args)
        {
            if (_logger.IsDebugEnabled)
            {
                _logger.Debug(String.Format(format, args));
            }
        }

        public static void Debug(object message)
        {
            if (_logger.IsDebugEnabled)
            {
                _logger.Debug(message);
            }
        }

        public static void Info(object message, Exception exception)
        {
            if (_logger.IsInfoEnabled)
            {
                _logger.InfoFormat("{0}: {1}", message, exception);
            }
        }

        public static void Info(object message)
        {
            if (_logger.IsInfoEnabled)
            {
                _logger.Info(message);
            }
        }

        public static void InfoFormat(string format, params object[] args)
        {
            if (_logger.IsInfoEnabled)
            {
                _logger.Info(String.Format(format, args));
            }
        }

        public static void Warn(object message, Exception exception)
        {
            if (_logger.IsWarnEnabled)
            {
                _logger.WarnFormat("{0}: {1}", message, exception);
            }
        }

        public static void Warn(object message)
        {
            if (_logger.IsWarnEnabled)
            {
                _logger.Warn(message);
            }

        }

        public static void WarnFormat(string format, params object[] args)
        {
            if (_logger.IsWarnEnabled)
            {
                _logger.Warn(String.Format(format, args));
            }
        }

        public static void Error(object message, Exception exception)
        {
            if (_logger.IsErrorEnabled)
            {
                _logger.ErrorFormat("{0}: {1}", message, exception);
            }
        }

        public static void Error(object message)
        {
            if (_logger.IsErrorEnabled)
            {
                _logger.Error(message);
            }
        }

        public static void ErrorFormat(string format, params object[] args)
        {
            if (_logger.IsErrorEnabled)
            {
                _logger.Error(String.Format(format, args));
            }
        }
    }
}
