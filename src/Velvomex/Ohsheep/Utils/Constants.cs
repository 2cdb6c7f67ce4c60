/*
 * Holds the game's shared settings as members of one class: world placement vectors for houses and
 * silos, stored-data key strings grouped by feature, in-app product ids with a price table and
 * parallel per-slot price arrays, notification colours, and timing, layout and analytics values.
 * Members are either consts, which the compiler copies into each place they are used, or static
 * fields set once when the type initializes. The arrays, the dictionary, the vectors, the
 * quaternion and the UI event strings are not readonly, so a change made by any code at runtime is
 * seen by every reader. No member here reads or writes storage; the class only supplies names and
 * numbers.
 */
namespace Velvomex.Ohsheep.Utils
{
	/// <summary>
	/// The class is not static, so it can be instantiated, but it has no instance members, so an
	/// instance carries no state; every member is reached through the type name.
	/// </summary>
	public class Constants
	{
		public const int kEncyptionStringKey = 910867680;

		/// <summary>
		/// Four world positions, one per house slot, matching MAX_HOUSE_COUNT = 4. Each step moves
		/// x down by 25 and z down by 5, so slot 3 sits at (235, 0, -15). Index 4 or higher throws
		/// IndexOutOfRangeException, and writing an element changes it for every reader because the
		/// array is a shared mutable static.
		/// </summary>
		public static UnityEngine.Vector3[] HousePositionWorld = new UnityEngine.Vector3[] 
		{
			new UnityEngine.Vector3 (310, 0, 0), 
			new UnityEngine.Vector3 (285, 0, -5),	
			new UnityEngine.Vector3 (260, 0, -10),	
			new UnityEngine.Vector3 (235, 0, -15)
		};	

		/// <summary>
		/// Holds the same coordinates as HousePositionWorld[2], but as its own Vector3 struct
		/// value, so changing one leaves the other as it was.
		/// </summary>
		public static UnityEngine.Vector3 TrophyCabnetModel = new UnityEngine.Vector3 (260, 0, -10);	

		/// <summary>
		/// Ten silo positions in two columns, x = -8 and x = 9, paired row by row so even indices
		/// fall in the left column and odd indices in the right. Rows step z by 20 from -25 up to
		/// 35, then by 15 to 50; for example index 5 is (9, 0, 15) and index 8 is (-8, 0, 50).
		/// </summary>
		public static UnityEngine.Vector3[] SilosPositionWorld = new UnityEngine.Vector3[] 
		{
			new UnityEngine.Vector3 (-8, 0, -25),
			new UnityEngine.Vector3 (9, 0, -25),
			new UnityEngine.Vector3 (-8, 0, -5),
			new UnityEngine.Vector3 (9, 0, -5),		
			new UnityEngine.Vector3 (-8, 0, 15),
			new UnityEngine.Vector3 (9, 0, 15),	
			new UnityEngine.Vector3 (-8, 0, 35),	
			new UnityEngine.Vector3 (9, 0, 35),
			new UnityEngine.Vector3 (-8, 0, 50),
			new UnityEngine.Vector3 (9, 0, 50)
		};			

		public const string sponsorEnabledKey = "SponsorEnabled";
		public const string TapDaqAppIdKey = "TapDaqAppIdKey";
		public const string TapDaqClientKey = "TapDaqClientKey";
		public const string AppRatingURLKey = "AppRatingURLKey";
		public const string ElastecURLKey = "ElastecURL";
		public const string PlayfabIdKey = "UserId";

		// Dev Ids
		public const string ElastecURL = "http://sqs.us-east-1.amazonaws.com/YOUR_AWS_ACCOUNT_ID/TinySheepClientErrors";
		public const string TapDaqAppId = "YOUR_TAPDAQ_APP_ID";
		public const string TapDaqClientId = "YOUR_TAPDAQ_CLIENT_KEY";
		public const string AppRatingURL = "https://play.google.com/store/apps/details?id=com.alvezo.idle.zombie.tycoon&hl=en";

		//PlayerPrefs Keys
		public const string HouseLastUtilizationKey = "HouseLastUtilizationKey";
		/// <summary>
		/// A composite format string: string.Format(ShearingCenter_Level, 2) yields
		/// "ShearingCenter_2_Level", giving each index its own key, and the Utilization key below
		/// works the same way. Saved values are filed under the string text, not the constant name,
		/// so editing a value here leaves data saved under the old text unreachable.
		/// </summary>
		public const string ShearingCenter_Level = "ShearingCenter_{0}_Level"; 
		public const string ShearingCenterUtilization = "ShearingCenter_{0}_Utilization";
		/// <summary>
		/// Equals the length of HousePositionWorld; raising it without adding positions there would
		/// let a house index reach past the end of that array.
		/// </summary>
		public const int MAX_HOUSE_COUNT = 4;
		public const string RestorePurchasesKey = "RestorePurchasesKey";
		public const string HouseCountKey = "HouseCountKey";
		public const string HouseLevelKey = "HouseLevelKey";
		public const string HouseUtilizationKey = "HouseUtilizationKey";
		public const string UpgradeHouseCellViewPrefab = "UpgradeHouseCellView";

