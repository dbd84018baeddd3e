/*
 * Builds one display string from the Name of each tile in a list and appends the item count when
 * there is more than one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.Grades;
using Localization;

namespace Selriro.Core
{
	public class NamedItemListFormatter
	{
		public NamedItemListFormatter (IEnumerable<TileViewModel<object>> dependenciesList)
		{
			FinalMarkDependenciesList = dependenciesList;
		}

		public string DenominatorString
		{
			get { return FinalMarkDependenciesList.Count().ToString (); }
		}

		public string EnumeratorString
		{
			get
			{
				// For example, names A, B, C give acF + "A" + tf + "B" + tf + "C" + GetString149;
				// the separator is left out after any item that is the same object as the last
				// one.
				String finalResult = StringTable.acF();

				foreach (TileViewModel<object> markEntity in FinalMarkDependenciesList)
				{
					finalResult += markEntity.Name;
					if (markEntity != FinalMarkDependenciesList.Last ()) finalResult += StringTable.tf();
				}
				finalResult += StringTable.GetString149();

				return finalResult;
			}
		}

		public string Format ()
		{
			String finalResult = string.Empty;

			if (FinalMarkDependenciesList.Any ())
			{
				// An empty list gives string.Empty. Three items give EnumeratorString + acf + "3",
				// and one item gives EnumeratorString alone; the list is enumerated several times,
				// so it should yield the same items each time.
				finalResult = FinalMarkDependenciesList.Count () > 1 ? EnumeratorString + StringTable.acf() + DenominatorString : EnumeratorString;
			}

			return finalResult;
		}

		public IEnumerable<TileViewModel<object>> FinalMarkDependenciesList { get; set; }
	}
}
