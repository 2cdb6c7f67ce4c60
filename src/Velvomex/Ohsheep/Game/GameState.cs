/*
 * Holds game tuning and progress values as plain public fields with no logic, so any code holding
 * an instance can read or change them directly.
 */
using UnityEngine.UI;
using UnityEngine;

namespace Velvomex.Ohsheep.Game{
	public class GameState {
        
        public int	FactoryProductionCapacity;
		public float FactoryRefillRate;
		public float FactoryRefillRatePressing;
		public int	HoldButtonProductionRate;
		public float RuningSheepBonus;
		public float CapRuningSheepBonus;
		
		
		public int CapHousesBuilt;
		public int HouseCapacity;
		public int InternalHouseProductionRate;
		public int	InternalHouseProductionRate1;
        public float WoolSackProductionRate;
        public float WoolSackValue;
		public int	VehicleCount;		//Total Trucks
		public int	VehicleSlots;
		public int	VehicleCapacity;
		public int	SiloCount;
		public int	SiloCapacity;
		public int CapSiloCount;
		public float SpiritWoolBonus;
		public int SpiritWoolCount;

		public int costForUnlimitedSheep;
		public int costForUnlimitedBirds;
		public int costForRunningBonus;
		public int costForWarp1Hour;
		public int costForWarp4Hour;
		public int costForWarp8Hour;
		
		/// <summary>
		/// Costs above are int, while these durations are float, except the running bonus duration,
		/// which is int.
		/// </summary>
		public float timeDurationForUnlimitedSheep;
		public float timeDurationForUnlimitedBirds;
		public float timeDurationForVideoAds;
		public float timeDurationForWrap1Hour;
		public float timeDurationForWrap4Hour;
		public float timeDurationForWrap8Hour;
		public int timeDurationForRunningBonus;
		public int runningBonusMultiplyer;

		/// <summary>
		/// Stored as a double, unlike the int counts, so it can hold totals beyond the int range.
		/// </summary>
		public double woolSacksProduced; //number of wool sacks produced

		/// <summary>
		/// The constructor sets nothing, so every field starts at zero until assigned.
		/// </summary>
		public GameState()
        {
		}

	}
}