		/// <summary>
		/// Integer thresholds on a 0 to 100 percentage scale, 90 and 100.
		/// </summary>
		public const int WarningPercentage90 = 90;
		public const int WarningPercentage100 = 100;

		public const int totalSheepHouses = 90;

		//Silos
		public const string SiloPermitState = "Silo_Permit_Purchased";
		/// <summary>
		/// SiloCount and SiloCountKey hold different text, "Silo_Count" and "SiloCountKey", so they
		/// name two separate stored entries, not one.
		/// </summary>
		public const string SiloCount = "Silo_Count";
		public const string SiloCountKey = "SiloCountKey";

		/// <summary>
		/// These two prices repeat the IAPPriceTable entries for kIapIdPiggyBank (2.99) and
		/// kIapIdSiloPermit (4.99) as separate literals, so updating one place leaves the other
		/// unchanged.
		/// </summary>
		public const float kIapIdPiggyBank_Price = 2.99f;
		public const float kIapIdSiloPermit_Price = 4.99f;

		//AwayTime
		public const string ApplicationPauseTimeKey = "ApplicationPauseTime";
		public const string ApplicationPauseIntervalKey = "ApplicationPauseInterval";
		public const string MoneyMadeWhileAwayKey = "MoneyMadeWhileAwayKey";
		public const string SheepMadeWhileAwayKey = "SheepMadeWhileAwayKey";
		public const string MinsWhileAwayKey = "MinsWhileAwayKey";

		//General
		public const string BackupUserState = "BackupUserState";
		public const string RestoreUserState = "RestoreUserState";
		public const float TIME_BACKUP = 30.0f; //30sec

		// Prestige
		public const string PrestigeCountKey = "PrestigeCountKey";
		public const string prestigeDone = "PrestigeDone";
		public const string prestigeNotificationShown = "prestigeNotificationShown";

		// Server
		public const string ServerSync = "Server_Sync";

		// User
		public const string UserWorth = "User_Worth";

		//Vehicle
		public const string FleetSizeKey = "FleetSizeKey";
		public const string VehicleCountKey = "VehicleCountKey";
		public const string VehicleLevelKey = "VehicleLevelKey";
		/// <summary>
		/// Format string with a trailing underscore: string.Format(VehicleLevel, 3) gives
		/// "Vehicle_3_Level_", so any text appended afterwards follows the underscore directly.
		/// </summary>
		public const string VehicleLevel = "Vehicle_{0}_Level_";
		public const int MAX_FLEET_SIZE = 17;
		 
		//Researches
		public const string ResearchesDonePerTierKey = "ResearchesDonePerTierKey";
		public const string researchCenterLevelKey = "ResearchCenterLevelKey";
		public const string CommonResearchLevelKey = "CommonResearchLevelKey";
		public const string EpicResearchLevelKey = "EpicResearchLevelKey";
		public const string ResearchesCountKey = "ResearchesCountKey";
		public const string EpicResearchesCountKey = "EpicResearchesCountKey";

		public const string WoolLevel = "WoolLevel";
		/// <summary>
		/// Prefixes ending in an underscore; concatenating an index gives a distinct key per index,
		/// for example Common_Research_ + 12 is "Common_Research_12".
		/// </summary>
		public const string Common_Research = "Common_Research_";
		public const string Epic_Research = "Epic_Research_";

		/// <summary>
		/// Counts of 47 regular and 19 epic researches; zero-based indices under these counts run 0
		/// to 46 and 0 to 18.
		/// </summary>
		public const int MAX_REGULAR_RESEARCHES_COUNT = 47;
		public const int MAX_EPIC_RESEARCHES_COUNT = 19;
		/// <summary>
		/// Underscore-ended prefix, separate from ResearchesDonePerTierKey above; appending tier 4
		/// gives "ResearchesDonePerTier_4", and MaxResearchesTiersCount below is 11.
		/// </summary>
		public const string ResearchesDonePerTier = "ResearchesDonePerTier_";
		public const string LastUnlockedTier = "LastUnlockedTier";
		public const string HighestWoolLevelDiscovered = "HighestWoolLevelDiscovered";
		public const string HighestFarmValue = "HighestFarmValue";
		/// <summary>
		/// The count of 15 matches the fifteen Level entries in serverKeyDefaultValue.
		/// </summary>
		public const int MaxWoolLevelCount = 15;
		public const int MaxMissionsCount = 56;
		public const int MaxResearchesTiersCount = 11;

