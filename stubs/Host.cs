// Stand-in for the host program and its game-data library: a plain copy of only the members the
// plug-in calls, so it builds and runs outside the host. The host fills the fleets from the game;
// here whoever plays the host fills them.
using System.Collections.Generic;
using System.Linq;

namespace Grabacr07.KanColleViewer.Composition
{
    public interface IPlugin
    {
        void Initialize();
    }

    public interface ITool
    {
        string Name { get; }

        object View { get; }
    }
}

namespace Grabacr07.KanColleWrapper
{
    using Grabacr07.KanColleWrapper.Models;

    public class KanColleClient
    {
        public static KanColleClient Current { get; } = new KanColleClient();

        public Homeport Homeport { get; } = new Homeport();
    }

    public class Homeport
    {
        public Organization Organization { get; } = new Organization();
    }

    public class Organization
    {
        /// <summary>
        /// The fleets by their number.
        /// </summary>
        public Dictionary<int, Fleet> Fleets { get; } = new Dictionary<int, Fleet>();
    }
}

namespace Grabacr07.KanColleWrapper.Models
{
    public class Fleet
    {
        public Ship[] Ships { get; set; } = new Ship[0];
    }

    public class Ship
    {
        public ShipInfo Info { get; set; } = new ShipInfo();

        public int Level { get; set; }

        public Status Luck { get; set; } = new Status();

        public ShipSlot[] Slots { get; set; } = new ShipSlot[0];

        /// <summary>
        /// The extra slot; never null, an empty one holds an item whose Info.Id is 0.
        /// </summary>
        public ShipSlot ExSlot { get; set; } = new ShipSlot();

        /// <summary>
        /// The slots of Slots and then ExSlot that hold an item, in that order.
        /// </summary>
        public IEnumerable<ShipSlot> EquippedItems => Slots.Concat(new[] { ExSlot }).Where(s => s.Item.Info.Id != 0);
    }

    public class ShipInfo
    {
        public int Id { get; set; }
    }

    public class Status
    {
        public int Current { get; set; }
    }

    public class ShipSlot
    {
        /// <summary>
        /// An empty slot holds an item whose Info.Id is 0.
        /// </summary>
        public SlotItem Item { get; set; } = new SlotItem();
    }

    public class SlotItem
    {
        public SlotItemInfo Info { get; set; } = new SlotItemInfo();

        public int Level { get; set; }

        public int Adept { get; set; }
    }

    public class SlotItemInfo
    {
        public int Id { get; set; }
    }
}
