using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 서버 계정 정보 리스트 클래스.
    /// </summary>
    public class ServerAccountListInfoClass
    {
        /// <summary>
        /// 서버.
        /// </summary>
        public int server;
        /// <summary>
        /// 슬롯.
        /// </summary>
        public int slot;
        /// <summary>
        /// 닉네임.
        /// </summary>
        public string nickname;
    }

    /// <summary>
    /// 서버 계정 정보 리스트 클래스.
    /// </summary>
    public class ServerAccountListClass
    {
        /// <summary>
        /// 서버 계정 정보 리스트.
        /// </summary>
        public ServerAccountListInfoClass[] list;
    }
}