		//PlayerPref
		public const string Cash = "Cash";
		public const string SpiritWools = "SpiritWools";
		public const string CashOver_LifeTime = "CashOver_LifeTime";
		public const string Prestige_Earning = "Prestige_Earning";
		public const string SheepyBank_Count = "SheepyBank_Count";
		public const string SheepyBank_Level = "SheepyBank_Level";
		public const string TotalCash = "TotalCash";
		public const string TotalCashOverLifeTime = "TotalCashOverLifeTime";
		public const string TotalPrestigeEarning = "TotalPrestigeEarning";
		/// <summary>
		/// These current keys store text ending in New, while the Old constants below keep the same
		/// text without that suffix, so the two sets address different saved values.
		/// </summary>
		public const string TotalSpiritWools = "TotalSpiritWoolsNew";
		public const string TotalWoolByLevel = "TotalWoolByLevel";
		public const string GoldenWool = "GoldenWoolNew";
		public const string GoldenBiscuit = "GoldenBiscuitNew";
		public const string PiggyBank = "PiggyBank";
		public const string PiggyBankLevel = "PiggyBankLevel";
		public const string PiggyBankLevelNotificationKey = "PiggyBankLevelNotificationKey";
		public const string xCashMultKey = "xCashMultKey";


		//PlayerPref Old Keys
		public const string TotalSpiritWoolsOld = "TotalSpiritWools";
		public const string GoldenWoolOld = "GoldenWool";
		public const string GoldenBiscuitOld = "GoldenBiscuit";

		public const float ClickTimeInterval = 0.5f;

		// Options Menu
		public const string MusicKey = "MusicKey";
		public const string SFXKey = "SFXKey";

		// House Bounds
		public const float BoundOffsetLeftForAnimation = 200.0f;
		public const float BoundOffsetForAnimation = 530.0f;

		// Achievements
		public const long APP_STORE_ID = 1179336011;
		// ANdroid Store Name
		public const string StoreName = "GooglePlay";

		// ScrollView
		public const float dragDistanceToIgnoreTap = 7f;

		//Feedback
		public const string feedbackURL = "mailto:support%40feedback.example?subject=Oh%20Sheep%21%20%7C%20Google%20Play%20%7C%20Feedback&body=%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A%0D%0A%2A%2A%2A%2A%2A%2A%2A%2A%2A%2A%0D%0A%0D%0A_Version_%0D%0A_OS_%0D%0A_Platform_%0D%0A_Device_%0D%0A_Memory_%0D%0A_Language_%0D%0A_GPU_%0D%0A_Rated_%0D%0A_Level_";

		//Rating
		public const string sessionNumber = "SessionNumber";
		public const string isAppRated = "isAppRated";
		public const string isAppRatedDeclined = "isAppRatedDeclined";
		public const string appRatedShown = "appRatedShown";

		public const string LastLogin = "LastLoginKey";
		public const string LifeTimeiAPCount = "LifeTimeiAPCount";
		public const int rateUsCriteriaOnPrestige = 5;

		//House
		public const float vehicleSpeed = 3.0f;
		public const float vehicleDelay = 90.0f;
		public const float destinationOffset = 2.1f;
		public const float StayTime = 3.5f;

		//Notification
		public const string BoostActiveKey = "BoostActiveKey";
		public const string DailyBonusClaimTimeKey = "DailyBonusClaimTimeKey";
		public const string BoostTimePassedKey = "BoostTimePassedKey";
		public const string BoostNotificationShown = "BoostNotificationShown";
		public const string EpicNotificationShown = "EpicNotificationShown";
		public const string NotificationCount = "NotificationCount";
		public const string NotificationType = "NotificationType";
		public const string PackageNotificationRewardType = "PackageNotificationRewardType";
		public const string PackageNotificationRewardQuantity = "PackageNotificationRewardQuantity";
		public const string NewsNotificationHeader = "NewsNotificationHeader";
		public const string NewsNotificationBody = "NewsNotificationBody";
		public const string NewsNotificationBtn = "NewsNotificationBtn";
		public const string WarningNotificationType = "WarningNotificationType";
		public const string DailyBonusNotificationType = "DailyBonusNotificationType";
		public const string MissionIDNotification = "MissionIDNotification";
		public const string ChefLinkingCompleted = "ChefLinkingCompleted";

