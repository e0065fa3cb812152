/*
 * Represents a three-part build.major.minor version, along with a client OS and a patch note
 * number. The version can be built from integers, from three strings or from dotted text, and
 * GetVersion writes it back in the same dotted form. CompareVersion checks it against a newer
 * version and returns how the client should react. clientOS and patchNoteNo take no part in
 * formatting or comparison.
 */
using JsonFx.Json;

namespace Server30
{
	public class Version
	{
		public int buildVersion;
		public int majorVersion;
		public int minorVersion;
		public eSystemOS clientOS;
		public int patchNoteNo;

		public Version()
		{
		}

		public Version(int build, int major, int minor)
		{
			buildVersion = build;
			majorVersion = major;
			minorVersion = minor;
		}

		public Version(string build, string major, string minor)
		{
			buildVersion = int.Parse(build);
			majorVersion = int.Parse(major);
			minorVersion = int.Parse(minor);
		}

		public Version(string version)
		{
			SetVersion(version);
		}

		public string GetVersion()
		{
			return $"{buildVersion}.{majorVersion}.{minorVersion}";
		}

		public void SetVersion(string version)
		{
			// Expects at least three dot-separated integers: "1.2.3" sets 1, 2 and 3. Fewer parts
			// throw IndexOutOfRangeException, a non-numeric part throws FormatException, and any
			// parts after the third are ignored.
			string[] splitText = version.Split('.');
			buildVersion = int.Parse(splitText[0]);
			majorVersion = int.Parse(splitText[1]);
			minorVersion = int.Parse(splitText[2]);
		}

		public string ToJson()
		{
			return JsonWriter.Serialize(this);
		}

		/// <summary>
		/// Compares part by part, build first. The first part lower than the newer version's picks
		/// Change (build), HaveToDownload (major) or ShallYouDownload (minor). A higher part
		/// returns Ok at once, and equal versions return Ok. For example, 2.0.0 against 1.5.9 is
		/// Ok, and 1.4.9 against 1.5.0 is HaveToDownload.
		/// </summary>
		public eVersionCompareResultType CompareVersion(Version lastestVersion)
		{
			if (buildVersion < lastestVersion.buildVersion) // 버전이 다를 때
			{
				return eVersionCompareResultType.Change;
			}
			else if (buildVersion > lastestVersion.buildVersion)
			{
				return eVersionCompareResultType.Ok;
			}
			else
			{
				if (majorVersion < lastestVersion.majorVersion) // 버전이 다를 때
				{
					return eVersionCompareResultType.HaveToDownload;
				}
				else if (majorVersion > lastestVersion.majorVersion)
				{
					return eVersionCompareResultType.Ok;
				}
				else
				{
					if (minorVersion < lastestVersion.minorVersion) // 버전이 다를 때
					{
						return eVersionCompareResultType.ShallYouDownload;
					}
					else
					{
						return eVersionCompareResultType.Ok;
					}
				}
			}
		}
	}
}
