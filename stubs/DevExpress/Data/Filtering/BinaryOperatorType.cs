// Stand-in for DevExpress.Data.Filtering.BinaryOperatorType: binary operators.
namespace DevExpress.Data.Filtering {
	/// <summary>
	/// Unlike DevExpress, which also defines the obsolete Like member, this stub has no Like.
	/// </summary>
	public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, BitwiseAnd, BitwiseOr, BitwiseXor, Divide, Modulo, Multiply, Plus, Minus }
}
