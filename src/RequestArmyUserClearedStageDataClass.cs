using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 전우 유저 클리어된 스테이지 요청 데이터 클래스.
    /// </summary>
    public class RequestArmyUserClearedStageDataClass
    {
        /** 본인 아이디. */
        public string userID;
        /** 다른 유저들 정보. */
        public RequestArmyUserClearedStageInfoClass[] otherUsers;
        
        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Pairs each other user's number with the stage they cleared, next to the caller's own
            // ID.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }

    /// <summary>
    /// 전우 유저 클리어된 스테이지 요청 정보 클래스.
    /// </summary>
    public class RequestArmyUserClearedStageInfoClass
    {
        /** 유저 번호. */
        public int userNo;
        /** 클리어된 스테이지. */
        public int clearedStage;
    }
}
