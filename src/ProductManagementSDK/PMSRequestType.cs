/*
 * Request kinds; Program picks CONNECT for "connect", otherwise HTTP.
 */
namespace ProductManagementSDK
{
    public enum PMSRequestType
    {
        HTTP,
        CONNECT
    }
}
