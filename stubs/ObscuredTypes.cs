// Small working replacement for the Anti-Cheat Toolkit's obscured types (Asset Store code, not had
// here): each value is kept in memory XOR-ed with a random key of its own and converts to and from
// its plain type.
using System;

namespace CodeStage.AntiCheat.ObscuredTypes
{
	public struct ObscuredInt
	{
		private readonly int key;
		private readonly int hiddenValue;

		private ObscuredInt(int value)
		{
			key = Random.Shared.Next();
			hiddenValue = value ^ key;
		}

		public static implicit operator ObscuredInt(int value)
		{
			return new ObscuredInt(value);
		}

		public static implicit operator int(ObscuredInt value)
		{
			return value.hiddenValue ^ value.key;
		}
	}

	public struct ObscuredLong
	{
		private readonly long key;
		private readonly long hiddenValue;

		private ObscuredLong(long value)
		{
			key = Random.Shared.NextInt64();
			hiddenValue = value ^ key;
		}

		public static implicit operator ObscuredLong(long value)
		{
			return new ObscuredLong(value);
		}

		public static implicit operator long(ObscuredLong value)
		{
			return value.hiddenValue ^ value.key;
		}
	}

	public sealed class ObscuredString
	{
		private readonly char key;
		private readonly char[] hiddenValue;

		private ObscuredString(string value)
		{
			key = (char)Random.Shared.Next(1, char.MaxValue);
			hiddenValue = Xor(value.ToCharArray(), key);
		}

		private static char[] Xor(char[] chars, char key)
		{
			for (int i = 0; i < chars.Length; i++)
				chars[i] = (char)(chars[i] ^ key);
			return chars;
		}

		public static implicit operator ObscuredString(string value)
		{
			return value == null ? null : new ObscuredString(value);
		}

		public static implicit operator string(ObscuredString value)
		{
			return value == null ? null : new string(Xor((char[])value.hiddenValue.Clone(), value.key));
		}
	}
}
