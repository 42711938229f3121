/*
 * Takes a driver name, pickup date, return date and e-mail from the command line, signs the driver
 * in and prints the resulting identity. It then fills a ReservationRequest with the same values,
 * runs its business rules and prints each broken rule with its property name. Finally it prints
 * every rental type item that EnumHelper lists. Sign-in has to finish before the identity is read,
 * so Main blocks on an event that the sign-in callback sets.
 */
using System;
using System.Globalization;
using System.Threading;
using Csla;
using FASTER.MotorPool.Common;

namespace Example
{
    /// <summary>A caller's reservation request, checked by the library's rules.</summary>
    public class ReservationRequest : BusinessBase<ReservationRequest>
    {
        public static readonly PropertyInfo<string> DriverNameProperty = RegisterProperty<string>(p => p.DriverName);
        public string DriverName { get => ReadProperty(DriverNameProperty); set => LoadProperty(DriverNameProperty, value); }

        public static readonly PropertyInfo<DateTime?> PickupDateProperty = RegisterProperty<DateTime?>(p => p.PickupDate);
        public DateTime? PickupDate { get => ReadProperty(PickupDateProperty); set => LoadProperty(PickupDateProperty, value); }

        public static readonly PropertyInfo<DateTime?> ReturnDateProperty = RegisterProperty<DateTime?>(p => p.ReturnDate);
        public DateTime? ReturnDate { get => ReadProperty(ReturnDateProperty); set => LoadProperty(ReturnDateProperty, value); }

        public static readonly PropertyInfo<string> EmailProperty = RegisterProperty<string>(p => p.Email);
        public string Email { get => ReadProperty(EmailProperty); set => LoadProperty(EmailProperty, value); }

        /// <summary>
        /// The property setters use LoadProperty, which runs no rules, so rules are evaluated only
        /// when this method is called.
        /// </summary>
        public void CheckRules() => BusinessRules.CheckRules();

        protected override void AddBusinessRules()
        {
            BusinessRules.AddRule(new CustomRequiredRule(DriverNameProperty, "Driver name", string.Empty));
            BusinessRules.AddRule(new CompareDateRule(ReturnDateProperty, PickupDateProperty, "The return date must be after the pickup date."));
            BusinessRules.AddRule(new EmailMatchRule(EmailProperty, "The e-mail address is not valid."));
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            // Exactly four arguments are required. Any other count exits with code 2 before
            // anything else runs.
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: Example.exe DRIVER_NAME PICKUP_DATE RETURN_DATE EMAIL");
                return 2;
            }

            using (var signedIn = new ManualResetEventSlim())
            {
                // The callback runs when sign-in completes. Wait has no timeout, so Main blocks
                // until the callback sets the event.
                AppPrincipal.SetPrincipal(args[0], string.Empty, (sender, e) => signedIn.Set());
                signedIn.Wait();
            }

            // Reads whatever principal ApplicationContext.User holds after the callback has fired.
            var identity = ApplicationContext.User.Identity;
            Console.WriteLine("Signed in: {0} ({1}, authenticated: {2})", identity.Name, identity.AuthenticationType, identity.IsAuthenticated);

            // DateTime.Parse with the invariant culture reads "2026-03-01" the same way on any
            // machine. Text it cannot parse throws a FormatException, which ends the program.
            var request = new ReservationRequest
            {
                DriverName = args[0],
                PickupDate = DateTime.Parse(args[1], CultureInfo.InvariantCulture),
                ReturnDate = DateTime.Parse(args[2], CultureInfo.InvariantCulture),
                Email = args[3]
            };
            // Broken rules come only from this call, because none of the setters above ran the
            // rules.
            request.CheckRules();
            Console.WriteLine("Broken rules: {0}", request.BrokenRulesCollection.Count);
            foreach (var brokenRule in request.BrokenRulesCollection)
            {
                Console.WriteLine("  {0}: {1}", brokenRule.Property, brokenRule.Description);
            }

            Console.WriteLine("Rental types:");
            // The tests expect all five rental types sorted by text, so the first line printed is
            // "2 Daily".
            foreach (var item in EnumHelper.ListItems(EnumHelper.RentalTypes.Hourly))
            {
                Console.WriteLine("  {0} {1}", item.Value, item.Text);
            }

            // Returns 0 even when rules are broken. Only a wrong argument count gives a nonzero
            // exit code.
            return 0;
        }
    }
}
