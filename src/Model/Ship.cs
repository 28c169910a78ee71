using Grabacr07.KanColleWrapper.Models;
using System;

namespace FleetCode.Model
{
	[Serializable]
	public class Ship
	{
		public int id { get; set; }
		public int lv { get; set; }
		public int luck { get; set; }
		public ItemGroup items { get; set; }

		/// <summary>
		/// 艦 を生成します。
		/// 艦情報から FleetCode Model を作成します。
		/// </summary>
		/// <param name="ship">艦を表す Ship を指定します。</param>
		/// <returns>指定された艦情報のデータを格納した FleetCode Model を返します。</returns>
		public static Ship Convert(Grabacr07.KanColleWrapper.Models.Ship ship)
		{
			// A null ship means an empty position and becomes null, so the serializer omits that
			// entry.
			if (ship == null)
				return null;

			// luck takes the current luck value, and both normal slots and the extra slot are
			// passed on for items.
			return new Ship()
			{
				id = ship.Info.Id,
				lv = ship.Level,
				luck = ship.Luck.Current,
				items = new ItemGroup(ship.Slots, ship.ExSlot),
			};
		}
	}
}
