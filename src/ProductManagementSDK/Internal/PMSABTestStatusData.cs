/*
 * Pairs A/B test data with a status value, both as public fields.
 */
namespace ProductManagementSDK.Internal
{
    public class PMSABTestStatusData
    {
        public PMSABTestData data;
        public PMSABTestStatus status;
    }
}