		//Scheduled notifications
		public static readonly UnityEngine.Color HatcheryEmptyNotificationColor = new UnityEngine.Color (231.0f / 255, 153.0f / 255, 32.0f / 255.0f);
		/// <summary>
		/// Same channel values as HatcheryEmptyNotificationColor, held in a separate field so
		/// either can be changed alone.
		/// </summary>
		public static readonly UnityEngine.Color HatcheryFilledNotificationColor = new UnityEngine.Color (231.0f / 255, 153.0f / 255, 32.0f / 255.0f);
		public static readonly UnityEngine.Color WarningNotificationColor = new UnityEngine.Color (251.0f / 255, 207.0f / 255, 32.0f / 255.0f);
		/// <summary>
		/// Red is 1.0f, the same as 255 / 255, so only green and blue differ from
		/// WarningNotificationColor.
		/// </summary>
		public static readonly UnityEngine.Color WarningRedNotificationColor = new UnityEngine.Color (1.0f, 207.0f / 255, 32.0f / 255.0f);
		public static readonly UnityEngine.Color CommonResearchNotificationColor = new UnityEngine.Color (68.0f / 255, 184.0f / 255, 70.0f / 255.0f);
		public static readonly UnityEngine.Color EpicResearchNotificationColor = new UnityEngine.Color (161.0f / 255, 85.0f / 255, 196.0f / 255.0f);
		public static readonly UnityEngine.Color PrestigeNotificationColor = new UnityEngine.Color (46.0f / 255, 161.0f / 255, 124.0f / 255.0f);
		public static readonly UnityEngine.Color PackageNotificationColor = new UnityEngine.Color (0, 143.0f / 255, 169.0f / 255.0f);
		public static readonly UnityEngine.Color NewsNotificationColor = new UnityEngine.Color (180.0f / 255, 180.0f / 255, 180.0f / 255);
		public static readonly UnityEngine.Color MissionNotificationColor = new UnityEngine.Color (215.0f / 255, 78.0f / 255, 78.0f / 255);
		public static readonly UnityEngine.Color LevelUpNotificationColor = new UnityEngine.Color (45.0f / 255, 161.0f / 255, 124.0f / 255.0f);
		/// <summary>
		/// The fourth argument sets alpha to 0, so this colour is fully transparent, unlike the
		/// others here, which keep the default alpha of 1.
		/// </summary>
		public static readonly UnityEngine.Color ChefLinkageNotificationColor = new UnityEngine.Color (45.0f / 255, 161.0f / 255, 124.0f / 255.0f,0);
		public static readonly UnityEngine.Color DailyBonusNotificationColor = new UnityEngine.Color(154.0f / 255, 255.0f / 255, 254.0f / 255);
		public static readonly UnityEngine.Color BoostNotificationColor = new UnityEngine.Color(1.0f / 255, 63.0f / 255, 88.0f / 255);
		public static readonly UnityEngine.Color AdsNotificationColor = new UnityEngine.Color(72.0f / 255, 220.0f / 255, 220.0f / 255);

	
		//IAPSHOP 
		public const string kPublicKeyA5 = "JoCJyRY8AHZiI2lDHDY/kiYb29jrHhNiUFil4i483X2NP138A7DwfepLdHRalUxIGbUsSUgwnn8T92bDm8aq5vxE+";
		public const string kPublicKeyC2 = "Mw4rrdgOCVBwZ7s8nkQCEshXnexQExJBcHUksnSkY";
		public const string kPublicKeyX1 = "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAxm";
		public const string kPublicKeyB3 = "bvGIm0FtXM/F5VCMAn+MjltjesXgPOmY1G5Y1GGIO/ze7GWk8D1q1Moyd1yl0";
		public const string kPublicKeyT4 = "JoDEbxPpcicMdl6ZZNFovcb0wbWsO2gI2HZuTcDqOKyeJXX+UbwRP4gWs41dPHwpUvE/eXUEFpfV4aOlfiuvthj";
		public const string kPublicKeyZ8 = "HrOS0d6dvPOMJjZlvum3vsArC1+JPW/7lEByYOi18H6dce7jO23RPSyKTtBVUwIDAQAB";
		public const string kPublicKey = "MIIBIjANBgkqhkiG9w0BAQEFAAOCAQ8AMIIBCgKCAQEAoLDKmN8AOn1REIp4rZTMtNN+NvXXRw46YnO0S0ojV698eY/6/NUZ2sCn0X8wrLxvA0QLfCeO72JAesrtTvtOqaIXkuowhgYgg5GZlMx9HBUabJRB0AJupNDrEaO3XE4J6hHLAGyubFQ/iwXVtmwwUp/1evIvJ8nh2Z4JHDqPXN4IK+TqUcgy4OwZX+D/FbVBRcvau8sm3lE36SaGhMXEyjTbKCstY5syRmDSrHojly0p2sMRx6YLD2BQhRpHYyQj7hRZj9Em0ldJ2FxobxzYzzyz9CJJnXZmTXfEwnF2VQqdO2UNSVEVOMFueH1gbLNMBVoaZKo7ayBtofpC8wAa0QIDAQAB";
		
		//TINY ZOMBIES
		public const string kIapIdBoxfull = "com.alvezo.tinyzombies.gp.chipstack";
		public const string kIapIdCrate = "com.alvezo.tinyzombies.gp.chiparray";
		public const string kIapIdSuperCrate = "com.alvezo.tinyzombies.gp.superchargedarray";
		public const string kIapIdTruckLoad = "com.alvezo.tinyzombies.gp.chiptruckload";
		public const string kIapIdPiggyBank = "com.alvezo.tinyzombies.gp.microchipbank";
		public const string kIapIdSiloPermit = "com.alvezo.tinyzombies.gp.storagepermit";
		public const string kIapId10Biscuits = "com.alvezo.tinyzombies.gp.tickypack";
		public const string kIapId100Biscuits = "com.alvezo.tinyzombies.gp.partypack";

