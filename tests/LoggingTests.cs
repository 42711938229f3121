/*
 * Checks SyncLogger and ExceptionHandler by capturing the trace lines they write inside a
 * TraceCapture scope and matching them in order. Which levels appear depends on the logger level
 * in the tests' configuration, and errors appear at that level too. Expectations strip the line
 * prefix or use EndsWith and Contains, so only the message part of each line is fixed.
 */
using System;
using System.Linq;
using System.Security;
using Xunit;

namespace FASTER.MotorPool.Common.Tests
{
    public class LoggingTests
    {
        [Fact]
        public void LoggerLevelLetsItsLevelsThroughAndHoldsTheOthersBack()
        {
            using (var capture = new TraceCapture())
            {
                // Each call writes one line at most; the first four appear and the last four do
                // not, so the configured level passes info, verbose, trace and warning but holds
                // back bug, comment, status and start.
                SyncLogger.Info("info {0}", 1);
                SyncLogger.Verbose("verbose {0}", 2);
                SyncLogger.Trace("trace {0}", 3);
                SyncLogger.Warning("warning {0}", 4);
                SyncLogger.Bug("bug {0}", 5);
                SyncLogger.Comment("comment {0}", 6);
                SyncLogger.Status("status {0}", 7);
                SyncLogger.Start("start {0}", 8);

                // Each line is cut after its last ": ", dropping whatever prefix precedes the
                // formatted message.
                Assert.Equal(new[] { "info 1", "verbose 2", "trace 3", "warning 4" }, capture.Lines.Select(line => line.Substring(line.LastIndexOf(": ") + 2)));
                Assert.True(SyncLogger.IsLoggerLevelSetForVerbose());
            }
        }

        [Fact]
        public void ErrorAlwaysLogs()
        {
            using (var capture = new TraceCapture())
            {
                // Error writes a line both for a format string and for an exception, the latter
                // showing the exception's type and message.
                SyncLogger.Error("failed {0}", "fetch");
                SyncLogger.Error(new InvalidOperationException("broken"));

                Assert.Contains("failed fetch", capture.Lines[0]);
                Assert.Contains("System.InvalidOperationException: broken", capture.Lines[1]);
            }
        }

        [Fact]
        public void WarningOfAnExceptionLogsSourceInnerMessagesAndStack()
        {
            Exception thrown;
            try
            {
                // Throwing and catching gives the exception a stack trace, which the fourth logged
                // line must show; the message keeps a literal "[{0}]" with no argument for it.
                throw new InvalidOperationException("outer [{0}]", new ArgumentException("inner"));
            }
            catch (Exception ex)
            {
                thrown = ex;
            }

            using (var capture = new TraceCapture())
            {
                SyncLogger.Warning(thrown);

                // Source names the assembly that threw, the tests' own; the unused "[{0}]" is
                // dropped from the outer message, leaving "outer ", and the inner exception
                // follows as level 1.
                Assert.Contains("Source: MotorPool.Common.Tests", capture.Lines[0]);
                Assert.EndsWith("Exception level[0]: outer ", capture.Lines[1]);
                Assert.EndsWith("Exception level[1]: inner", capture.Lines[2]);
                Assert.Contains("Stack Trace[0]:", capture.Lines[3]);
                Assert.Contains(nameof(WarningOfAnExceptionLogsSourceInnerMessagesAndStack), capture.Lines[3]);
            }
        }

        [Fact]
        public void ExceptionHandlerLogsTheMessageThenTheException()
        {
            var handler = new ExceptionHandler();
            using (var capture = new TraceCapture())
            {
                // A call with a message writes the message line and then the exception line, so
                // four calls yield seven lines; a bracketed placeholder with no argument vanishes,
                // and the call without a message writes only the exception.
                handler.HandleException(new InvalidOperationException("first"), "Could not save [{0}]");
                handler.HandleException(new InvalidOperationException("second"), "Could not save {0}", "asset");
                handler.LogException(new InvalidOperationException("third"), "Logged [{0}]");
                handler.HandleException(new SecurityException("fourth"));

                Assert.EndsWith("Could not save", capture.Lines[0]);
                Assert.Contains("InvalidOperationException: first", capture.Lines[1]);
                Assert.EndsWith("Could not save asset", capture.Lines[2]);
                Assert.Contains("InvalidOperationException: second", capture.Lines[3]);
                Assert.EndsWith("Logged", capture.Lines[4]);
                Assert.Contains("InvalidOperationException: third", capture.Lines[5]);
                Assert.Contains("SecurityException: fourth", capture.Lines[6]);
            }
        }
    }
}
