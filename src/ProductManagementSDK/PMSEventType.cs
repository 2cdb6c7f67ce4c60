/*
 * An enum type in the SDK namespace with no named values.
 */
namespace ProductManagementSDK
{
    public enum PMSEventType
    {
    }
}
