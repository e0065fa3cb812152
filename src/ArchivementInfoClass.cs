using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 업적 정보 클래스.
    /// </summary>
    public class ArchivementInfoClass
    {
        /** 레벨. 1부터 시작. */
        public int level = 1;
        /** 누적 값. 각 업적 종류에 맞는 누적 값을 체크. */
        public long accumulateCount;
    }
}
