/*
 * Checks the criteria classes through their public setters and their change events. Equal values
 * must hash equally, and changing one value must change the hash. Each value must read back
 * through its own registered property, a null must survive a round trip, and every setter must
 * announce its own name.
 */
using System;
using System.Collections.Generic;
using Csla;
using Xunit;

namespace FASTER.MotorPool.Common.Tests
{
    public class CriteriaTests
    {
        /// <summary>Reads a value by its registered property, as the data portal's fetch does.</summary>
        private class DriverSearchFetch : DriverSearchCriteria
        {
            /// <summary>
            /// ReadProperty is protected, so this subclass exposes it to read a value by its
            /// registered property.
            /// </summary>
            public DateTime? Read(PropertyInfo<DateTime?> property) => ReadProperty(property);
        }

        /// <summary>
        /// Builds the same fixed values on every call, so two calls give separate objects with
        /// equal contents.
        /// </summary>
        private static CalendarReservationCriteria Calendar() => new CalendarReservationCriteria
        {
            LocationID = 3,
            RentalClass = "Sedan",
            StartDate = new DateTime(2026, 3, 1),
            VisibleRangeEndDate = new DateTime(2026, 3, 31)
        };

        [Fact]
        public void CriteriaWithEqualValuesHashEquallyAndAChangedValueChangesTheHash()
        {
            var first = Calendar();
            var second = Calendar();

            Assert.Equal(first.GetHashCode(), second.GetHashCode());

            // A one-day change to a single field must be enough to move the hash.
            second.StartDate = new DateTime(2026, 3, 2);
            Assert.NotEqual(first.GetHashCode(), second.GetHashCode());

            second = Calendar();
            // Nulling a field must also change the hash, so a null value cannot hash the same as a
            // set one.
            second.LocationID = null;
            Assert.NotEqual(first.GetHashCode(), second.GetHashCode());
        }

        [Fact]
        public void DriverSearchReturnTimesAreReadByTheirOwnRegisteredProperties()
        {
            var criteria = new DriverSearchFetch
            {
                ReturnDateTime = new DateTime(2026, 5, 1, 17, 0, 0),
                UtcReturnDateTime = new DateTime(2026, 5, 1, 21, 0, 0)
            };

            // The local and UTC times differ by four hours, so a property that read the other
            // property's value would fail here.
            Assert.Equal(new DateTime(2026, 5, 1, 17, 0, 0), criteria.Read(DriverSearchCriteria.ReturnDateTimeProperty));
            Assert.Equal(new DateTime(2026, 5, 1, 21, 0, 0), criteria.Read(DriverSearchCriteria.UtcReturnDateTimeProperty));
        }

        [Fact]
        public void AValueSetToNullReadsBackAsNull()
        {
            Assert.Null(new AssetInfoCriteria { AssetNumber = null }.AssetNumber);
            Assert.Null(new PmDateCycleInfoCriteria { Pm = null }.Pm);
            Assert.Null(new HierarchicalAssetPmTypeCriteria { AssetId = null }.AssetId);
            Assert.Null(new RentalClassListSearchCriteria { ClassID = null }.ClassID);
        }

        [Fact]
        public void NotifyingSettersRaisePropertyChangedWithTheirNames()
        {
            var calendar = new CalendarReservationCriteria();
            var asset = new AssetCriteria();
            var changed = new List<string>();
            calendar.PropertyChanged += (sender, args) => changed.Add(args.PropertyName);
            asset.PropertyChanged += (sender, args) => changed.Add(args.PropertyName);

            calendar.LocationID = 7;
            asset.AssetNumber = "A-100";

            // Both handlers append to the same list, so the assertion also checks that the events
            // fire in the order the values were set.
            Assert.Equal(new[] { "LocationID", "AssetNumber" }, changed);
        }
    }
}
