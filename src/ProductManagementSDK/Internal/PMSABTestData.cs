/*
 * A plain data holder for an A/B test's start time, end time and percentage.
 */
namespace ProductManagementSDK.Internal
{
    public class PMSABTestData
    {
        public int testStartTime;
        public int testEndTime;
        public float percentage;
    }
}
