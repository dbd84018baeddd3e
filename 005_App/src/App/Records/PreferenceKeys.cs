/*
 * Twelve paired enum keys, numbered 0 to 11 in declaration order.
 */
namespace App.Records {

	public enum PreferenceKeys
		{
			UpperA,
			LowerA,
			UpperB,
			LowerB,
			UpperC,
			LowerC,
			UpperD,
			LowerD,
			UpperE,
			LowerE,
			UpperF,
			LowerF,

			// The names callers use. a: averages shown as mark names (LowerA, as GradeDisplaySettings
			// reads it); final marks shown as mark names (LowerB). The report switches have no
			// key that the code names; they take the next free keys.
			a = LowerA,
			ShowTotalMarkValueWithMarkschema = LowerA,
			MarkschemaEnabled = LowerB,
			ShowAverage = UpperC,
			ShowOralMarks = LowerC,
			ShowWrittenMarks = UpperD
			
		}
		
}
