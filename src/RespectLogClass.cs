using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 응원 기록 리스트 클래스.
    /// </summary>
    public class RespectLogClass
    {
        /// <summary>
        /// 로그 리스트.
        /// </summary>
        public RespectLogInfoClass[] logList;
        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // A null log list is serialized as null.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
