/*
 * Contract for handling a security exception, or any exception with a message and optional format
 * arguments.
 */
using System;

namespace FASTER.MotorPool.Common
{
    public interface IExceptionHandler
    {
        void HandleException(System.Security.SecurityException ex);
        void HandleException(Exception ex, string message);
        void HandleException(Exception ex, string message, params object[] args);
    }
}
