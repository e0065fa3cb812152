using UnityEngine;

namespace Server30
{
    /// <summary>
    /// PvP 정보 클래스.
    /// </summary>
    public class PvPInfoClass
    {
        /// <summary>
        /// 시즌 카운트.
        /// </summary>
        public int[] seasonCount = new int[4];
        /// <summary>
        /// 시즌 종료 날짜.
        /// </summary>
        public string[] seasonFinishDate = new string[4];
    }
}
