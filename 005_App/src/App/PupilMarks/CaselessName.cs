/*
 * Wraps a string so that equality, hashing and ordering all ignore case under the invariant
 * culture, which lets it serve as a dictionary or sort key. The operators and both CompareTo
 * overloads lead into the same two string comparisons, so they always agree.
 */
using System;

namespace App.PupilMarks
{
	public struct CaselessName: IEquatable<CaselessName>, IComparable<CaselessName>, IComparable
	{
		public static bool operator ==(CaselessName left, CaselessName right)
		{
			return left.Equals(right);
		}

		public static bool operator !=(CaselessName left, CaselessName right)
		{
			return !left.Equals(right);
		}

		public static bool operator >=(CaselessName left, CaselessName right)
		{
			return left.CompareTo(right) >= 0;
		}

		public static bool operator >(CaselessName left, CaselessName right)
		{
			return left.CompareTo(right) > 0;
		}

		public static bool operator <=(CaselessName left, CaselessName right)
		{
			return left.CompareTo(right) <= 0;
		}

		public static bool operator <(CaselessName left, CaselessName right)
		{
			return left.CompareTo(right) < 0;
		}

		public CaselessName(string name)
		{
			this.name = name;
		}

		public override bool Equals(object obj)
		{
			// A null or a boxed value of any other type gives false rather than throwing.
			return obj != null && obj is CaselessName && this.Equals((CaselessName)obj);
		}

		public override int GetHashCode()
		{
			// A default instance holds a null name, which hashes to 0.
			if (this.name != null)
			{
				return StringComparer.InvariantCultureIgnoreCase.GetHashCode(this.name);
			}
			return 0;
		}

		public string Name
		{
			get
			{
				return this.name;
			}
		}

		public int CompareTo(object obj)
		{
			// A null object sorts before every instance.
			if (obj == null)
			{
				return 1;
			}
			if (!(obj is CaselessName))
			{
				throw new ArgumentException(Localization.StringTable.GetString43());
			}
			return this.CompareTo((CaselessName)obj);
		}

		public int CompareTo(CaselessName other)
		{
			// A null name sorts before any string; "abc" against "ABC" gives 0.
			return string.Compare(this.name, other.name, StringComparison.InvariantCultureIgnoreCase);
		}

		public bool Equals(CaselessName other)
		{
			return string.Equals(this.name, other.name, StringComparison.InvariantCultureIgnoreCase);
		}

		private readonly string name;
	}
}
