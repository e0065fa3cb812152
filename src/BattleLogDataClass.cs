using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 전투 기록 리스트 클래스.
    /// </summary>
    public class BattleLogDataClass
    {
        /** 전투 기록 정보 리스트. */
        public BattleLogInfoClass[] battleLogList;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Serializes the whole log list; field names become the JSON keys, so renaming a field
            // changes the wire format.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
