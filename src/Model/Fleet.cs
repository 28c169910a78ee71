using Grabacr07.KanColleWrapper.Models;
using System;
using System.Linq;
using System.Text;

namespace FleetCode.Model
{
	[Serializable]
	public class Fleet
	{
		public Ship s1 { get; set; }
		public Ship s2 { get; set; }
		public Ship s3 { get; set; }
		public Ship s4 { get; set; }
		public Ship s5 { get; set; }
		public Ship s6 { get; set; }

		/// <summary>
		/// 艦隊 型の新しいインスタンスを初期化します。
		/// 艦隊情報から FleetCode Model を作成します。
		/// </summary>
		/// <param name="fleet">編成や装備の情報を持つ艦隊のデータを指定します。</param>
		public Fleet(Grabacr07.KanColleWrapper.Models.Fleet fleet)
		{
			// Missing positions give null through FirstOrDefault, so a fleet of three ships leaves
			// s4 to s6 null and they are omitted from the output; a null fleet leaves all six null.
			s1 = Ship.Convert(fleet?.Ships.FirstOrDefault());
			s2 = Ship.Convert(fleet?.Ships.Skip(1).FirstOrDefault());
			s3 = Ship.Convert(fleet?.Ships.Skip(2).FirstOrDefault());
			s4 = Ship.Convert(fleet?.Ships.Skip(3).FirstOrDefault());
			s5 = Ship.Convert(fleet?.Ships.Skip(4).FirstOrDefault());
			s6 = Ship.Convert(fleet?.Ships.Skip(5).FirstOrDefault());
		}
	}
}
