/*
 * Holds constants as public const fields. They fall into lower-case configuration key names,
 * PMS-prefixed keys and a few standalone values.
 */
namespace ProductManagementSDK.Internal
{
    public class PMSConstants
    {
        /// <summary>
        /// Because these are const, their values are copied into calling code at compile time, so
        /// changing one means rebuilding the code that uses it.
        /// </summary>
        public const string OfferCancelCap = "offer_cancel_cap";
        public const string PostPurchaseDisplayInterval = "post_purchase_display_interval";
        public const string OfferDisplayInterval = "offer_display_interval";
        public const string OfferDisplayCountCap = "offer_display_count_cap";
        public const string FirstOfferDisplayInterval = "first_offer_display_interval";
        public const string RemainingCurrencyThreshold = "remaining_currency_threshold";
        public const string RemainingCurrencyMultiplier = "remaining_currency_multiplier";
        public const string SessionCountThreshold = "session_count_threshold";
        public const string SessionCountMultiplier = "session_count_multiplier";
        public const string EventScoreMultiplier = "event_score_multiplier";

        /// <summary>
        /// These start with PMS and, unlike the key names above, the first four end in an
        /// underscore.
        /// </summary>
        public const string OfferDisplayCount = "PMSofferDisplayCount_";
        public const string ThresholdReachedCount = "PMSthresholdReachedCount_";
        public const string LastGoalTime = "PMSlastGoalTime_";
        public const string ThresholdReachedTime = "PMSthresholdReachedTime_";
        public const string SFXKey = "PMSSFXKey";
        
        public const int kEncyptionStringKey = 910867689;

        /// <summary>
        /// This is the product id string for the piggy bank in-app purchase.
        /// </summary>
        public const string kIapIdPiggyBank = "com.alvezo.tinypig.sheepybank";

    }
}
