using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 응원 기록 정보 클래스.
    /// </summary>
    public class RespectLogInfoClass 
    {
        /// <summary>
        /// 유저 ID.
        /// </summary>
        public string userID = string.Empty;
        /// <summary>
        /// 닉네임.
        /// </summary>
        public string userNickName = string.Empty;
        /// <summary>
        /// 서버.
        /// </summary>
        public int server;
        /// <summary>
        /// 슬롯.
        /// </summary>
        public int slot;
        /// <summary>
        /// 초상화.
        /// </summary>
        public int portrait;
        /// <summary>
        /// 응원한 날짜.
        /// </summary>
        public string date;
    }
}
