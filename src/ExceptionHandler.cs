/*
 * Implements IExceptionHandler by writing any message to SyncLogger as info, then the exception as
 * an error.
 */
using System;
using System.Security;

namespace FASTER.MotorPool.Common
{
    public class ExceptionHandler : IExceptionHandler
    {
        public ExceptionHandler()
        {
        }     

        /// <summary>
        /// With no arguments the " [{0}]" placeholder is stripped, so "Save failed [{0}]" is logged
        /// as "Save failed".
        /// </summary>
        public void HandleException(Exception exception, string message)
        {
            SyncLogger.Info(message.Replace(" [{0}]", string.Empty));
            SyncLogger.Error(exception);            
        }

        /// <summary>
        /// string.Format throws FormatException if message refers to more arguments than args
        /// holds.
        /// </summary>
        public void HandleException(Exception exception, string message, params object[] args)
        {
            SyncLogger.Info(string.Format(message, args));
            SyncLogger.Error(exception);
        }

        public void LogException(Exception exception, string message)
        {
            SyncLogger.Info(message.Replace(" [{0}]", string.Empty));
            SyncLogger.Error(exception);
        }

        public void HandleException(SecurityException exception) {
            SyncLogger.Error(exception);
        }
    }
}
