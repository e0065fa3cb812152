using System.Collections.Generic;
using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 유저 캐릭터 정보 클래스.
    /// </summary>
    public class UserCharacterInfoClass
    {
        /** 유닛 ID. */
        public eUnitID unitID;
        /** 구입했는지. */
        public bool purchased;
        /** 성급 수치. 1 부터 카운트. */
        public int grade = 1;
        /** 강화 수치. */
        public int reinforceLevel;
        /** 상급 레벨. */
        public int levelPower = 1;
        /** 레벨. */
        public int level = 1;
        /** 전체에 사용할 위치. */
        public eUnitPosition allPosition;
        /** 스테이지에 사용할 위치. */
        public eUnitPosition stagePosition;
        /** 피비피에 사용할 위치. */
        public eUnitPosition pvpPosition;
        /** 장착한 슬롯 인덱스. */
        public int activeSlotIndex;

        /** 캐릭터 장착 아이템 정보. */
        public ItemInfoClass[] characterItemList = new ItemInfoClass[(int)eEquipSlotType.Max];
        /** 스킬 정보. */
        public List<SkillDataClass> skillDataList = new List<SkillDataClass>();
        /** 캐릭터 장착 아이템 정보 2. */
		public ItemInfoClass[] characterItemList2 = new ItemInfoClass[(int)eEquipSlotType.Max];
    
        /** 스탯 레벨. */
		public int[] statLevel = new int[14];
    }

}
