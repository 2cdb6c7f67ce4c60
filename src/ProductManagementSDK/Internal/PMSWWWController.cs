/*
 * Sends one request per call through Unity's WWW and reports the outcome to the container's
 * callbacks. MakeApiCall builds either a JSON POST or a form POST, wraps the callbacks, and runs
 * Post as a coroutine on the shared server controller. Post waits for completion, then routes a
 * non-empty error to the error path and otherwise the response text to the success path.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Collections;
using ProductManagementSDK.Internal;

namespace ProductManagementSDK.Internal
{	
	public class PMSWWWController
	{

		public PMSWWWController ()
		{

		}

		public void MakeApiCall(PMSRequestData reqContainer)
		{
			WWW www;
			if(reqContainer.type == PMSRequestType.HTTP)
			{
				// Replaces any headers already on the container, so only Content-Type is sent.
				reqContainer.RequestHeaders = new Dictionary<string, string>();
				reqContainer.RequestHeaders["Content-Type"] = "application/json";

				www = new WWW(reqContainer.FullUrl, reqContainer.Payload, reqContainer.RequestHeaders);
			}
			else // CONNECT
			{
				// Non-HTTP requests post the JSON data as the MessageBody form field instead of
				// the raw payload.
				var wf = new WWWForm();
				wf.AddField("Action", "SendMessage");
				wf.AddField("MessageBody", reqContainer.JsonData);
				wf.AddField("Version", "2012-11-05");
				www = new WWW(reqContainer.FullUrl, wf);
			}

			Action<string> wwwSuccessCallback = (string response) =>{
				try {
					if(response != null)
					{
						try
						{
							reqContainer.InvokeSuccessCallback(reqContainer, response);
						}
						catch (Exception e)
						{
							Debug.LogException(e);
							throw e;
						}
					}

					else 
					{
						// A null response text counts as failure and is reported with the
						// container's Error.
						if(reqContainer.ErrorCallback != null)
							reqContainer.ErrorCallback(reqContainer, reqContainer.Error);
					}
				} catch (Exception e) {
					Debug.LogException(e);
					throw e;
				}
			};

			Action<string> wwwErrorCallback = (string errorCb)=>{

				// If something went wrong or service is down 
				// We will save the response to the container and we can use it later.
				reqContainer.JsonResponse = errorCb;

				if(reqContainer.ErrorCallback != null)
					reqContainer.ErrorCallback(reqContainer, reqContainer.Error);
			};

			PMSServerController.SharedInstance().StartCoroutine( Post( www , wwwSuccessCallback,  wwwErrorCallback) );
		}

		IEnumerator Post(WWW www, Action<string> wwwSuccessCallback, Action<string> wwwErrorCallback)
		{
			yield return www;

			if (!string.IsNullOrEmpty(www.error))
			{
				wwwErrorCallback(www.error);
			}
			else
			{
				try
				{
					wwwSuccessCallback(www.text);
				}
				catch(Exception e)
				{
					// An exception from the success path is also reported through the error path,
					// then rethrown.
					wwwErrorCallback("Unhandled error in PMS: "+e);
					throw e;
				}
			}
			www.Dispose();
		}
	}
}
