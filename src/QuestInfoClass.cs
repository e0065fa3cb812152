using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 퀘스트 정보 클래스.
    /// </summary>
    public class QuestInfoClass
    {
        /** 현재 퀘스트 레벨. */
        public int level = 1;
        /** 오픈 했는지. */
        public bool isOpen;
        /** 누적 시간. */
        public float sumTime;
        /** 자동 완료 상태인지. */
        public bool isAuto;
    }
}
