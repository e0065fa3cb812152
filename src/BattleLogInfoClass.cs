using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 전투 기록 정보 클래스.
    /// </summary>
    public class BattleLogInfoClass
    {
        /** PvP 타입. */
        public ePvPType pvpType;
        /** 서버. */
        public int server;
        /** 슬롯. */
        public int slot;
        /** 상대 ID. */
        public string opponentID;
        /** 상대 닉네임. */
        public string nickname;
        /** 상대 프로필. */
        public int portraitIndex;
        /** 전투 결과. */
        public eBattleResult result;
        /** 전투한 날짜. */
        public string date;
    }
}
