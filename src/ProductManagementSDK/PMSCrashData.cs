/*
 * Defines two plain data classes. One is a crash report made entirely of string fields. The other
 * is an error with a message and untyped custom data.
 */
namespace ProductManagementSDK
{
    public class PMSCrashData
    {
        public string user_id;
        public string app_id;
        public string username;
        public string custom_json;
        public string platform;
        public string id_fv;
        public string type;
        public string log;
        public string device_type;
        public string os;
        public string game_version;
        public string Timestamp;
    }

    public class PMSError
    {
        public string ErrorMessage;
        /// <summary>
        /// This is typed as object, so it can hold any value or null, and readers must cast it.
        /// </summary>
        public object CustomData;
    }
}