		//IAP COus =ntries
		public const string CountryPrefsKey = "CountryPrefsKey";
		public const string AmountPaidKey = "AmountPaidKey";
		/// <summary>
		/// Maps each product id to a price, with 24 entries: eight base products, six tier-1, five
		/// tier-2 and four tier-3 discounts, and one starter pack. The collection initializer calls
		/// Add for each pair during type initialization, so a repeated id would throw and every
		/// later access to Constants would fail with TypeInitializationException. An id missing
		/// from the table, such as a tier-3 piggy bank discount, throws KeyNotFoundException
		/// through the indexer, while TryGetValue returns false instead. Using consts declared
		/// further down is valid because their values are fixed at compile time.
		/// </summary>
		public static System.Collections.Generic.Dictionary<string,float> IAPPriceTable = new System.Collections.Generic.Dictionary<string, float>
		{	
			{ Constants.kIapIdBoxfull, 4.99f },    
			{ Constants.kIapIdCrate, 9.99f },
			{ Constants.kIapIdSuperCrate, 9.99f },
			{ Constants.kIapIdTruckLoad, 19.99f },
			{ Constants.kIapIdPiggyBank, 2.99f },
			{ Constants.kIapIdSiloPermit, 4.99f },
			{ Constants.kIapId10Biscuits, 0.99f },
			{ Constants.kIapId100Biscuits, 4.99f },

			{ Constants.kIapIdBoxfullDiscount_1, 2.99f },    
			{ Constants.kIapIdCrateDiscount_1, 6.99f },
			{ Constants.kIapIdSuperCrateDiscount_1, 6.99f },
			{ Constants.kIapIdTruckLoadDiscount_1, 13.99f },
			{ Constants.kIapIdPiggyBankDiscount_1, 0.99f },
			{ Constants.kIapIdSiloPermitDiscount_1, 1.99f },

			{ Constants.kIapIdBoxfullDiscount_2, 1.99f },    
			{ Constants.kIapIdCrateDiscount_2, 4.99f },
			{ Constants.kIapIdSuperCrateDiscount_2, 4.99f },
			{ Constants.kIapIdTruckLoadDiscount_2, 9.99f },
			{ Constants.kIapIdSiloPermitDiscount_2, 0.99f },

			{ Constants.kIapIdBoxfullDiscount_3, 0.99f },    
			{ Constants.kIapIdCrateDiscount_3, 2.99f },
			{ Constants.kIapIdSuperCrateDiscount_3, 2.99f },
			{ Constants.kIapIdTruckLoadDiscount_3, 6.99f },
			
			{Constants.kIapIdStarterPack_1 , 2.99f }
		};

		/// <summary>
		/// Eight-slot parallel arrays in which the same index selects one slot in each. Slot 2 is
		/// the only slot with a nonzero second value (70), and slots 4 and 5 are 0 in both arrays.
		/// </summary>
		public static float[] kIapShop_Value   = new float[] { 1500.0f, 3250.0f, 3250.0f, 6750.0f, 0.0f, 0.0f, 10f, 70f };	
		public static float[] kIapShop_Value2  = new float[] { 0f, 0f, 70f, 0f, 0f, 0f, 0f, 0f };
		/// <summary>
		/// Base price per slot, with each Discount array below giving the same slot's price for one
		/// tier; slot 0 steps 4.99, 2.99, 1.99, 0.99. Slots 6 and 7 stay at 0.99 and 4.99 in every
		/// tier.
		/// </summary>
		public static float[] kIapIdShop_Price = new float[] { 4.99f, 9.99f, 9.99f, 19.99f, 4.99f, 2.99f, 0.99f, 4.99f };	
		public static float[] kIapIdShop_Price_Discount_1 = new float[] { 2.99f, 6.99f, 6.99f, 13.99f, 0.99f, 1.99f, 0.99f, 4.99f };	
		public static float[] kIapIdShop_Price_Discount_2 = new float[] { 1.99f, 4.99f, 4.99f, 9.99f, 0.99f, 0.99f, 0.99f, 4.99f };	
		public static float[] kIapIdShop_Price_Discount_3 = new float[] { 0.99f, 2.99f, 2.99f, 5.99f, 0.99f, 0.99f, 0.99f, 4.99f };	

