// Replacement for the ReflectInsight logging API, written for this library: the calls SyncLogger
// makes. Each call writes one line to System.Diagnostics.Trace, so the trace listeners that the
// host configures receive it.
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using ReflectSoftware.Insight.Common;

namespace ReflectSoftware.Insight.Common
{
    public enum Checkmark
    {
        Passed,
        Failed
    }
}

namespace ReflectSoftware.Insight
{
    /// <summary>Hands out the process's logger.</summary>
    public static class RILogManager
    {
        public static ReflectInsight Default { get; } = new ReflectInsight("Default");
    }

    /// <summary>A logger whose messages carry its category.</summary>
    public class ReflectInsight
    {
        public ReflectInsight(string category)
        {
            Category = category;
        }

        public string Category { get; set; }

        public void SendException(Exception ex) =>
            Send("Exception", "{0}: {1}{2}{3}", ex.GetType().FullName, ex.Message, Environment.NewLine, ex.StackTrace);

        public void SendError(string message, params object[] args) => Send("Error", message, args);

        public void SendWarning(string message, params object[] args) => Send("Warning", message, args);

        public void SendInformation(string message, params object[] args) => Send("Information", message, args);

        public void SendMessage(string message, params object[] args) => Send("Message", message, args);

        public void SendComment(string message, params object[] args) => Send("Comment", message, args);

        public void SendVerbose(string message, params object[] args) => Send("Verbose", message, args);

        public void SendDebug(string message, params object[] args) => Send("Debug", message, args);

        public void SendNote(string message, params object[] args) => Send("Note", message, args);

        public void SendStart(string message, params object[] args) => Send("Start", message, args);

        public void SendStop(string message, params object[] args) => Send("Stop", message, args);

        public void SendCheckmark(string message, Checkmark checkmark, params object[] args) =>
            Send("Checkmark " + checkmark, message, args);

        public void EnterMethod(string message, params object[] args) => Send("Enter", message, args);

        public void ExitMethod(string message, params object[] args) => Send("Exit", message, args);

        public void EnterMethod(MethodBase method, bool fullName) => Send("Enter", MethodName(method, fullName));

        public void ExitMethod(MethodBase method, bool fullName) => Send("Exit", MethodName(method, fullName));

        public void SendSystemInformation() =>
            Send("System", "{0}, {1} processors, machine {2}, CLR {3}", Environment.OSVersion, Environment.ProcessorCount, Environment.MachineName, Environment.Version);

        public void SendAppDomainInformation() =>
            Send("AppDomain", "{0}, base directory {1}", AppDomain.CurrentDomain.FriendlyName, AppDomain.CurrentDomain.BaseDirectory);

        public void SendLoadedAssemblies(string message, params object[] args) =>
            Send("Assemblies", Format(message, args) + ": " + string.Join(", ", AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name)));

        public void SendLoadedProcesses(string message, params object[] args) =>
            Send("Processes", Format(message, args) + ": " + string.Join(", ", Process.GetProcesses().Select(p => p.ProcessName)));

        public void SendProcessInformation()
        {
            using (var process = Process.GetCurrentProcess())
            {
                Send("Process", "{0} (id {1}), started {2:O}", process.ProcessName, process.Id, process.StartTime);
            }
        }

        public void SendMemoryStatus(string message, params object[] args)
        {
            using (var process = Process.GetCurrentProcess())
            {
                Send("Memory", "{0}: working set {1} bytes, managed heap {2} bytes", Format(message, args), process.WorkingSet64, GC.GetTotalMemory(false));
            }
        }

        public void SendTimestamp() => Send("Timestamp", "{0:O}", DateTime.Now);

        private static string MethodName(MethodBase method, bool fullName) =>
            fullName && method.DeclaringType != null ? method.DeclaringType.FullName + "." + method.Name : method.Name;

        private static string Format(string message, object[] args) =>
            args == null || args.Length == 0 ? message : string.Format(message, args);

        private void Send(string kind, string message, params object[] args) =>
            Trace.WriteLine(string.Format("[{0}] {1}: {2}", Category, kind, Format(message, args)));
    }
}
