using UnityEngine;

namespace Server30
{
    /// <summary>
    /// 전우 유저 정보 클래스.
    /// </summary>
    public class ArmyUserDataClass
    {
        /** 전우 리스트. */
        public ArmyUserInfoClass[] armyUserList;
        /** 로드했던 시간. */
        public string loadedStageUserDataTime = string.Empty;

        /// <summary>
        /// Json Serialize.
        /// </summary>
        public string ToJson()
        {
            // Every public field is written, including arrays left null, so the server receives
            // the whole object; nothing here trims or checks it.
            return JsonFx.Json.JsonWriter.Serialize(this);
        }

        /// <summary>1일 초. 24시간 60분 초.</summary>
        private const long ONE_DAY_SEC = 24 * 60 * 60;

        /// <summary>
        /// 남은 초 반환.
        /// </summary>
        private long GetRemainSec()
        {
            // An empty load time means the list was never loaded, so the timer reports nothing
            // left and a refresh is allowed at once.
            if (loadedStageUserDataTime == string.Empty)
            {
                return 0;
            }

            // Seconds left of a one day window counted from the last load. Loaded 20 hours ago:
            // 86400 - 72000 = 14400 seconds left.
            var remainSec = ONE_DAY_SEC - Util.GetDiffSec(Util.Now(), loadedStageUserDataTime);
            // Once more than a day has passed the difference goes negative, so it is floored at
            // zero here.
            if (remainSec > 0)
            {
                return remainSec;
            }

            return 0;
        }

        /// <summary>
        /// 남은 시간 문자열로 반환.
        /// </summary>
        public string GetRemainTime()
        {
            // Only the largest nonzero unit is shown: 14400 seconds gives "4h", 90 seconds gives
            // "1m".
            var remainTime = Util.GetRemainTimeInfo(GetRemainSec());
            if (remainTime.hour > 0)
            {
                return string.Format("{0}h", remainTime.hour);
            }
            else if (remainTime.min > 0)
            {
                return string.Format("{0}m", remainTime.min);
            }
            else if (remainTime.sec > 0)
            {
                return string.Format("{0}s", remainTime.sec);
            }

            // With zero seconds left every unit is zero and this fixed text is shown.
            return "23h";
        }

        /// <summary>
        /// 갱신에 대한 진행 값 구하기.
        /// </summary>
        public float GetRemainProgress()
        {
            // Progress runs from 0 just after a load to 1 when the day is up; 14400 seconds left
            // gives 1 - 14400/86400, about 0.83.
            return 1.0f - Mathf.Clamp(GetRemainSec() / (float)ONE_DAY_SEC, 0, 1);
        }

        /// <summary>
        /// 갱신 가능한지.
        /// </summary>
        public bool CanUpdate()
        {
            // Exact float compare holds because the clamp yields exactly 0 when nothing remains,
            // so 1 - 0 is exactly 1.0f.
            return GetRemainProgress() == 1.0f;
        }
    }
}
