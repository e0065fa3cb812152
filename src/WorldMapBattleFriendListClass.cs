/*
 * Wraps a list of user save data and serializes it to JSON.
 */
using JsonFx.Json;

namespace Server30
{
	public class WorldMapBattleFriendListClass
	{
		public SaveDataClass[] userSaveDataList;

		public string ToJson()
		{
			return JsonWriter.Serialize(this);
		}
	}
}
