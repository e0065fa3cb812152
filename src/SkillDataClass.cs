using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 스킬 정보 클래스.
    /// </summary>
    public class SkillDataClass
    {
        /** 스킬 ID. */
        public eSkillID skillID;
        /** 스킬 레벨. */
        public int level = 1;
    }
}
