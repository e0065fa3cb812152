using System;
using System.Globalization;
using UnityEngine;

/// <summary>
/// The folders under Resources that hold each kind of prefab.
/// </summary>
public enum eGamePrefabType
{
	UI,
}

/// <summary>
/// A number of seconds split into hours, minutes and seconds.
/// </summary>
public class RemainTimeInfo
{
	public long hour;
	public long min;
	public long sec;
}

public class Util
{
	/// <summary>
	/// The one format of the time strings that Now gives and GetDiffSec reads.
	/// </summary>
	private const string TIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

	public static string Now()
	{
		return DateTime.Now.ToString(TIME_FORMAT, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Seconds from b to a.
	/// </summary>
	public static long GetDiffSec(string a, string b)
	{
		return (long)(ParseTime(a) - ParseTime(b)).TotalSeconds;
	}

	private static DateTime ParseTime(string time)
	{
		return DateTime.ParseExact(time, TIME_FORMAT, CultureInfo.InvariantCulture);
	}

	public static RemainTimeInfo GetRemainTimeInfo(long sec)
	{
		RemainTimeInfo info = new RemainTimeInfo();
		info.hour = sec / 3600;
		info.min = sec % 3600 / 60;
		info.sec = sec % 60;
		return info;
	}

	/// <summary>
	/// A color from 0-255 parts.
	/// </summary>
	public static Color ToColor(int r, int g, int b)
	{
		return new Color(r / 255f, g / 255f, b / 255f);
	}

	/// <summary>
	/// Instantiates the prefab of that name from the Resources folder of its prefab type.
	/// </summary>
	public static GameObject CreateGameObject(eGamePrefabType prefabType, string name)
	{
		return GameObject.Instantiate(Resources.Load<GameObject>(prefabType + "/" + name));
	}

	public static void SetTitleFont(UILabel label)
	{
		label.trueTypeFont = Resources.Load<Font>("Font/TitleFont");
	}
}
