using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 전투 기록 요청 클래스.
    /// </summary>
    public class RequestBattleLogClass
    {
        /** 유저 ID. */
        public string userID;
        /** 값을 요청하는 로그 타입. */
        public eBattleLogType logType;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // The log type chooses which battle log the server sends back.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
