using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 나의 PvP 정보 클래스.
    /// </summary>
    public class MyPvPInfoClass
    {
        /** 누적 승리 수. */
        public int totalBattleWin;
        /** 누적 패배 수. */
        public int totalBattleLose;
        /** 등급 점수. */
        public int[] rating = new int[5];
        /** 순위. */
        public int[] ranking = new int[5];
        /** 등급. */
        public eRankGrade[] grade = new eRankGrade[5];
    }
}
