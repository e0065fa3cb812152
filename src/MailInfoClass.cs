using System.Collections.Generic;
using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 메일 정보 클래스.
    /// </summary>
    public class MailInfoClass
    {
        /** 제목. */
        public string title = string.Empty;
        /** 에셋 리스트. */
        public List<AssetInfoClass> assetList = new List<AssetInfoClass>();
        /** 남은 시간. */
        public string remainTime;
    }
}
