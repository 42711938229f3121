/*
 * Exercises the static Function helpers with xUnit facts, each calling a helper directly and
 * comparing its result with a fixed expectation. The time tests share one winter instant and one
 * IANA zone name, so the five-hour offset they assume is not shifted by daylight saving. One test
 * writes the time-zone key into Csla's ApplicationContext.ClientContext and removes it in a
 * finally block, so later tests start without it. The web-root test builds a throwaway web
 * application folder, starts an ASP.NET host over it and calls HostedRequest through the host's
 * proxy, so that Function runs inside a real HttpContext.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;
using Csla;
using FASTER.MotorPool.Resource;
using Xunit;

namespace FASTER.MotorPool.Common.Tests
{
    /// <summary>Runs GetWebAppRoot during a request, in an application domain that hosts the tests' folder.</summary>
    public class HostedRequest : MarshalByRefObject
    {
        /// <summary>
        /// Called through the proxy that CreateApplicationHost returns, so it runs in the hosted
        /// domain; the two out values travel back to the test's domain as a string array.
        /// </summary>
        public string[] GetWebAppRoot(string url, bool isEmployee)
        {
            // Function reads the request from HttpContext.Current, so this fake request carries
            // only the url, with empty file path and query; the response writes into a
            // StringWriter that nothing reads.
            HttpContext.Current = new HttpContext(new HttpRequest(string.Empty, url, string.Empty), new HttpResponse(new StringWriter()));
            Function.GetWebAppRoot(isEmployee, out var webApi, out var portal);
            return new[] { webApi, portal };
        }
    }

    public class FunctionTests
    {
        /// <summary>
        /// January 15 at 9:00 falls in standard time, when New York is five hours behind UTC, so
        /// the expected UTC value is 14:00.
        /// </summary>
        private const string Zone = "America/New_York";
        private static readonly DateTime Winter = new DateTime(2026, 1, 15, 9, 0, 0);

        [Fact]
        public void RowStampToInt32ReadsBigEndianBytes()
        {
            // The first byte is the most significant: 1, 2, 3, 4 gives 0x01020304, that is
            // 16909060, and a null stamp gives 0 instead of throwing.
            var rowStamp = new byte[] { 1, 2, 3, 4 };
            Assert.Equal(0x01020304, Function.RowStampToInt32(rowStamp));
            Assert.Equal(0x01020304, Function.RowStampToInt32(rowStamp));
            Assert.Equal(0, Function.RowStampToInt32(null));
        }

        [Fact]
        public void EncryptAndDecryptGiveTheTextBack()
        {
            var encrypted = Function.Encrypt("Pa55word!");

            Assert.NotEqual("Pa55word!", encrypted);
            Assert.Equal("Pa55word!", Function.Decrypt(encrypted));
            // The edge cases differ: empty text encrypts to empty, while null decrypts to null
            // rather than to empty.
            Assert.Equal(string.Empty, Function.Encrypt(string.Empty));
            Assert.Null(Function.Decrypt(null));
        }

        [Fact]
        public void DecryptOfTextThatIsNotBase64GivesEmptyAndLogsTheError()
        {
            using (var capture = new TraceCapture())
            {
                // A bad input does not throw: Decrypt returns empty, and the captured lines must
                // include the FormatException it met.
                Assert.Equal(string.Empty, Function.Decrypt("not base64!"));
                Assert.Contains(capture.Lines, line => line.Contains("FormatException"));
            }
        }

        [Fact]
        public void GetConfigurationReadsATrimmedSettingAndDefaultsWhenMissing()
        {
            // PageSize comes from the tests' configuration file; a missing key yields an empty
            // string, which the integer reader turns into 0 instead of failing to parse.
            Assert.Equal("25", Function.GetConfiguration("PageSize"));
            Assert.Equal(25, Function.GetIntegerConfiguration("PageSize"));
            Assert.Equal(string.Empty, Function.GetConfiguration("Missing"));
            Assert.Equal(0, Function.GetIntegerConfiguration("Missing"));
        }

        [Fact]
        public void ToUtcAndToLocalTimeConvertWithAGivenZone()
        {
            var utc = Function.ToUtc(Winter, Zone);

            Assert.Equal(new DateTime(2026, 1, 15, 14, 0, 0), utc);
            // The result is a nullable value whose Kind is Unspecified rather than Utc, and
            // ToLocalTime with the same zone turns 14:00 back into 9:00.
            Assert.Equal(DateTimeKind.Unspecified, utc.Value.Kind);
            Assert.Equal(Winter, Function.ToLocalTime(utc, Zone));
        }

        [Fact]
        public void ToUtcAndToLocalTimeUseTheClientsZoneWhenSet()
        {
            // With no zone argument the helpers read TimeZoneKeyName from the client context; the
            // finally removes it so a failed assertion cannot leave the zone set for later tests.
            ApplicationContext.ClientContext["TimeZoneKeyName"] = Zone;
            try
            {
                Assert.Equal(new DateTime(2026, 1, 15, 14, 0, 0), Function.ToUtc(Winter));
                Assert.Equal(Winter, Function.ToLocalTime(new DateTime(2026, 1, 15, 14, 0, 0)));
            }
            finally
            {
                ApplicationContext.ClientContext.Remove("TimeZoneKeyName");
            }

            // Without the key they fall back to the machine's own zone, so these expectations come
            // from DateTime's own conversions rather than fixed values.
            Assert.Equal(Winter.ToUniversalTime(), Function.ToUtc(Winter));
            Assert.Equal(Winter.ToLocalTime(), Function.ToLocalTime(Winter));
        }

        [Fact]
        public void ALocalKindInputIsConvertedAsUnspecified()
        {
            // A Local kind is not applied: 9:00 is still read as New York time, giving 14:00 UTC,
            // and ToLocalTime reads it as UTC, giving 9:00 minus five hours, 4:00.
            var local = DateTime.SpecifyKind(Winter, DateTimeKind.Local);

            Assert.Equal(new DateTime(2026, 1, 15, 14, 0, 0), Function.ToUtc(local, Zone));
            Assert.Equal(new DateTime(2026, 1, 15, 4, 0, 0), Function.ToLocalTime(local, Zone));
        }

        [Fact]
        public void NullMinValueAndUtcInputsAreNotConverted()
        {
            // Null and DateTime.MinValue give null in both directions, while a value already of
            // Kind Utc comes back unchanged, Kind included.
            var utc = DateTime.SpecifyKind(Winter, DateTimeKind.Utc);

            Assert.Null(Function.ToUtc(null, Zone));
            Assert.Null(Function.ToUtc(DateTime.MinValue));
            Assert.Null(Function.ToLocalTime(null));
            Assert.Null(Function.ToLocalTime(DateTime.MinValue, Zone));
            Assert.Equal(utc, Function.ToUtc(utc, Zone));
            Assert.Equal(DateTimeKind.Utc, Function.ToUtc(utc).Value.Kind);
        }

        [Fact]
        public void GetUniversalTimeAndGetLocalTimeUseTheMachinesZone()
        {
            Assert.Equal(Winter.ToUniversalTime(), Function.GetUniversalTime(Winter));
            // Unlike ToUtc, GetUniversalTime turns null into DateTime.MinValue rather than null.
            Assert.Equal(DateTime.MinValue, Function.GetUniversalTime(null));
            Assert.Equal(Winter.ToLocalTime(), Function.GetLocalTime(Winter));
        }

        [Fact]
        public void ConcurrencyChecksFindTheResourceTextForTheObject()
        {
            // The resource text, formatted with the object name, is matched inside the message, so
            // a leading "Error: " or trailing " (row 3)" still counts, while the same text for
            // driver instead of asset does not.
            Assert.True(Function.GetIsDeleteConcurrency("Error: " + string.Format(StringResource.DeleteConcurrencyError, "asset"), "asset"));
            Assert.True(Function.GetIsDeleteConcurrency(string.Format(StringResource.ObjectAlreadyDeletedMessage, "asset"), "asset"));
            Assert.False(Function.GetIsDeleteConcurrency(string.Format(StringResource.DeleteConcurrencyError, "driver"), "asset"));
            Assert.True(Function.GetIsUpdateConcurrency(string.Format(StringResource.UpdateConcurrencyError, "asset") + " (row 3)", "asset"));
            Assert.True(Function.GetIsUpdateConcurrency(string.Format(StringResource.AlreadyDeletedWhileModifyingObjectError, "asset"), "asset"));
            Assert.False(Function.GetIsUpdateConcurrency("Timeout expired.", "asset"));
        }

        [Fact]
        public void RouteListsHoldTheRoutesAWebApiLetsThrough()
        {
            // Basic-auth routes are bare paths, while anonymous routes pair a path with its HTTP
            // verb.
            Assert.Contains("v1/Reservations/Returns/Meter", Function.GetBasicAuthRoutes());
            Assert.Contains(new KeyValuePair<string, string>("/v1/users/authenticate", "POST"), Function.GetAnonymousAllowedRoutes());
        }

        [Fact]
        public void GetWebAppRootJoinsTheRequestsHostToTheApplicationNames()
        {
            // A web application's folder: web.config (the tests' settings) and the assemblies in bin.
            var root = Path.Combine(Path.GetTempPath(), "motorpool-web-" + Guid.NewGuid().ToString("N"));
            // CreateApplicationHost loads HostedRequest from the new application's bin folder, so
            // every assembly beside the tests is copied there.
            var bin = Directory.CreateDirectory(Path.Combine(root, "bin")).FullName;
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
            }

            // The copied web.config gives the hosted domain the same settings the tests read.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "web.config"), Path.Combine(root, "web.config"));
            try
            {
                // HostedRequest derives from MarshalByRefObject, so the cast yields a proxy and
                // its calls execute in the hosted domain.
                var host = (HostedRequest)System.Web.Hosting.ApplicationHost.CreateApplicationHost(typeof(HostedRequest), "/", root);

                // The https request keeps its non-default port 8443, while the http request drops
                // port 80, its scheme's default; isEmployee true picks OperationPortal, false
                // ReservationPortal.
                Assert.Equal(new[] { "https://fleet.example.com:8443/MotorPoolApi", "https://fleet.example.com:8443/OperationPortal" }, host.GetWebAppRoot("https://fleet.example.com:8443/home", true));
                Assert.Equal(new[] { "http://fleet.example.com/MotorPoolApi", "http://fleet.example.com/ReservationPortal" }, host.GetWebAppRoot("http://fleet.example.com:80/home", false));
            }
            finally
            {
                // The folder name carries a fresh Guid so runs do not collide, and the finally
                // removes it whether or not the assertions pass.
                Directory.Delete(root, true);
            }

            // Outside a request, as from a background task: the application names alone.
            Function.GetWebAppRoot(true, out var webApiOutside, out var portalOutside);
            // No HttpContext is set in the test's own domain, so only the application names come
            // back.
            Assert.Equal(new[] { "MotorPoolApi", "OperationPortal" }, new[] { webApiOutside, portalOutside });
        }
    }
}
