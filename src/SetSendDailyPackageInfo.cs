using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 데일리 패키지 세팅 전송 클래스.
    /// </summary>
    public class SetSendDailyPackageInfo
    {
        /// <summary>
        /// 보상을 보내야 하는지.
        /// </summary>
        public bool needToSendReward;
        
        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Carries only the flag saying whether the reward must be sent.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
