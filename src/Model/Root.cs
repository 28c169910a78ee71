/*
 * Top-level record holding up to four fleets, each built by the Fleet constructor, plus a fixed
 * format version number.
 */
using Grabacr07.KanColleWrapper.Models;
using System;
using System.Collections.Generic;
using System.Linq;

namespace FleetCode.Model
{
	[Serializable]
	public class Root
	{
		public int version { get { return 3; } }
		public Fleet f1 { get; set; }
		public Fleet f2 { get; set; }
		public Fleet f3 { get; set; }
		public Fleet f4 { get; set; }

		/// <summary>
		/// Root を生成します。
		/// 艦隊情報から FleetCode Model を作成します。
		/// </summary>
		/// <param name="fleets">艦隊の情報を持つ IEnumerable&lt;Fleet&gt; を指定します。</param>
		/// <returns>指定された艦隊の情報を格納した FleetCode Model を返します。</returns>
		public static Root Convert(IEnumerable<Grabacr07.KanColleWrapper.Models.Fleet> fleets)
		{
			// Two fleets still yield four Fleet objects: f3 and f4 get a null fleet, so all their
			// ships are null. fleets itself must not be null.
			return new Root()
			{
				f1 = new Fleet(fleets.FirstOrDefault()),
				f2 = new Fleet(fleets.Skip(1).FirstOrDefault()),
				f3 = new Fleet(fleets.Skip(2).FirstOrDefault()),
				f4 = new Fleet(fleets.Skip(3).FirstOrDefault()),
			};
		}
	}
}
