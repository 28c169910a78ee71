/*
 * Builds a ship's equipment block. The extra slot goes into ix and the first four regular slots go
 * into i1 to i4 by position, each through Item.Convert, so empty slots come out null.
 */
using Grabacr07.KanColleWrapper.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FleetCode.Model
{
	[Serializable]
	public class ItemGroup
	{
		public Item ix { get; set; }
		public Item i1 { get; set; }
		public Item i2 { get; set; }
		public Item i3 { get; set; }
		public Item i4 { get; set; }

		/// <summary>
		/// FleetCode.Model.ItemGroup の新しいインスタンスを初期化します。
		/// 装備データの IEnumerable&lt;ShipSlot&gt; 型のコレクションと増設スロット(ExSlot)のデータから FleetCode Model を作成します。
		/// </summary>
		/// <param name="slots">個々の装備スロットの IEnumerable&lt;ShipSlot&gt; 型コレクションを指定します。</param>
		/// <param name="ex">増設スロットのデータを指定します。</param>
		public ItemGroup(IEnumerable<ShipSlot> slots, ShipSlot ex)
		{
			ix = (ex.Item.Info.Id == 0) ? null : Item.Convert(ex.Item);
			// Slots past the fourth are ignored; a ship with two slots leaves i3 and i4 null.
			i1 = Item.Convert(slots.FirstOrDefault()?.Item);
			i2 = Item.Convert(slots.Skip(1).FirstOrDefault()?.Item);
			i3 = Item.Convert(slots.Skip(2).FirstOrDefault()?.Item);
			i4 = Item.Convert(slots.Skip(3).FirstOrDefault()?.Item);
		}
	}
}
