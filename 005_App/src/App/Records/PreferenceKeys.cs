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
			LowerF
			
		}
		
}
