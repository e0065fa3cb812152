using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 던전 정보 클래스.
    /// </summary>
    public class DungeonInfoClass
    {
        /** 최대 클리어 레벨. 레벨은 1~. */
        public int maxClearLevel = 1;
    }
}
