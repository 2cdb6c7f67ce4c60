/*
 * Carries one performance snapshot as public fields. These are device, user and network identity
 * strings, float measurements of memory, frame rate, load time and CPU, and integer counters.
 */
namespace ProductManagementSDK
{
    public class PMSPerformanceData
    {
        public string appid;
        public string career;
        public string networktype;
        public string userid;
        public string playfabid;
        public int userlevel;
        public string platform;
        public string deviceos;
        public string gameversion;
        public string devicenamemodel;

        /// <summary>
        /// These are float measurements, and nothing here fixes their units.
        /// </summary>
        public float ramsize;
        public float gpumemorysize;
        public float averagefps;
        public float minfps;
        public float maxfps;
        public float heapsize;
        public float averageheapallocationrate;
        public float memoryused;
        public float maxloadtime;
        /// <summary>
        /// These are integer counts. Request and success counters for ads and in-app purchase
        /// fetches sit side by side.
        /// </summary>
        public int apploadcrashcount;
        public int adsrequest;
        public int adsrequestsuccess;
        public int iapfetch;
        public int iapfetchsuccess;
        public int memorywarningcount;
        public float cpuutilization;

        public float freeramsize;
        public float nativeramsize;
        public float freeinternalmemorysize;
        public float freeexternalmemorysize;

        /// <summary>
        /// The timestamp is stored as a string rather than a date type, so its format is left to
        /// whoever fills it.
        /// </summary>
        public string Timestamp;
    }
}
