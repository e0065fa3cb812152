using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 계정 리스트 클래스.
    /// </summary>
    public class AccountListClass
    {
        /** 계정 리스트. */
        public AccountInfoClass[] accountList;
    }
}
