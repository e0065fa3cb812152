using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 미션 정보 클래스.
    /// </summary>
    public class MissionInfoClass
    {
        /** 완료했는지. */
        public bool completed;
        /** 보상 아이템을 받았는지. */
        public bool getReward;
    }
}