		/// <summary>
		/// Package name of the Google Play Store app on Android.
		/// </summary>
		public const string GooglePlayStore = "com.android.vending";
		public const string TitleIAPNotValid = "Error";
		public const string TitleAdsNotAvailable = "Warning";
		public const string DescriptionAdsNotAvailable = "DescriptionAdsNotAvailable";
		/// <summary>
		/// These discount ids are consts, so IAPPriceTable above can use them before they are
		/// declared; tier 1 covers six products, tier 2 five and tier 3 four.
		/// </summary>
		public const string kIapIdSiloPermitDiscount_1 = "com.alvezo.tinysheep.silopermit60discount";
		public const string kIapIdPiggyBankDiscount_1 = "com.alvezo.tinysheep.sheepybank70discount";
		public const string kIapIdBoxfullDiscount_1 = "com.alvezo.tinysheep.boxfull30discount";
		public const string kIapIdCrateDiscount_1 = "com.alvezo.tinysheep.crate30discount";
		public const string kIapIdSuperCrateDiscount_1 = "com.alvezo.tinysheep.supercrate30discount";
		public const string kIapIdTruckLoadDiscount_1 = "com.alvezo.tinysheep.truckload30discount";

		public const string kIapIdBoxfullDiscount_2 = "com.alvezo.tinysheep.boxfull50discount";
		public const string kIapIdCrateDiscount_2 = "com.alvezo.tinysheep.crate50discount";
		public const string kIapIdSuperCrateDiscount_2 = "com.alvezo.tinysheep.supercrate50discount";
		public const string kIapIdTruckLoadDiscount_2 = "com.alvezo.tinysheep.truckload50discount";
		public const string kIapIdSiloPermitDiscount_2 = "com.alvezo.tinysheep.silopermit80discount";

		public const string kIapIdBoxfullDiscount_3 = "com.alvezo.tinysheep.boxfull70discount";
		public const string kIapIdCrateDiscount_3 = "com.alvezo.tinysheep.crate70discount";
		public const string kIapIdSuperCrateDiscount_3 = "com.alvezo.tinysheep.supercrate70discount";
		public const string kIapIdTruckLoadDiscount_3 = "com.alvezo.tinysheep.truckload70discount";

		public const float DoorSlideValue = 0.19f;
		/// <summary>
		/// Quaternion.Euler takes angles in degrees and applies the z rotation, then x, then y,
		/// giving a slight tilt about x and z and a turn of about 60 degrees about y. Because this
		/// is a static, non-readonly struct field, it can be reassigned at runtime for every
		/// reader.
		/// </summary>
		public static UnityEngine.Quaternion DoorRoatationValue = UnityEngine.Quaternion.Euler(0.936f, 60.213f, -2.864f);

		// PermitKey
		public const string SiloPermitPurchased = "SiloPermitPurchased";

		//Tutorial
		public const string HousePanningCountKey = "HousePanningCountKey";
		public const string SiloPanningCountKey = "SiloPanningCountKey";
		public const string ShippingPanningCountKey = "ShippingPanningCountKey";
		public const string ResearchPanningCountKey = "ResearchPanningCountKey";
		/// <summary>
		/// The stored text carries a Clicker prefix that the constant name lacks; saved progress is
		/// found by that text.
		/// </summary>
		public const string TutorialCompletedKey = "ClickerTutorialCompletedKey";
		public const string CloningPodEmptyTutorialCompletedKey = "CloningPodEmptyTutorialCompletedKey";
		public const string CloningPodFilledTutorialCompletedKey = "CloningPodFilledTutorialCompletedKey";
		public const string HouseTutorialCompletedKey = "HouseTutorialCompletedKey";
		public const string ShippingTutorialCountKey = "ShippingTutorialCountKey";
		public const string ResearchTutorialCompletedKey = "ResearchTutorialCompletedKey";

		//Missions
		public const string Mission_Accomplished = "Mission_Accomplished_";
		/// <summary>
		/// Same underscore-ended prefix form as Common_Research_, separate from CurrentMissionIdKey
		/// below.
		/// </summary>
		public const string Current_Mission_Id = "Current_Mission_Id_";
		public const string Mission_Quantity_Collected = "Mission_Quantity_Collected_";
		public const string CurrentMissionIdKey = "CurrentMissionIdKey";
		public const string MissionAccomplishedIdKey = "MissionAccomplishedIdKey";
		public const string MissionQuantityCollectedKey = "MissionQuantityCollectedKey";
		public const string MissionPercentageKey = "MissionPercentageKey";
		public const string DroneHitKey = "DroneHitKey";

		//Advariable
		public const string AdsWatchedPerFarm = "AdsWatchedPerFarm";
		public const string AdsWatchedLifeTime = "AdsWatchedLifeTime";
		public const string NewsCountPerLevelKey = "NewsCountPerLevelKey";
		public const string RemainingTimeForKey = "RemainingTimeForKey";
		//Version
		public const string LiveVersionStringKey = "LiveVersionStringKeyValue";
		public const string MinVersionStringKey = "MinVersionStringKey";
		public const string GameUpdateURLKey = "GameUpdateURLKey";
		public const string GameMetaFilePathMineKey = "GameMetaFileHashMineKey";
		public const string GameLanguageFilePathMineKey = "GameLanguageFilePathMineKey";
		public const string SavedGameLanguageKey = "SavedGameLanguageKey";

