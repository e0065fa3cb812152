using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 공통 정의.
    /// </summary>
    public class CommonDefinition
    {
        /** 피비피 승리 등급. */
        public const int PVP_WIN_RATING = 5;
        /** 피비피 패배 등급. */
        public const int PVP_LOSE_RATING = 3;
        /** 피비피 승리 명예의 전당 포인트. */
        public const int PVP_WIN_HORNOR_POINT = 3;
        /** 피비피 패배 명예의 전당 포인트. */
        public const int PVP_LOSE_HORNOR_POINT = 2;
        /** 룬 인벤토리 칸. */
        public const int MAX_RUNE_COL_COUNT = 6;
        /** 최대 인벤토리 줄. */
        public const int MAX_INVENTORY_ROW_COUNT = 13;
        /** 최대 창고 줄. */
        public const int MAX_STORAGE_ROW_COUNT = 10;
        /** 최대 유물 줄. */
        public const int MAX_ARTIFACT_ROW_COUNT = 9;
        /** 가성비 데일리 패키지 젬 수량. */
        public const int LITE_DAILY_JEWEL_PACKAGE_AMOUNT = 200;
        /** 가성비 데일리 패키지 명예 수량. */
        public const int LITE_DAILY_HONOR_PACKAGE_AMOUNT = 10;
        /** 최고효율 데일리 패키지 젬 수량. */
        public const int DAILY_JEWEL_PACKAGE_AMOUNT = 400;
        /** 최고효율 데일리 패키지 명예 수량. */
        public const int DAILY_HONOR_PACKAGE_AMOUNT = 20;
        /** 일반 pvp 승리 골드 수량. */
        public const int NORMAL_PVP_WIN_GOLD_AMOUNT = 50;
        /** 보석 축복 성공율. */
        public const int BLESSING_JEWEL_SUCCESS_RATE = 3;
        /** 응원하기를 했을 시 획득하는 명예로운 자의 훈장. */
        public const int HONOR_POINT_AMOUNT_FOR_RESPECT = 10;
        /** 스타터 패키지(소). 구입시 젬 2000개 제공. */
        public const int STARTER_PACKAGE_A_JEWEL_AMOUNT = 2000;
        /** 스타터 패키지(대). 구입시 젬 8000개 제공. */
        public const int STARTER_PACKAGE_B_JEWEL_AMOUNT = 8000;
        /** 다른 레벨로 이동하는 비용 젬. */
        public const int CHANGE_STAGE_OTHER_USER_FEE = 200;
        /** 닉네임 변경 비용 젬. */
        public const int CHANGE_NICKNAME_FEE = 500;

        /** 신규 서버 플레이 일수. */
        public const int BEGINNER_SERVER_PLAY_DAY = 1;

        /** 최대 출첵 보상 획득 가능 횟수. */
        public const int MAX_ATTENDANCE_COUNT = 10;
    }
}
