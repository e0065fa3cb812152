using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 유물 정보 클래스.
    /// </summary>
    public class UserArtifactInfoClass
    {
        /** 등급. 1 부터 카운트. */
        public int grade = 1;
        /** 구입했는지. */
        public bool purchased;
        /** 레벨. 1 부터 카운트. */
        public int level = 1;
        /** 할당 했는지. */
        public bool allocated;
    }
}