		//Snow
		public const string SnowEnabledKey = "SnowDisabledKey";
		public const string SnowSessionStateKey = "SnowSessionStateKey";

		public const int AnalyticsTypeExceptionClient = 1;

		// Analytics Resource Item Type
		public const string INSTALL_DATE = "Install Date";
		public const string SPENDING_DATE = "Spending Date";

		//Dog PrefKeys
		public const string DogSelected = "DogSelected";
		/// <summary>
		/// DogPurchased_ ends in an underscore, unlike the fixed DogPurchasedKey; PermitPurchased_
		/// and PermitPurchasedKey pair the same way.
		/// </summary>
		public const string DogPurchased = "DogPurchased_";
		public const string DogPurchasedKey = "DogPurchasedKey";
		public const string DogPurchasedAnimKey = "DogPurchasedAnimKey";
		public const string DogUseKey = "DogUseKey";
		public const string PermitPurchased = "PermitPurchased_";
		public const string PermitPurchasedKey = "PermitPurchasedKey";

		//ShopState
		public const string IsPermitShopAlreadyOpened = "IsPermitShopAlreadyOpened";
		public const string IsDogKennelAlreadyOpened = "IsDogKennelAlreadyOpened";

		//Analytics Resource Item Type
		public const string EpicResearchResourceItemType = "Epic Research";
		public const string BoostResourceItemType = "Boost";
		public const string PermitResourceItemType = "Permit";
		public const string DailyLoginResourceItemType = "Daily Reward";
		public const string RandomGiftResourceItemType = "Random Gift";
		public const string BirdsResourceItemType = "Birds";
		public const string AdsResourceItemType = "Ads";
		public const string InAppResourceItemType = "InApp";
		public const string MissionsResourceItemType = "Missions";

		//EasterKeys
		public const string EasterSaleStartTimeKey = "EasterSaleStartTimeKey";
		public const string EasterDogNotificationCountKey = "EasterDogNotificationCountKey";
		public const string EasterStorkNotificationCountKey = "EasterStorkNotificationCountKey";


		// Wheel Of Fortune
		public const string FirstTimeSpinning = "FirstTimeSpinning";
		public const string SpinWheelCountKey = "SpinWheelCountKey";
		public const string probabilityFactor = "probabilityFactor";
		public const string probabilityShown = "probabilityShown";
		public const string F2PTriggerTime = "F2PTriggerTime";
		public const string F2PClaimedTime = "F2PClaimedTime";
		public const string HaveClaimedF2PBefore = "HaveClaimedF2PBefore";

		//Liveops The Event Now
		public const string siloDiscountLevel = "siloDiscountLevel";
		public const string inAppsDiscountLevel = "inAppsDiscountLevel";
		public const string piggyBankDiscountLevel = "piggyBankDiscountLevel";
		public const string rewardClaimType = "rewardClaimType";

		public const string DebugEnable = "DebugEnable";
		/// <summary>
		/// Lowercase "none", so a case-sensitive comparison against "None" would not match.
		/// </summary>
		public const string noneEvent = "none";
		public const string OfferAvailable = "OfferAvailable";
		public const string Probability = "Probability";
		public const string EventMultiplier = "EventMultiplier";
		public const string simpleReward = "SimpleReward";
		public const string EventType = "EventType";
		public const string OfferTime = "LiveOfferTime";
		public const string LiveOpsJsonData = "LiveOpsJsonData";
		public const string HelpshiftButton = "HelpshiftButton";
		public const string LiveOpsEventJsonData = "LiveOpsEventJsonData";
		public const string OfferClaimed = "OfferClaimed";
		public const string ExpiryTime = "ExpiryTime";
		public const string EventStartTime = "EventStartTime";
		public const string HolidayBundle = "HolidayBundle";
		public const string OpenURL = "OpenURL";
		public const string News = "News";
		public const string WheelProbability_2x = "2x";
		public const string WheelProbability_3x = "3x";
		public const string WheelProbability_4x = "4x";
		public const string WheelProbability_8x = "8x";

		//Type of event for analytics
		public const string NowEvent = "NowEvent";
		public const string DailyEvent = "DailyEvent";
		public const string WeeklyEvent = "WeeklyEvent";
		public const string MonthlyEvent = "MonthlyEvent";
		public const string LiveopsIdHistory = "LiveopsIdHistory";

		//StarterPack
		public const string IsStarterPackRunning = "IsStarterPackRunning";
		public const string StarterPackCurrentTime = "StarterPackCurrentTime";
		public const string IsStarterPackClaimed = "IsStarterPackClaimed";
		public const string isStarterPackClicked = "isStarterPackClicked";
		public const string SPStartTime = "SPStartTime";

		public const string SPNotification = "SPNotification";
		public const string SPNotification1 = "SPNotification1";
		public const string SPInitialTime = "SPInitialTime";
		public const string SPFirstOpened = "SPFirstOpened";

