using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 아이템 정보 클래스.
    /// </summary>
    public class ItemInfoClass
    {
        /** 아이템 데이터. */
        public I1 i1 = new I1();
    }

    /// <summary>
    /// 아이템 데이터 클래스.
    /// </summary>
    public class I1
    {
    }
}
