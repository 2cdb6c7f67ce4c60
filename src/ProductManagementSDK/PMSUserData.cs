/*
 * Holds one user record as public fields. These cover an event type, identifiers, purchase and
 * currency figures, session statistics, sign-in, rating, offer and threshold flags, and A/B test
 * name and segment.
 */
namespace ProductManagementSDK
{
    public class PMSUserData
    {
        public PMSEventType entrytype;
        public string goal;
        public string events;
        public string userid;
        public string playfabid;
        public float inappvalue;
        public string inapprewards;
        /// <summary>
        /// The fields totalcurrency and experience are double, while inappvalue and amountpaid are
        /// float.
        /// </summary>
        public double totalcurrency;
        public string gameversion;
        public string cohertdata;
        public float amountpaid;
        public double experience;
        public string store;
        public string idfa;
        public string appid;
        public int sessionlength;
        public int sessioncount;
        public bool offerpurchased;
        public string customdata;
        public int createdtime;
        public string devicetype;
        public bool signedin;
        public bool apprated;
        public int adscount;
        public bool offershown;
        public bool thresholdreached;
        public string testname;
        public string segment;
        /// <summary>
        /// The timestamp is a string, as in the crash and performance data classes.
        /// </summary>
        public string Timestamp;
    }
}
