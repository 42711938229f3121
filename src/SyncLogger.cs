using System;

namespace FASTER.MotorPool.Common
{
    using System.Configuration;
    using System.Web;

    using ReflectSoftware.Insight;
    using ReflectSoftware.Insight.Common;

    /// <summary>
    /// This class is used for all logging purposes.
    /// </summary>
    [System.Serializable]
    public class SyncLogger
    {
        #region Variables

        /// <summary>
        /// default log level
        /// </summary>
        private const int DefaultLogLevel = 0;

        /// <summary>
        /// uses reflection insight to log.
        /// </summary>
        private static readonly ReflectInsight logger;

        /// <summary>
        /// Stores the logger Level in the variable for comparison later.
        /// </summary>
        private static readonly int loggerLevel;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes static members of the <see cref="SyncLogger"/> class.
        /// </summary>
        static SyncLogger()
        {
            // Initialize the logger
            logger = RILogManager.Default;
            // TryParse below overwrites this. It also writes 0 when the setting is missing or is
            // not a decimal integer, which turns every gated level off.
            loggerLevel = DefaultLogLevel;
            // The Category setter goes through logger, so this call must come after logger is
            // assigned.
            ResetCatagory();

            // The setting is a sum of LoggingLevel flags written in decimal. For example, 3
            // enables Warning and Info, 160 enables Verbose and Internal, and 2047 enables all
            // eleven. Hex text such as "0x80" fails to parse and gives 0. The value is read only
            // once, when the static constructor runs.
            int.TryParse(ConfigurationManager.AppSettings["LoggerLevel"], out loggerLevel);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets and Sets the log category
        /// </summary>
        public static string Category
        {
            // Category belongs to the shared logger, so setting it changes every later log call
            // until ResetCatagory runs.
            get { return logger.Category; }

            set { logger.Category = value; }
        }

        /// <summary>
        /// Gets the default handle to RI API
        /// </summary>
        public static ReflectInsight Default => logger;

        #endregion

        #region Method

        /// <summary>
        /// Reset the log category to default value
        /// </summary>
        public static void ResetCatagory()
        {
            SyncLogger.Category = RILogManager.Default.Category;
        }

        /// <summary>
        /// context and its Request must be non-null. The URL line is written before the exception.
        /// </summary>
        public static void Error(Exception ex, HttpContext context)
        {
            Error("Requesting URL: {0}", context.Request.Url);
            Error(ex);
        }

        /// <summary>
        /// Error Logging
        /// </summary>
        /// <param name="ex">an exception is input</param>
        public static void Error(Exception ex)
        {
            //// ReflectInsight
            logger.SendException(ex);
        }

        /// <summary>
        /// Error Logging for a given message
        /// </summary>
        /// <param name="message">Custom error message</param>
        public static void Error(string message)
        {
            //// ReflectInsight
            logger.SendError(message);
        }

        /// <summary>
        /// Error Logging for a given message
        /// </summary>
        /// <param name="format"> formatted string to be logged</param>
        /// <param name="args">values in the string</param>
        public static void Error(string format, params object[] args)
        {
            // The Error overloads never check loggerLevel, so they are always sent, even when
            // LoggerLevel is 0.
            logger.SendError(format, args);
        }

        /// <summary>
        /// warning after input is entered
        /// </summary>
        /// <param name="ex">an exception is input</param>
        public static void Warning(Exception ex)
        {
            // Unlike Warning(string, ...), this overload has no level check and always logs.
            Exception innerException = ex;
            int exceptionLevel = 0;
            int stackTraceLevel = 0;
            string[] stackTraceLines = new string[] { "\r\n" };

            logger.SendWarning("Source: {0}", ex.Source);

            while (innerException != null)
            {
                // Levels count from 0 at the outermost exception. The literal text "[{0}]" is
                // removed from each message.
                logger.SendWarning("Exception level[{0}]: {1}", exceptionLevel++, innerException.Message.Replace("[{0}]", ""));
                innerException = innerException.InnerException;
            }

            // The split is on CRLF only. An exception that was never thrown has a null stack
            // trace, which is logged as the single line "Stack Trace[0]: ".
            foreach (string stackTraceLine in (ex.StackTrace ?? string.Empty).Split(stackTraceLines, StringSplitOptions.None))
            {
                logger.SendWarning("Stack Trace[{0}]: {1}", stackTraceLevel++, stackTraceLine);
            }
        }

        /// <summary>
        /// warning after input is entered for the given message
        /// </summary>
        /// <param name="message">Custom warning message</param>
        /// <param name="args">values to be replaced in the message</param>
        public static void Warning(string message, params object[] args)
        {
            // Each gated method follows this pattern: it sends only when its own bit is set in
            // loggerLevel.
            if ((loggerLevel & (int)LoggingLevel.Warning) != (int)LoggingLevel.Warning)
            {
                return;
            }

            logger.SendWarning(message, args);
        }

        /// <summary>
        /// Information logging after input is entered
        /// </summary>
        /// <param name="message">Custom message to be logged</param>
        /// <param name="args">values to be replaced in the message</param>
        public static void Info(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Info) != (int)LoggingLevel.Info)
            {
                return;
            }

