/*
 * Sends a JSON string as a UTF-8 POST body to the report endpoint set in AppDynamicConfig, as a
 * coroutine run on this component; nothing is sent while reporting is switched off.
 */
using System.Collections;
using System.Text;
using UnityEngine;
using UnityEngine.Networking; // 注意选择正确的 UnityWebRequest 命名空间

public class DataReporter : MonoBehaviour
{
    public void report(string json)
    {
        StartCoroutine(SendJsonPostRequest(json));
    }

    IEnumerator SendJsonPostRequest(string json)
    {
        if (AppDynamicConfig.is_report)
        {
            using UnityWebRequest request = new UnityWebRequest(AppDynamicConfig.report_url + "/member/gather/report", "POST");
            request.SetRequestHeader("Content-Type", "application/json");
            request.SetRequestHeader("Authorization", "<REPORT_AUTH_TOKEN>");
            byte[] jsonToSend = new System.Text.UTF8Encoding().GetBytes(json);
            request.uploadHandler = new UploadHandlerRaw(jsonToSend);
            yield return request.SendWebRequest(); // UnityWebRequest 发送请求
            // Any status other than 200, such as 201 or 204, is logged as an error too.
            if (request.responseCode != 200)
            {
                Debug.LogError("DataReporter Error: " + request.error);
            }
        }
    }
}
