// Stand-in for DevExpress.Data.Filtering.CriteriaOperator: an expression tree node that prints itself in the criteria language.
namespace DevExpress.Data.Filtering {
	public abstract class CriteriaOperator {
		// Double dispatch: each node calls the visitor's Visit overload for its own kind (client and query nodes need the wider visitor interfaces).
		public abstract T Accept<T>(ICriteriaVisitor<T> visitor);
		public static implicit operator CriteriaOperator(int value) { return new OperandValue(value); }
		public static CriteriaOperator operator +(CriteriaOperator left, CriteriaOperator right) { return new BinaryOperator(left, right, BinaryOperatorType.Plus); }
		public static CriteriaOperator operator -(CriteriaOperator left, CriteriaOperator right) { return new BinaryOperator(left, right, BinaryOperatorType.Minus); }
		public static CriteriaOperator operator /(CriteriaOperator left, CriteriaOperator right) { return new BinaryOperator(left, right, BinaryOperatorType.Divide); }
		public static bool CriterionEquals(CriteriaOperator left, CriteriaOperator right) {
			if(ReferenceEquals(left, null) || ReferenceEquals(right, null)) return ReferenceEquals(left, null) && ReferenceEquals(right, null);
			return left.Equals(right);
		}
		// Joins the non-null operands with And (or Or); one operand is returned as it is, none gives null.
		public static CriteriaOperator And(params CriteriaOperator[] operands) { return Combine(GroupOperatorType.And, operands); }
		public static CriteriaOperator And(System.Collections.Generic.IEnumerable<CriteriaOperator> operands) { return Combine(GroupOperatorType.And, operands); }
		public static CriteriaOperator Or(params CriteriaOperator[] operands) { return Combine(GroupOperatorType.Or, operands); }
		static CriteriaOperator Combine(GroupOperatorType type, System.Collections.Generic.IEnumerable<CriteriaOperator> operands) {
			CriteriaOperator[] present = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Where(operands, o => !ReferenceEquals(o, null)));
			if(present.Length == 0) return null;
			return present.Length == 1 ? present[0] : new GroupOperator(type, present);
		}
		// Comparisons build the comparison node; == and != take a number, so a comparison with null stays a reference test.
		public static implicit operator CriteriaOperator(decimal value) { return new OperandValue(value); }
		public static CriteriaOperator operator ==(CriteriaOperator left, int right) { return new BinaryOperator(left, right, BinaryOperatorType.Equal); }
		public static CriteriaOperator operator !=(CriteriaOperator left, int right) { return new BinaryOperator(left, right, BinaryOperatorType.NotEqual); }
		public static CriteriaOperator operator <(CriteriaOperator left, CriteriaOperator right) { return new BinaryOperator(left, right, BinaryOperatorType.Less); }
		public static CriteriaOperator operator >(CriteriaOperator left, CriteriaOperator right) { return new BinaryOperator(left, right, BinaryOperatorType.Greater); }
		public static CriteriaOperator operator <=(CriteriaOperator left, CriteriaOperator right) { return new BinaryOperator(left, right, BinaryOperatorType.LessOrEqual); }
		public static CriteriaOperator operator >=(CriteriaOperator left, CriteriaOperator right) { return new BinaryOperator(left, right, BinaryOperatorType.GreaterOrEqual); }
		public static CriteriaOperator operator &(CriteriaOperator left, CriteriaOperator right) { return And(left, right); }
		public static bool ReferenceEquals(CriteriaOperator left, CriteriaOperator right) { return object.ReferenceEquals(left, right); }
		/// <summary>
		/// Unlike DevExpress, which parses the criteria language, this stub returns null for null
		/// or empty text and throws NotSupportedException for any other text.
		/// </summary>
		public static CriteriaOperator Parse(string text, params object[] parameters) {
			if(string.IsNullOrEmpty(text)) return null;
			throw new System.NotSupportedException("The criteria language parser is not part of this build.");
		}
		/// <summary>
		/// Because Parse always throws here for non-empty text, TryParse returns null for every
		/// such text, not only for text that fails to parse.
		/// </summary>
		public static CriteriaOperator TryParse(string text, params object[] parameters) {
			try { return Parse(text, parameters); } catch(System.NotSupportedException) { return null; }
		}
		public static string ToString(CriteriaOperator criteria) { return ReferenceEquals(criteria, null) ? string.Empty : criteria.ToString(); }
		public override bool Equals(object obj) {
			CriteriaOperator other = obj as CriteriaOperator;
			return !object.ReferenceEquals(other, null) && other.GetType() == GetType() && other.ToString() == ToString();
		}
		public override int GetHashCode() { return ToString().GetHashCode(); }
	}
}
