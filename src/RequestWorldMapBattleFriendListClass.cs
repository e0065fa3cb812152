using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 월드맵 전투용 전우 리스트 요청 클래스.
    /// </summary>
    public class RequestWorldMapBattleFriendListClass
    {
        /** 전우 목록. userNo값 들. */
        public int[] userNoList;
        
        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Serialized the same way as the other ToJson methods.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }
}
