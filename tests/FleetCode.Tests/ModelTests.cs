/*
 * Checks that Root.Convert turns host fleets into the export model and that
 * NullPropertiesConverter.Serialize turns each part of it into a dictionary. The test builds stub
 * ships, converts one fleet, then serializes each level on its own: root, fleet, ship, items and
 * item. Key lists are compared as sequences, so their order is part of what is checked.
 */
using FleetCode.Model;
using Grabacr07.KanColleWrapper.Models;
using System.Collections.Generic;
using Xunit;

namespace FleetCode.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Builds a filled slot. An empty slot comes from new ShipSlot(), whose item Id defaults to
        /// 0.
        /// </summary>
        private static ShipSlot Slot(int id, int adept) =>
            new ShipSlot { Item = new SlotItem { Info = new SlotItemInfo { Id = id }, Adept = adept } };

        [Fact]
        public void ConvertKeepsFilledPositionsAndSerializeDropsOnlyNulls()
        {
            var ship = new Grabacr07.KanColleWrapper.Models.Ship
            {
                Info = new ShipInfo { Id = 101 },
                Level = 99,
                Luck = new Status { Current = 40 },
                Slots = new[] { Slot(1, 7), new ShipSlot(), Slot(3, 0) },
                ExSlot = Slot(43, 2),
            };
            // The second ship sets only its Id, so its Level and Luck stay 0.
            var fleet = new Grabacr07.KanColleWrapper.Models.Fleet
            {
                Ships = new[] { ship, new Grabacr07.KanColleWrapper.Models.Ship { Info = new ShipInfo { Id = 102 } } },
            };

            // One fleet of four: the missing three are still written, as empty objects.
            var root = Root.Convert(new[] { fleet });
            var converter = new NullPropertiesConverter();
            var rootData = converter.Serialize(root, null);
            Assert.Equal(3, rootData["version"]);
            Assert.Equal(new[] { "version", "f1", "f2", "f3", "f4" }, rootData.Keys);
            foreach (var missing in new[] { root.f2, root.f3, root.f4 })
            {
                Assert.Empty(converter.Serialize(missing, null));
            }

            // With two ships in the fleet, only s1 and s2 appear.
            Assert.Equal(new[] { "s1", "s2" }, converter.Serialize(root.f1, null).Keys);
            var shipData = converter.Serialize(root.f1.s1, null);
            Assert.Equal(101, shipData["id"]);
            Assert.Equal(99, shipData["lv"]);
            Assert.Equal(40, shipData["luck"]);

            // The empty second slot is left out; the extra slot and the others stay.
            Assert.Equal(new[] { "ix", "i1", "i3" }, converter.Serialize(root.f1.s1.items, null).Keys);
            // The value under rf is the item's Adept of 2, and no key is written for its Level.
            Assert.Equal(new Dictionary<string, object> { ["id"] = 43, ["rf"] = 2 }, converter.Serialize(root.f1.s1.items.ix, null));
            // A zero value is kept.
            Assert.Equal(new Dictionary<string, object> { ["id"] = 3, ["rf"] = 0 }, converter.Serialize(root.f1.s1.items.i3, null));
        }
    }
}
