/*
 * Describes one request as mutable state: its state, type, retry counters, URL, payload, JSON,
 * headers, error and callbacks.
 */
using System;
using System.Collections.Generic;

namespace ProductManagementSDK
{
    public class PMSRequestData
    {
        public PMSRequestState state;
        public PMSRequestType type;
        public PMSEventType eventType;

        public int retryCountPerSession;
        public int retrySessionCount;

        public string FullUrl;
        public byte[] Payload;
        public string JsonData;
        public string JsonResponse;

        public Dictionary<string, string> RequestHeaders;
        public PMSError Error;

        /// <summary>
        /// Both callbacks take the request object as their first argument, so a handler can read
        /// any of its fields.
        /// </summary>
        public Action<PMSRequestData, string> InvokeSuccessCallback;
        public Action<PMSRequestData, PMSError> ErrorCallback;

        public object CustomData;
    }
}