            logger.SendInformation(message, args);
        }

        /// <summary>
        ///  Logs invalid queries to ReflectInsight
        /// </summary>
        /// <param name="message"> Custom message to be logged</param>
        /// <param name="args">values to be replaced in the message</param>
        public static void Invalid(string message, params object[] args)
        {
            // Invalid, UserDefined, Internal and Status all use SendMessage, so they differ only
            // in which bit gates them.
            if ((loggerLevel & (int)LoggingLevel.Invalid) != (int)LoggingLevel.Invalid)
            {
                return;
            }

            logger.SendMessage(message, args);
        }

        /// <summary>
        /// This is additional info added by user to the log
        /// </summary>
        /// <param name="message"> Custom message to be logged</param>
        /// <param name="args"> values to be replaced in the message</param>
        public static void Comment(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Comment) != (int)LoggingLevel.Comment)
            {
                return;
            }

            logger.SendComment(message, args);
        }

        /// <summary>
        /// This logs a message on interest to the user 
        /// </summary>
        /// <param name="message"> Custom message to be logged</param>
        /// <param name="args"> values to be replaced in the message</param>
        public static void UserDefined(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.UserDefined) != (int)LoggingLevel.UserDefined)
            {
                return;
            }

            logger.SendMessage(message, args);
        }

        /// <summary>
        /// This logs everyting required for a verbose logging
        /// </summary>
        /// <param name="message"> Custom message to be logged</param>
        /// <param name="args"> values to be replaced in the message</param>
        public static void Verbose(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Verbose) != (int)LoggingLevel.Verbose)
            {
                return;
            }

            logger.SendVerbose(message, args);
        }

        /// <summary>
        /// check if verbose level is set on logger
        /// </summary>
        /// <returns>true/false depending on logger level</returns>
        public static bool IsLoggerLevelSetForVerbose()
        {
            // Lets callers skip building costly verbose text that would be dropped.
            if ((loggerLevel & (int)LoggingLevel.Verbose) != (int)LoggingLevel.Verbose)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// This logs the debugging information
        /// </summary>
        /// <param name="message">Custom message to be logged</param>
        /// <param name="args">values to be replaced in the message</param>
        public static void Bug(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Bug) != (int)LoggingLevel.Bug)
            {
                return;
            }

            logger.SendDebug(message, args);
        }

        /// <summary>
        /// This logs debug information with the elapsed time
        /// </summary>
        /// <param name="start">start time</param>
        /// <param name="format">Custom message to be logged</param>
        /// <param name="args">values to be replaced in the message</param>
        public static void Bug(DateTime start, string format, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Bug) != (int)LoggingLevel.Bug)
            {
                return;
            }

            // Elapsed time is measured with DateTime.Now, so start should come from DateTime.Now
            // as well. A start 250 ms earlier produces the prefix "(250 ms):". A UTC start would
            // be off by the zone offset.
            DateTime stop = DateTime.Now;
            TimeSpan ts = stop - start;
            double milliseconds = ts.TotalMilliseconds;

            // The prefix is joined into the format string before args are applied.
            logger.SendDebug("(" + milliseconds + " ms):" + format, args);
        }

        /// <summary>
        /// Used to log internal conditions/messages which are not yet taken care of
        /// </summary>
        /// <param name="message">Custom message to be logged</param>
        /// <param name="args">values to be replaced in the message</param>
        public static void Internal(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Internal) != (int)LoggingLevel.Internal)
            {
                return;
            }

            logger.SendMessage(message, args);
        }

        /// <summary>
        /// This logs the regression testing information
        /// </summary>
        /// <param name="message">Custom message to be logged</param>
        /// <param name="args">values to be replaced in the message</param>
        public static void RegressionTest(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.RegressionTest) != (int)LoggingLevel.RegressionTest)
            {
                return;
            }

            // RegressionTest always records a Passed checkmark.
            logger.SendCheckmark(message, Checkmark.Passed, args);
        }

        /// <summary>
        /// This logs the status information
        /// </summary>
        /// <param name="message">Custom message to be logged</param>
        /// <param name="args">values to be replaced in the message</param>
        public static void Status(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Status) != (int)LoggingLevel.Status)
            {
                return;
            }

            logger.SendMessage(message, args);
        }

        /// <summary>
        /// This logs the start time of the process
        /// </summary>
        /// <param name="message">Custom message to be logged</param>
        /// <param name="args">values to be replaced in the message</param>
        public static void Start(string message, params object[] args)
        {
            // Start, Stop, both EnterMethod and ExitMethod pairs, and Diagnostics are all gated by
            // the Internal bit (0x0080), not by a bit of their own.
            if ((loggerLevel & (int)LoggingLevel.Internal) != (int)LoggingLevel.Internal)
            {
                return;
            }

            logger.SendStart(message, args);
        }

        /// <summary>
        /// This logs the stop time of the process
        /// </summary>
        /// <param name="message" > Custom message to be logged</param>
        /// <param name="args" > values to be replaced in the message</param>
        public static void Stop(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Internal) != (int)LoggingLevel.Internal)
            {
                return;
            }

            logger.SendStop(message, args);
        }

        /// <summary>
        /// This logs at the enter method stage
        /// </summary>
        /// <param name="message" > Custom message to be logged</param>
        /// <param name="args" > values to be replaced in the message</param>
        public static void EnterMethod(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Internal) != (int)LoggingLevel.Internal)
            {
                return;
            }

            logger.EnterMethod(message, args);
        }

        /// <summary>
        /// This logs at the exit method stage
        /// </summary>
        /// <param name="message" > Custom message to be logged</param>
        /// <param name="args" > values to be replaced in the message</param>
        public static void ExitMethod(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Internal) != (int)LoggingLevel.Internal)
            {
                return;
            }

            logger.ExitMethod(message, args);
        }

        /// <summary>
        /// Logs the diagnistics information
        /// </summary>
        /// <param name="message"> Custom message to be logged</param>
        /// <param name="args"> values to be replaced in the message</param>
        public static void Diagnostics(string message, params object[] args)
        {
            // The same Internal bit gates the nested EnterMethod and ExitMethod calls, so when
            // this check passes they also log and bracket the diagnostics.
            if ((loggerLevel & (int)LoggingLevel.Internal) != (int)LoggingLevel.Internal)
            {
                return;
            }

            // Method scope
            SyncLogger.EnterMethod("Diagnostic Information - Enter");

            // Comprehensive diagnostics
            logger.SendSystemInformation();
            logger.SendAppDomainInformation();
            // message is formatted separately for each of these three calls. A format error throws
            // after the earlier sections have already been sent.
            logger.SendLoadedAssemblies("Loaded Assemblies - {0}", string.Format(message, args));
            logger.SendLoadedProcesses("Loaded Processes - {0}", string.Format(message, args));
            logger.SendProcessInformation();
            logger.SendMemoryStatus("Memory Status - {0}", string.Format(message, args));
            logger.SendTimestamp();

            // Method scope
            SyncLogger.ExitMethod("Diagnostic Information - Exit");
        }

        /// <summary>
        /// This logs the method enter details of the calling method
        /// </summary>
        /// <param name="currentMethod">current method that is called</param>
        public static void EnterMethod(System.Reflection.MethodBase currentMethod)
        {
            // This is useful for logging the calling method and it's parameters.
            if ((loggerLevel & (int)LoggingLevel.Internal) != (int)LoggingLevel.Internal)
            {
                return;
            }

            // Logs currentMethod itself instead of a text message.
            logger.EnterMethod(currentMethod, true);
        }

        /// <summary>
        /// This logs the method exit details of the previous method
        /// </summary>
        /// <param name="currentMethod">current method that is called</param>
        public static void ExitMethod(System.Reflection.MethodBase currentMethod)
        {
            // Method scope
            if ((loggerLevel & (int)LoggingLevel.Internal) != (int)LoggingLevel.Internal)
            {
                return;
            }

            logger.ExitMethod(currentMethod, true);
        }

        /// <summary>
        /// This logs the trace messages
        /// </summary>
        /// <param name="message"> Custom message to be logged</param>
        /// <param name="args"> values to be replaced in the message</param>
        public static void Trace(string message, params object[] args)
        {
            if ((loggerLevel & (int)LoggingLevel.Trace) != (int)LoggingLevel.Trace)
            {
                return;
            }

            // Trace messages are sent as notes.
            logger.SendNote(message, args);
        }
        #endregion

        /// <summary>
        /// Logging levels available.
        /// </summary>
        private enum LoggingLevel
        {
            // Warnings
            Warning = 0x0001,

            // Informational
            Info = 0x0002,

            // Invalid/queries
            Invalid = 0x0004,

            // Comments messages added by user
            Comment = 0x0008,

            // User defined messages
            UserDefined = 0x0010,

            // Verbose
            Verbose = 0x0020,

            // Debug Variable
            Bug = 0x0040,

            // Internal logging
            Internal = 0x0080,

            // Regression Testing
            RegressionTest = 0x0100,

            // Status
            Status = 0x0200,

            // Trace
            Trace = 0x0400
        }
    }
}
