using UnityEngine;

namespace Server30
{
    /// <summary>
    /// PvP 검색 결과 클래스.
    /// </summary>
    public class SearchPvPResultClass
    {
        /// <summary>
        /// 전투 번호. 결과 보낼 때 사용.
        /// </summary>
        public int pvpNo;
        /// <summary>
        /// 상대 정보.
        /// </summary>
        public SaveDataClass opponent;
    }
}
