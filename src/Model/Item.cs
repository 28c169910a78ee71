using Grabacr07.KanColleWrapper.Models;
using System;

namespace FleetCode.Model
{
	[Serializable]
	public class Item
	{
		public int id { get; set; }
		public int rf { get; set; }

		/// <summary>
		/// 装備 を生成します。
		/// 装備情報から FleetCode Model を作成します。
		/// </summary>
		/// <param name="item">装備のデータを表す SlotItem を指定します。</param>
		/// <returns>指定された装備情報のデータを格納した FleetCode Model を返します。</returns>
		public static Item Convert(SlotItem item)
		{
			// Both a missing item and one whose Info.Id is 0 become null, so empty slots drop out
			// of the output instead of appearing as id 0.
			if (item == null || item.Info.Id == 0)
			{
				return null;
			}

			return new Item()
			{
				id = item.Info.Id,
				rf = item.Adept,
			};
		}
	}
}
