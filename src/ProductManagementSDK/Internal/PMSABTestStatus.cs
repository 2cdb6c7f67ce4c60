/*
 * An enum type in the SDK's internal namespace; no named values.
 */
namespace ProductManagementSDK.Internal
{
    public enum PMSABTestStatus
    {
    }
}
