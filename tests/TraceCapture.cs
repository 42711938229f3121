/*
 * Collects each message written through System.Diagnostics.Trace into Lines from construction
 * until disposal. Trace.Listeners is shared across the process, so the assembly attribute turns
 * off parallel tests; otherwise a capture could also catch other tests' lines.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FASTER.MotorPool.Common.Tests
{
    /// <summary>Catches the lines written to System.Diagnostics.Trace while it is open.</summary>
    public sealed class TraceCapture : TraceListener
    {
        public TraceCapture()
        {
            Trace.Listeners.Add(this);
        }

        public List<string> Lines { get; } = new List<string>();

        public override void Write(string message) => Lines.Add(message);

        public override void WriteLine(string message) => Lines.Add(message);

        protected override void Dispose(bool disposing)
        {
            Trace.Listeners.Remove(this);
            base.Dispose(disposing);
        }
    }
}