		/// <summary>
		/// Declared far below IAPPriceTable but usable there because it is a const; it is the
		/// table's only starter pack entry, priced 2.99.
		/// </summary>
		public const string kIapIdStarterPack_1 = "com.alvezo.tinyzombies.gp.starterpack";

		//MetaData
		public const string MetaDataPathAmazonDev = "MetaDataPathAmazonDev";
		public const string MetaDataPathAndroidDev = "MetaDataPathAndriodDev";
		public const string MetaDataPathIOSDev = "MetaDataPathIOSDev";
		public const string MetaDataPathWindowsDev = "MetaDataPathWindowsDev";
		public const string MetaDataPathXiaomiDev = "MetaDataPathXiaomiDev";
		public const string MetaDataPathDev = "MetaDataPathDev";

		//TrophyCabnet
		public const string TrophyCabnetSheepCount = "TrophyCabnetSheepCountLevel";
		public const string IsTrophyCabnetInitialized = "IsTrophyCabnetInitialized";
		public const string TrophyName = "Trophy";

		public const string TrophyType = "TrophyType";
		public const string ServerKeyIndex = "Level";
		public const string ServerKeyTrophyCabnet = "TrophyCabnetServerKey";
		public const string trophyCabnetNotification = "trophyCabnetNotification";
		/// <summary>
		/// Fifteen semicolon-separated pairs, Level1=0 through Level15=0, with no trailing
		/// semicolon. The two literals joined by + are folded into one string at compile time, so
		/// the field remains a valid const. Splitting on ';' and then on '=' gives 15 name and
		/// value pairs such as "Level3" and "0"; the count matches MaxWoolLevelCount, and
		/// ServerKeyIndex holds the shared "Level" prefix.
		/// </summary>
		public const string serverKeyDefaultValue =  "Level1=0;Level2=0;Level3=0;Level4=0;Level5=0;Level6=0;Level7=0;"+
			"Level8=0;Level9=0;Level10=0;Level11=0;Level12=0;Level13=0;Level14=0;Level15=0";

		//Analytics
		public const string analyticsBronze = "Trophy Bronze";
		public const string analyticsSilver = "Trophy Silver";
		public const string analyticsGold = "Trophy Gold";
		public const string analyticsPlatinum = "Trophy Platinum";


		/// <summary>
		/// Unlike the consts above, these UI event labels are static, non-readonly fields: they are
		/// read at runtime rather than copied into callers at compile time, and any code can
		/// reassign them for all readers.
		/// </summary>
		public static string UI_MARKET_OPEN_EVENT = "UI Market";
		public static string UI_SILO_OPEN_EVENT = "UI Silo";
		public static string UI_SHEEPY_BANK_OPEN_EVENT = "UI Sheepy Bank";
		public static string UI_RESEARCH_REGULAR_OPEN_EVENT = "UI Research Regular";
		public static string UI_RESEARCH_PREMIUM_OPEN_EVENT = "UI Research Premium";
		public static string UI_SHEARING_CENTER_OPEN_EVENT = "UI Shearing Center";
		public static string UI_PERMIT_OPEN_EVENT = "UI Permit";
		public static string UI_BOOST_OPEN_EVENT = "UI Boost";
		public static string UI_SHIPPING_CENTER_OPEN_EVENT = "UI Shipping Depot";
		public static string UI_MISSION_OPEN_EVENT = "UI Mission";
		public static string UI_MAIN_MENU_OPEN_EVENT = "UI Main Menu";
		public static string UI_STATS_OPEN_EVENT = "UI Stats";
		public static string UI_KENNEL_OPEN_EVENT = "UI Kennel";
		public static string UI_SPIN_WHEEL_OPEN_EVENT = "UI Spin Wheel";
		public static string UI_TROPHY_CABNET_OPEN_EVENT = "UI Trophy";

		//screenShotName
		public const string screenShotName = "MapScreenShot.png";
		public const string unlockedPetImageName = "UnlockedPet.png";

		/// <summary>
		/// A 740 by 960 size, taller than wide, in a 37:48 ratio.
		/// </summary>
		public const int screenWidth = 740;
		public const int screenHeight = 960;
		public const string sharableLink = "https://app.adjust.com/od4wtn";
		public const string viralityPetUnlockShareLink = "https://app.adjust.com/nc0i7p";
		public const string HashTagTinyGames = "#tinyappsbigfun";

		//Scene Viralty
		public const string ViralityPuzzlePiecesFound = "ViralityPuzzlePiecesFound";
		public const string ViralityPuzzlePiecesClaimed = "ViralityPuzzlePiecesClaimed";
		public const string ViralitySeenTheStory = "ViralitySeenTheStory";
		public const string IsUserTakenToKennel = "IsUserTakenToKennel";
		public const string viralityNotificationFired = "viralityNotificationFired";

		public const string IsAlreadyNotifyForCurrentLevel = "IsAlreadyNotifyForCurrentLevel";

	}
}
