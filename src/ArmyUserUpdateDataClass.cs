using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 전우 유저 업데이트 정보 클래스.
    /// </summary>
    public class ArmyUserUpdateDataClass
    {
        /** 정보 리스트. */
        public ArmyUserUpdateInfoClass[] armyUserList;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Sends each user number with its stage as a JSON array of objects; a null list is
            // written as is.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }
    }

    /// <summary>
    /// 전우 유저 업데이트 정보 클래스.
    /// </summary>
    public class ArmyUserUpdateInfoClass
    {
        /** 유저 번호. */
        public int userNo;
        /** 스테이지. */
        public int stage;
    }
}
